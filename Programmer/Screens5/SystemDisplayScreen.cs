/*
 * A form screen built only from a fixed array of eleven keys passed to the base constructor. Ten
 * are three-part keys starting (4, 70), (4, 71) or (4, 74), and one is the two-part key (28, 78).
 * The constructor sets no caption.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for SystemDisplayScreen.
    /// </summary>
    public class SystemDisplayScreen : AbstractFormScreen
    {
        public SystemDisplayScreen()
            : base(new Key[] 
                {
                    new Key(4, 70, 10),
                    new Key(4, 70, 12),
                    new Key(4, 70, 13),
                    new Key(4, 70, 37),
                    new Key(4, 70, 38),
                    new Key(4, 70, 51),
                    new Key(4, 70, 54),
                    new Key(4, 70, 58),
                    new Key(4, 71, 38),
                    new Key(4, 74, 2),
                    new Key(28, 78),
                })
        {
        }
    }
}
