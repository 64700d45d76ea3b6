/*
 * Lists the ways a column can repeat: five distinct values, plus many aliases that reuse the first
 * two repeating values.
 */
namespace Programmer.Controls
{
	public enum ColumnRepetition
	{
		/// <summary>
		/// Zero is the value an unassigned field of this enum starts with.
		/// </summary>
		None = 0,
		ItemDimension0 = 1,
		ItemDimension1 = 2,
		CountProperty = 3,
		SplitCountProperty = 4,

		// Other names the screens give a repeated column.
		Once = ItemDimension0,
		/// <summary>
		/// Each alias below has the same integer as ItemDimension0, so they all compare equal.
		/// ToString may print any one of the equal names, and a switch cannot have case labels for
		/// two of them.
		/// </summary>
		Three = ItemDimension0,
		ArrayOneD = ItemDimension0,
		All = ItemDimension0,
		A0A9A_ = ItemDimension0,
		Vertical = ItemDimension0,
		Unlimited = ItemDimension0,
		Third = ItemDimension0,
		Both = ItemDimension0,
		BitField64 = ItemDimension0,
		Two = ItemDimension0,
		Thrice = ItemDimension0,
		ScanRepeatColumn = ItemDimension0,
		ROW = ItemDimension0,
		Optional = ItemDimension0,
		ObjectSubObject = ItemDimension0,
		Indexer = ItemDimension0,
		Horizontal = ItemDimension0,
		First = ItemDimension0,
		FieldNumberDivergence = ItemDimension0,
		ExpandCircularly = ItemDimension0,
		Dimension3 = ItemDimension0,
		Decimal3 = ItemDimension0,
		Columns = ItemDimension0,
		Column4 = ItemDimension0,
		COLUMN = ItemDimension0,
		BothAscending = ItemDimension0,
		Blank = ItemDimension0,
		/// <summary>
		/// These two equal ItemDimension1 (2), not ItemDimension0.
		/// </summary>
		PerDimension2 = ItemDimension1,
		BY_DIMENSION_2 = ItemDimension1
	};
}
