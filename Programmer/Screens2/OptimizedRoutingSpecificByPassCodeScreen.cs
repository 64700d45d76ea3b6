using System;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// The specific (bypass) codes of item 17.14 with the route table and additional dial table
	/// that item 17.1 gives each of them. The current row reports its route table through
	/// RouteTableChanged.
	/// </summary>
	public class OptimizedRoutingSpecificByPassCodeScreen : AbstractGridScreen
	{
		public OptimizedRoutingSpecificByPassCodeScreen()
		{
			CaptionText = "Special Dialing";
			DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
			rowHeader.HeaderText = "#";
			rowHeader.MappingName = "ID";
			rowHeader.ReadOnly = true;
			rowHeader.Width = 25;
			RowHeaderStyle = rowHeader;
			AllowSorting = false;

			// Three columns over two items. RouteTable and AddDialTable are fields 0 and 1 of one
			// 17.1 element, which is why the last binder sets field number 1.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 14), "Code").SetHeaderText("Specific Code").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 1), "RouteTable").SetHeaderText("Route Table").SetWidth(75));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 1), "AddDialTable").SetFieldNumber(1).SetHeaderText("Add Dial Table").SetWidth(85));
			CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
		}

		protected override IList GetDataSource(Database database)
		{
			// One row per element of the first dimension of item 17.14. Row IDs are 1-based, and
			// code n reads element n of both 17.14 and 17.1.
			int count = database.Metadata[17][14].Dimensions[0];
			ByPassCode[] codes = new ByPassCode[count];
			for (int i = 0; i < count; i++)
				codes[i] = new ByPassCode(database, i + 1);
			return codes;
		}

		public delegate void RelatedIndexChangeCallback(object sender, int table);
		public event RelatedIndexChangeCallback RouteTableChanged;

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			int table;
			// Raised only when the route table text parses as an integer. A blank or non-numeric
			// value raises nothing, and listeners keep the table they had.
			if (RouteTableChanged != null && DataSource != null && int.TryParse(((ByPassCode) ListManager.List[CurrentCell.RowNumber]).RouteTable, out table))
				RouteTableChanged(this, table);
		}

		/// <summary>
		/// Holds no values of its own. Each property goes to the database when it is read or
		/// written.
		/// </summary>
		private class ByPassCode : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;

			public ByPassCode(Database db, int id)
			{
				_db = db;
				_id = id;
			}

			public int ID { get { return _id; } }

			public string Code
			{
				get { return _db[new Key(17, 14, _id)][0]; }
				set { _db[new Key(17, 14, _id)][0] = value; }
			}

			public string RouteTable
			{
				get { return _db[new Key(17, 1, _id)][0]; }
				set { _db[new Key(17, 1, _id)][0] = value; }
			}

			public string AddDialTable
			{
				get { return _db[new Key(17, 1, _id)][1]; }
				set { _db[new Key(17, 1, _id)][1] = value; }
			}
		}
	}
}
