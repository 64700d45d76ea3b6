/*
 * Declares a form screen over a fixed list of 44 entries from class 4, item 77. Each entry is
 * passed to the AbstractFormScreen base constructor as a Key. Indexes 1 through 24 and 41 through
 * 60 are listed, and 25 through 40 are not.
 */
namespace Programmer.Screens5
{
    using Pelbetro.Data;

    using Programmer.Controls;

    public class SystemClass4_77Screen : AbstractFormScreen
    {
        /// <summary>
        /// The constructor adds no logic of its own, so a new entry goes into this key list.
        /// </summary>
        public SystemClass4_77Screen()
            : base(
                new Key(4, 77, 1), new Key(4, 77, 2), new Key(4, 77, 3), new Key(4, 77, 4), new Key(4, 77, 5), 
                new Key(4, 77, 6), new Key(4, 77, 7), new Key(4, 77, 8), new Key(4, 77, 9), new Key(4, 77, 10), 
                new Key(4, 77, 11), new Key(4, 77, 12), new Key(4, 77, 13), new Key(4, 77, 14), new Key(4, 77, 15), 
                new Key(4, 77, 16), new Key(4, 77, 17), new Key(4, 77, 18), new Key(4, 77, 19), new Key(4, 77, 20), 
                new Key(4, 77, 21), new Key(4, 77, 22), new Key(4, 77, 23), new Key(4, 77, 24), new Key(4, 77, 41), 
                new Key(4, 77, 42), new Key(4, 77, 43), new Key(4, 77, 44), new Key(4, 77, 45), new Key(4, 77, 46), 
                new Key(4, 77, 47), new Key(4, 77, 48), new Key(4, 77, 49), new Key(4, 77, 50), new Key(4, 77, 51), 
                new Key(4, 77, 52), new Key(4, 77, 53), new Key(4, 77, 54), new Key(4, 77, 55), new Key(4, 77, 56), 
                new Key(4, 77, 57), new Key(4, 77, 58), new Key(4, 77, 59), new Key(4, 77, 60))
        { }
    }
}
