/*
 * A form screen built from the single key (4, 71, 21); its constructor sets no caption.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for SystemMailBoxDataScreen.
    /// </summary>
    public class SystemMailBoxDataScreen : AbstractFormScreen
    {
        public SystemMailBoxDataScreen() : base(new Key[]
            {
                new Key(4, 71, 21)
            })
        {
        }
    }
}
