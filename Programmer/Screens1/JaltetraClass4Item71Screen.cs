/*
 * Defines a form screen over elements of item 71 of class 4. It passes plain Key values, not
 * editors, to the AbstractFormScreen base constructor.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraClass4Item71Screen : AbstractFormScreen
    {
        /// <summary>
        /// Element numbers are 1 to 3, 8, 16 to 20, 27 to 44 and 50 to 61, so the elements in the
        /// gaps are never passed to this form.
        /// </summary>
        public JaltetraClass4Item71Screen() : base(new Key(4, 71, 1), new Key(4, 71, 2), new Key(4, 71, 3), new Key(4, 71, 8), new Key(4, 71, 16), new Key(4, 71, 17), new Key(4, 71, 18), new Key(4, 71, 19), new Key(4, 71, 20), new Key(4, 71, 27), new Key(4, 71, 28), new Key(4, 71, 29), new Key(4, 71, 30), new Key(4, 71, 31), new Key(4, 71, 32), new Key(4, 71, 33), new Key(4, 71, 34), new Key(4, 71, 35), new Key(4, 71, 36), new Key(4, 71, 37), new Key(4, 71, 38), new Key(4, 71, 39), new Key(4, 71, 40), new Key(4, 71, 41), new Key(4, 71, 42), new Key(4, 71, 43), new Key(4, 71, 44), new Key(4, 71, 50), new Key(4, 71, 51), new Key(4, 71, 52), new Key(4, 71, 53), new Key(4, 71, 54), new Key(4, 71, 55), new Key(4, 71, 56), new Key(4, 71, 57), new Key(4, 71, 58), new Key(4, 71, 59), new Key(4, 71, 60), new Key(4, 71, 61))
        {
        }
    }
}
