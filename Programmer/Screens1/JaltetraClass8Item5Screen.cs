/*
 * Shows one grid row per trunk group, with seven editable columns taken from class 8 item 5.
 * GetDataSource sizes the list from Metadata.Capacity.TrunkGroups and numbers rows from 1. Each
 * row builds keys (8, 5, row ID, n) for n = 5 and 10 through 15, and each property reads and
 * writes field 0 of its key's database entry. The constructor's binder strings match those
 * property names one for one, so the two have to change together.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraClass8Item5Screen : AbstractGridScreen
	{
		#region class Network
		private class Network : IObjectID
		{
			private readonly int _id;
			private readonly Database _db;

			private readonly Key _subItem5;
			private readonly Key _subItem10;
			private readonly Key _subItem11;
			private readonly Key _subItem12;
			private readonly Key _subItem13;
			private readonly Key _subItem14;
			private readonly Key _subItem15;

			public Network(int id, Database db)
			{
				_id = id;
				_db = db;

				// For row ID 3 the first key is Key(8, 5, 3, 5); keys are built once and reused on
				// every access.
				_subItem5  = new Key(8, 5, id, 5);
				_subItem10 = new Key(8, 5, id, 10);
				_subItem11 = new Key(8, 5, id, 11);
				_subItem12 = new Key(8, 5, id, 12);
				_subItem13 = new Key(8, 5, id, 13);
				_subItem14 = new Key(8, 5, id, 14);
				_subItem15 = new Key(8, 5, id, 15);
			}
			#region IObjectID Members

			public int ID
			{
				get
				{
					return _id;
				}
			}

			#endregion
			public string SubItem5
			{
				get
				{
					// Setting any of these properties writes straight into field 0 of the database
					// entry, with no checks here.
					return _db[_subItem5][0];
				}
				set
				{
					_db[_subItem5][0] = value;
				}
			}
			public string SubItem10
			{
				get
				{
					return _db[_subItem10][0];
				}
				set
				{
					_db[_subItem10][0] = value;
				}
			}
			public string SubItem11
			{
				get
				{
					return _db[_subItem11][0];
				}
				set
				{
					_db[_subItem11][0] = value;
				}
			}
			public string SubItem12
			{
				get
				{
					return _db[_subItem12][0];
				}
				set
				{
					_db[_subItem12][0] = value;
				}
			}
			public string SubItem13
			{
				get
				{
					return _db[_subItem13][0];
				}
				set
				{
					_db[_subItem13][0] = value;
				}
			}
			public string SubItem14
			{
				get
				{
					return _db[_subItem14][0];
				}
				set
				{
					_db[_subItem14][0] = value;
				}
			}
			public string SubItem15
			{
				get
				{
					return _db[_subItem15][0];
				}
				set
				{
					_db[_subItem15][0] = value;
				}
			}
		}
		#endregion

		public JaltetraClass8Item5Screen() : base()
		{
			base.AllowSorting = false;
			// The row header shows each row's ID, so rows read 1 through the trunk-group count.
			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "Trunk Group#";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 75;
			base.RowHeaderStyle = (DataGridColumnStyle) rowHeaderStyle;			

			// Binder keys put 0 in the row place and use the same sub-item numbers as the Network
			// keys.
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 5), "SubItem5"));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 10), "SubItem10"));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 11), "SubItem11"));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 12), "SubItem12"));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 13), "SubItem13"));
			// Only the SubItem14 column gets an explicit width, 120.
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 14), "SubItem14").SetWidth(120));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(8, 5, 0, 15), "SubItem15"));
		}


		protected override IList GetDataSource(Database database)
		{
			// A count of 0 gives an empty grid.
			int length = database.Metadata.Capacity.TrunkGroups;
			Network[] networks = new Network[length];
			for (int i = 0; i < length; i++)
			{
				networks[i] = new Network(i+1, database);
			}
			return networks;
		}
	}
}
