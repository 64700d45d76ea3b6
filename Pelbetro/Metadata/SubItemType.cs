namespace Pelbetro.Metadata
{
	/// <summary>
	/// How an element of an item is laid out: one value for the whole item, or an array of
	/// values. The screen maps make one navigation node per item or per array.
	/// </summary>
	public enum SubItemType
	{
		Bit,
		Array1D,
		Array2D,
		/// <summary>The item-level value, as the Jaltetra maps name it.</summary>
		Define = Bit,
		Data = Array1D,
		Entry = Array2D
	}

	/// <summary>
	/// Called once for each element index combination that an element visit reaches.
	/// </summary>
	public delegate void VisitElementCallback(ItemMetadata owner, int e1, int e2, int e3, int e4);
}
