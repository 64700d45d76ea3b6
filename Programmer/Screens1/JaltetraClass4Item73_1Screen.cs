/*
 * Defines a form screen over elements 1 to 16 of item 73 of class 4, given as consecutive Key
 * values to the AbstractFormScreen base constructor, with no other behaviour.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraClass4Item73_1Screen : AbstractFormScreen
    {
        public JaltetraClass4Item73_1Screen() : base(new Key(4, 73, 1), new Key(4, 73, 2), new Key(4, 73, 3), new Key(4, 73, 4), new Key(4, 73, 5), new Key(4, 73, 6), new Key(4, 73, 7), new Key(4, 73, 8), new Key(4, 73, 9), new Key(4, 73, 10), new Key(4, 73, 11), new Key(4, 73, 12), new Key(4, 73, 13), new Key(4, 73, 14), new Key(4, 73, 15), new Key(4, 73, 16))
        {
        }
    }
}
