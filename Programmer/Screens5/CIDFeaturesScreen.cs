/*
 * Form screen whose constructor hands the base class a fixed list of seven element keys, one from
 * class 4 and six from class 25.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class CIDFeaturesScreen : AbstractFormScreen
	{
		public CIDFeaturesScreen()
			: base(new Key[]
			{
				new Key(4, 71, 43),
				new Key(25, 5),
				new Key(25, 6),
				new Key(25, 8),
				new Key(25, 10),
				new Key(25, 11),
				new Key(25, 12)
			})
		{
		}
		
	}
}
