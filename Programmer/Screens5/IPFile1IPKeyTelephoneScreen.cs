/*
 * Shows a 15-row grid in which each row reads and writes two fields of item 1 in class (IP, 1, 3):
 * second index 7 as BoxNo1 and second index 2 as BoxNo2. Rows exist only when the metadata defines
 * that key. Otherwise the grid is empty.
 */
namespace Programmer.Screens5
{
	using System.Runtime.InteropServices;		// StructLayout, FieldOffset

	using System.Windows.Forms;

	using System.Collections;


	using Programmer.Controls;
	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Pelbetro.DB;


	/// <summary>
	///	Summary of IPFile1IPKeyTelephoneScreen.
	/// </summary>
	public class IPFile1IPKeyTelephoneScreen : AbstractGridScreen
	{
		private sealed class MyRowData : IObjectID
		{
			private readonly Database	_db;
			private readonly int		_e1;

			private readonly Key		_box1;
			private readonly Key		_box2;

			public MyRowData(int e1, Database db)
			{
				_db		= db;

				_e1		= e1;

				// Both keys share e1, which is the row number.
				_box1	= new Key(new ClassID(PelbetroBlock.IP, 1, 3), 1, e1, 7);
				_box2	= new Key(new ClassID(PelbetroBlock.IP, 1, 3), 1, e1, 2);
			}

			public int ID
			{
				get
				{
					return _e1;
				}
			}

			public string BoxNo1
			{
				get
				{
					return _db[_box1][0];
				}
				set
				{
					_db[_box1][0] = value;
				}
			}

			public string BoxNo2
			{
				get
				{
					return _db[_box2][0];
				}
				set
				{
					_db[_box2][0] = value;
				}
			}
		}

		public IPFile1IPKeyTelephoneScreen()
		{
			// Binders take a template key with e1 = 1 and map each column to a MyRowData property.
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.IP, 1, 3), 1, 1, 7), "BoxNo1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.IP, 1, 3), 1, 1, 2), "BoxNo2"));

			DataGridTextBoxColumn c = new DataGridTextBoxColumn();
			c.HeaderText	= "#";
			c.MappingName	= "ID";
			c.ReadOnly	= true;
			c.Width		= 40;

			RowHeaderStyle = c;
		}

		protected override IList GetDataSource(Database database)
		{
			// A null metadata entry means the class is absent, so an empty array is returned
			// rather than rows that point at undefined keys.
			if (database.Metadata[new Key(new ClassID(PelbetroBlock.IP, 1, 3), 1, 1, 7)] != null)
			{
				// Row count is fixed at 15, giving IDs 1 through 15.
				int e0 = 15;
				MyRowData[] rowData = new MyRowData[e0];

				for (int e1 = 0; e1 < e0; e1++)
				{
					rowData[e1] = new MyRowData(1 + e1, database);
				}
				return rowData;
			}
			return new MyRowData[0];
		}
	}
}
