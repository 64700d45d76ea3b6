/*
 * Form screen for class 2 items 1 to 16, handed to AbstractFormScreen as sixteen two-part keys in
 * item order.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class JaltetraClass2116Screen : AbstractFormScreen {
        public JaltetraClass2116Screen()
            : base(new Key(2, 1), new Key(2, 2), new Key(2, 3), new Key(2, 4), new Key(2, 5), new Key(2, 6), new Key(2, 7),
                   new Key(2, 8), new Key(2, 9), new Key(2, 10), new Key(2, 11), new Key(2, 12), new Key(2,13), new Key(2, 14), new Key(2, 15), new Key(2, 16)) {
        }
    }
}
