using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// The port definitions of one logical port item of class 1 (9 stations, 11 trunks, 13 the
	/// third kind): one row per logical number, one column per field of the element.
	/// </summary>
	public class PortLogicalScreen : AbstractGridScreen
	{
		private readonly int _classItem;

		public PortLogicalScreen(int classItem)
		{
			_classItem = classItem;
			CaptionText = "Port Definitions";
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "Log #",
				MappingName = "ID",
				ReadOnly = true,
				Width = 40
			};
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, classItem), "FirstField").SetWidth(80));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, classItem), "SecondField").SetFieldNumber(1).SetWidth(80));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, classItem), "ThirdField").SetFieldNumber(2).SetWidth(80));
		}

		/// <summary>
		/// A database without the item gives an empty grid.
		/// </summary>
		protected override IList GetDataSource(Database database)
		{
			ItemMetadata item = database.Metadata[1][_classItem];
			int count = item == null ? 0 : item.Dimensions[0];
			ElementWrapper[] rows = new ElementWrapper[count];
			for (int i = 0; i < count; i++)
				rows[i] = new ElementWrapper(database, new Key(1, _classItem, i + 1));
			return rows;
		}
	}

	public class Port13Screen : PortLogicalScreen
	{
		public Port13Screen()
			: base(13)
		{
			CaptionText = "Logical Port Definitions";
		}
	}
}
