/*
 * A form screen captioned "System Features" and built from seven keys. Six of them are two-part
 * keys and one is the three-part key (4, 71, 2). The caption is set only after the base
 * constructor has received the keys.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for SystemFeaturesScreen.
    /// </summary>
    public class SystemFeaturesScreen : AbstractFormScreen
    {
        public SystemFeaturesScreen()
            : base(new Key[]
            {
                new Key(2, 3),
                new Key(4, 37),
                new Key(4, 39),
                new Key(4, 40),
                new Key(4, 41),
                new Key(4, 58),
                new Key(4, 71, 2)
            })
        {
            this.CaptionText = "System Features";
        }
    }
}
