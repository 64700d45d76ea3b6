/*
 * Form screen for class 4 item 26, passing sub-elements 1 to 4 and 6 to 11 as three-part keys.
 * Element 5 is left out.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class JaltetraClass4Item26Screen : AbstractFormScreen {
        public JaltetraClass4Item26Screen() : base(
            new Key(4, 26, 1), new Key(4, 26, 2), new Key(4, 26, 3), new Key(4, 26, 4), new Key(4, 26, 6),
            new Key(4, 26, 7), new Key(4, 26, 8), new Key(4, 26, 9), new Key(4, 26, 10), new Key(4, 26, 11)) {
        }
    }
}
