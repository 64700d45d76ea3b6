/*
 * Declares the "Automatic reset" form screen, which passes four fixed keys to the base form: one
 * under 4/71 and three consecutive items under 4/76.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    /// <summary>
    /// подэкран "Automatic reset"
    /// </summary>
    public class SystemAutomaticResetScreen : AbstractFormScreen
    {
        public SystemAutomaticResetScreen()
            : base(new[] {
                new Key(4, 71, 39),
                new Key(4, 76, 1),
                new Key(4, 76, 2),
                new Key(4, 76, 3)})
        {
        }
    }
}
