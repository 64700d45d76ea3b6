/*
 * A form screen built from three keys: (4, 19), (4, 70, 14) and (4, 71, 3). Its constructor sets
 * no caption.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for SystemOutgoingCallFeaturesScreen.
    /// </summary>
    public class SystemOutgoingCallFeaturesScreen : AbstractFormScreen
    {
        public SystemOutgoingCallFeaturesScreen() : base(new Key[]
            {
                new Key(4, 19),
                new Key(4, 70, 14),
                new Key(4, 71, 3)
            })
        {
        }
    }
}
