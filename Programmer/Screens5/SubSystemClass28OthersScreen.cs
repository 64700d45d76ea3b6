/*
 * A form screen that hands three class-28 item keys, 3, 24 and 71, to AbstractFormScreen.
 */
namespace Programmer.Screens5
{
    public class SubSystemClass28OthersScreen : Programmer.Controls.AbstractFormScreen
    {
        public SubSystemClass28OthersScreen() : base
        (
            new Pelbetro.Data.Key(28,    3),
            new Pelbetro.Data.Key(28,   24),
            new Pelbetro.Data.Key(28,   71)
        )
        {

        }
    }
}
