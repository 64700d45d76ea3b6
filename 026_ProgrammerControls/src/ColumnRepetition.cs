namespace Programmer.Controls
{
	/// <summary>
	/// Values are set explicitly; keep them unchanged if they are stored or compared as integers.
	/// </summary>
	public enum ColumnRepetition
	{
		None = 0,
		ItemDimension0 = 1,
		ItemDimension1 = 2,
		CountProperty = 3,
		SplitCountProperty = 4
	};
}
