using System;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Grid of one office code table (item 17.12): the prefix and the additional dial table of each
	/// office code. The current row reports its additional dial table through TableReferenceChanged.
	/// </summary>
	public class OptimizedRouting1712Screen : OptimizedRouting1711Screen
	{
		public OptimizedRouting1712Screen() : base(12, "Office Code Table")
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 12), "FirstField").SetHeaderText("Prefix").SetWidth(44));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 12), "SecondField").SetFieldNumber(1).SetHeaderText("Add Table").SetWidth(60));
			CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
		}

		public delegate void RelatedIndexChangeCallback(object sender, int tableID);
		public event RelatedIndexChangeCallback TableReferenceChanged;

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			int table;
			if (TableReferenceChanged != null && DataSource != null && int.TryParse(Convert.ToString(this[CurrentCell.RowNumber, 2]), out table))
				TableReferenceChanged(this, table);
		}
	}
}
