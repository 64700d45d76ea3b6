/*
 * Form screen for class 25 items 5, 6 and 8 to 12. Item 7 is not passed to the base.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class JaltetraClass25ItemsScreen : AbstractFormScreen {
        public JaltetraClass25ItemsScreen()
            : base(new Key(25, 5), new Key(25, 6), new Key(25, 8), new Key(25, 9), new Key(25, 10), new Key(25, 11), new Key(25, 12)) {
        }
    }
}
