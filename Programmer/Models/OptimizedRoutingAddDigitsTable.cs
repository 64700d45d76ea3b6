/*
 * Gives the additional-digit tables as a 1-based list, sized from the first dimension of metadata
 * class 17, item 13. Each entry is built on its first access.
 */
namespace Programmer.Models
{
	public class OptimizedRoutingAddDigitsTable : List
	{
		private readonly Pelbetro.DB.Database _database;

		public OptimizedRoutingAddDigitsTable(Pelbetro.DB.Database database)
			: base(typeof(OptimizedRoutingAdditionalDigits),
				database.Metadata[17][13].Dimensions[0],
				1)
		{
			_database = database;
		}

		public OptimizedRoutingAdditionalDigits this[int tableNumber]
		{
			// Table numbers start at 1 because the base offset is 1, so table 1 reads slot 0.
			get { return (OptimizedRoutingAdditionalDigits)((System.Collections.IList)this)[tableNumber - 1]; }
		}

		protected override object createObject(int tableNumber)
		{
			return new OptimizedRoutingAdditionalDigits(tableNumber, _database);
		}

		protected override int getId(object value)
		{
			return ((OptimizedRoutingAdditionalDigits)value).TableNo;
		}
	}
}
