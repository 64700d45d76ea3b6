/*
 * Defines a form screen over elements 1 to 10 of item 8 of class 6, passed as Key values to the
 * base constructor.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraClass6Item8Screen : AbstractFormScreen
    {
        public JaltetraClass6Item8Screen() : base(new Key(6, 8, 1), new Key(6, 8, 2), new Key(6, 8, 3), new Key(6, 8, 4), new Key(6, 8, 5), new Key(6, 8, 6), new Key(6, 8, 7), new Key(6, 8, 8), new Key(6, 8, 9), new Key(6, 8, 10))
        {
        }
    }
}
