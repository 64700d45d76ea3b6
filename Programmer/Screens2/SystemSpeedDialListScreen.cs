/*
 * Grid of system speed-dial bins. The bin count comes from field 0 of key (2, 1), and each bin row
 * maps its columns onto fields of class 5, items 1 to 3.
 */
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens2
{
	public class SystemSpeedDialListScreen : AbstractGridScreen
	{
		#region Construction
		public SystemSpeedDialListScreen()
		{
			CaptionText = "System Speed Dial";

			System.Windows.Forms.DataGridTextBoxColumn idCol = new System.Windows.Forms.DataGridTextBoxColumn();
			idCol.HeaderText = "Bin #";
			idCol.MappingName = "Bin";
			idCol.ReadOnly = true;
			idCol.Width = 35;
			RowHeaderStyle = idCol;

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(5, 1),	"TrunkGroup" ) );
			// TrunkGroup and DialData share item 5, 1, as field 0 and field 1 of the same element.
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(5, 1),	"DialData" ).SetFieldNumber( 1 ) );
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(5, 2), "DialID" ) );
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(5, 3), "Display" ) );
		}
		#endregion

		#region ASDAbstractScreen Implementations

		protected override System.Collections.IList GetDataSource(Database database) 
		{
			Database db = database;
			Element ele = db[new Key(2, 1)];
			// short.Parse throws if field 0 is not a number, and a count of 0 gives an empty grid.
			int count = short.Parse( ele[0]);

			SystemSpeedDial[] items = new SystemSpeedDial[count];
			for (int i = 0; i < count; i++)
			{
				items[i] = new SystemSpeedDial(i, db);
			}
			return items;
		}
		/// <summary>
		/// Each row reads and writes the database on every property access instead of holding
		/// values.
		/// </summary>
		private class SystemSpeedDial : IObjectID
		{
			private readonly Database _db;
			private readonly int _bin;
			private readonly Key _data;
			private readonly Key _dialId;
			private readonly Key _display;

			public SystemSpeedDial(int bin, Database db)
			{
				_db = db;
				_bin = bin;
				// Bins are 0-based while keys and ID are 1-based, so bin 0 reads element 1.
				_data = new Key(5, 1, bin+1);
				_dialId = new Key(5, 2, bin+1);
				_display = new Key(5, 3, bin+1);
			}
			public int Bin { get { return _bin; } }
			public int ID { get { return _bin + 1; } }
			public string TrunkGroup
			{
				get { return _db[_data][0]; }
				set { _db[_data][0] = value; }
			}
			public string DialData
			{
				get { return _db[_data][1]; }
				set { _db[_data][1] = value; }
			}
			public string DialID
			{
				get { return _db[_dialId][0]; }
				set { _db[_dialId][0] = value; }
			}
			public string Display
			{
				get { return _db[_display][0]; }
				set { _db[_display][0] = value; }
			}
		}
		#endregion
	}
}
