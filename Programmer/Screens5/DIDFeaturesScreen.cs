/*
 * Declares a form screen that hands fifteen fixed keys to the base form: eleven under 4/70, one
 * under 4/71 and three under class 9.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    public class DIDFeaturesScreen : AbstractFormScreen
    {
        /// <summary>
        /// The constructor does nothing beyond passing this key array.
        /// </summary>
        public DIDFeaturesScreen()
			: base(new[] {
				new Key(4, 70, 4),
				new Key(4, 70, 5),
				new Key(4, 70, 6),
				new Key(4, 70, 7),
				new Key(4, 70, 21),
				new Key(4, 70, 27),
				new Key(4, 70, 34),
				new Key(4, 70, 39),
				new Key(4, 70, 46),
				new Key(4, 70, 59),
				new Key(4, 70, 60),
				new Key(4, 71, 52),
				new Key(9, 5),
				new Key(9, 6),
				new Key(9, 7)
			})
        {
        }
    }
}
