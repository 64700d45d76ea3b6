/*
 * Shows a fixed grid of eight rows, each a Network object whose properties read and write values
 * under class 2.2 of the TDMBlockFile1 block. Each key has first value 3 and the row ID as its
 * second value. The column bindings name keys with second value 1, while the row header shows each
 * object's ID. If the metadata has no entry for the row-1 extension key, no rows are shown.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TDMBlockFile1MailboxBrdcastDefScreen : AbstractGridScreen
	{
		public TDMBlockFile1MailboxBrdcastDefScreen()
		{
			// Define the screen caption
			CaptionText = "Mailbox Individual Definition Screen";

			// Sorting is off, so rows stay in ID order 1 to 8.
			AllowSorting = false;

			//
			// Define the non-mapped column styles and add 
			// to the style list.  These columns will not
			// be bound to an ArrayBinder.
			//
			var headerColumn = new DataGridTextBoxColumn();
			headerColumn.HeaderText = "Box #";
			headerColumn.MappingName = "ID";
			headerColumn.ReadOnly = true;
			headerColumn.Width = 45;
			RowHeaderStyle = headerColumn;

			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 1), "Extension"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 3), "BoxNo1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 4), "BoxNo2"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 5), "BoxNo3"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 6), "BoxNo4"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 7), "BoxNo5"));
		}

		protected override IList GetDataSource(Database database)
		{
			// The row-1 extension key acts as a probe; when the database metadata lacks it, an
			// empty array is returned and the grid shows no rows.
			if (database.Metadata[new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, 1, 1)] != null)
			{
				// The row count is a fixed 8, not read from metadata, giving IDs 1 to 8.
				int net_number = 8;
				var items = new Network[net_number];
				for (int i = 0; i < net_number; i++)
				{
					items[i] = new Network(i + 1, database);
				}
				return items;
			}
			return new Network[0];
		}

		private class Network : IObjectID
		{
			private readonly int _id;
			private readonly Database _db;
			private readonly Key _extension;
			private readonly Key _assignedNo;
			private readonly Key _boxNo1;
			private readonly Key _boxNo2;
			private readonly Key _boxNo3;
			private readonly Key _boxNo4;
			private readonly Key _boxNo5;

			/// <summary>
			/// All seven keys are built from the row ID, so row 3's Extension is key (class 2.2, 3,
			/// 3, 1) and its boxes use last values 3 to 7.
			/// </summary>
			public Network(int id, Database db)
			{
				_id = id;
				_db = db;
				_extension = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 1);
				_assignedNo = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 2);
				_boxNo1 = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 3);
				_boxNo2 = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 4);
				_boxNo3 = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 5);
				_boxNo4 = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 6);
				_boxNo5 = new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 3, id, 7);
			}

			public int ID
			{
				get { return _id; }
			}

			public string Extension
			{
				// Each read and write goes to element 0 of the database value; the object caches
				// nothing.
				get { return _db[_extension][0]; }
				set { _db[_extension][0] = value; }
			}

			public string AssignedNo
			{
				get { return _db[_assignedNo][0]; }
				set { _db[_assignedNo][0] = value; }
			}

			public string BoxNo1
			{
				get { return _db[_boxNo1][0]; }
				set { _db[_boxNo1][0] = value; }
			}

			public string BoxNo2
			{
				get { return _db[_boxNo2][0]; }
				set { _db[_boxNo2][0] = value; }
			}

			public string BoxNo3
			{
				get { return _db[_boxNo3][0]; }
				set { _db[_boxNo3][0] = value; }
			}

			public string BoxNo4
			{
				get { return _db[_boxNo4][0]; }
				set { _db[_boxNo4][0] = value; }
			}

			public string BoxNo5
			{
				get { return _db[_boxNo5][0]; }
				set { _db[_boxNo5][0] = value; }
			}
		}
	}
}
