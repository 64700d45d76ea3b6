using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    /// <summary>
    /// подэкран "ISDN Setting"
    /// </summary>
    public class SystemISDNSettingScreen : AbstractFormScreen
    {
        /// <summary>
        /// Form screen with ISDN items drawn from classes 4.70 to 4.77; their order here is the
        /// order handed to the base form.
        /// </summary>
        public SystemISDNSettingScreen()
            : base(new[] {
                new Key(4, 70, 3),
                new Key(4, 70, 11),
                new Key(4, 70, 44),
                new Key(4, 71, 3),
                new Key(4, 71, 28),
                new Key(4, 71, 53),
                new Key(4, 72, 1),
                new Key(4, 77, 27)})
        {
        }
    }
}
