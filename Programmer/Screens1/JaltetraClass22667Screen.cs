/*
 * Defines a form screen made only of DefaultEditor instances over class-2 item keys, all handed in
 * one call to the AbstractFormScreen base constructor; the class adds no members or behaviour of
 * its own.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraClass22667Screen : AbstractFormScreen
    {
        /// <summary>
        /// The keys cover items 26, 28 to 32 and 41 to 67, so items 27 and 33 to 40 get no editor
        /// here. Only item 47 uses the two-argument DefaultEditor constructor, with 2.
        /// </summary>
        public JaltetraClass22667Screen() : base(new DefaultEditor(new Key(2, 26)), new DefaultEditor(new Key(2, 28)), new DefaultEditor(new Key(2, 29)), new DefaultEditor(new Key(2, 30)), new DefaultEditor(new Key(2, 31)), new DefaultEditor(new Key(2, 32)), new DefaultEditor(new Key(2, 41)), new DefaultEditor(new Key(2, 42)), new DefaultEditor(new Key(2, 43)), new DefaultEditor(new Key(2, 44)), new DefaultEditor(new Key(2, 45)), new DefaultEditor(new Key(2, 46)), new DefaultEditor(new Key(2, 47), 2), new DefaultEditor(new Key(2, 48)), new DefaultEditor(new Key(2, 49)), new DefaultEditor(new Key(2, 50)), new DefaultEditor(new Key(2, 51)), new DefaultEditor(new Key(2, 52)), new DefaultEditor(new Key(2, 53)), new DefaultEditor(new Key(2, 54)), new DefaultEditor(new Key(2, 55)), new DefaultEditor(new Key(2, 56)), new DefaultEditor(new Key(2, 57)), new DefaultEditor(new Key(2, 58)), new DefaultEditor(new Key(2, 59)), new DefaultEditor(new Key(2, 60)), new DefaultEditor(new Key(2, 61)), new DefaultEditor(new Key(2, 62)), new DefaultEditor(new Key(2, 63)), new DefaultEditor(new Key(2, 64)), new DefaultEditor(new Key(2, 65)), new DefaultEditor(new Key(2, 66)), new DefaultEditor(new Key(2, 67)))
        {
        }
    }
}
