/*
 * Edits the label text of class 39, item 1 in a grid, one station at a time.
 * StationLabelKeyName2GrpPool builds one table per station, and each table holds three arrays of
 * KeyName2Grp rows that read and write the database directly. GetDataSource must run before
 * TableIndex is set, because the setter does nothing while the pool is null. KTSytle should be set
 * before TableIndex, because the setter uses it to pick the row array. KeyForCell and RowForKey
 * translate between grid cells and keys for the selected station.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class Class39StationLabelKeyName2Screen : AbstractGridScreen
	{
		#region Construction

		public Class39StationLabelKeyName2Screen ()
		{
			CaptionText = "Station 1";

			DataGridTextBoxColumn idCol = new DataGridTextBoxColumn();
			idCol.HeaderText = "Label No.";
			idCol.MappingName = "LabelNo";
			idCol.ReadOnly = true;
			idCol.Width = 55;
			// The read-only label number column serves as the row header.
			RowHeaderStyle = idCol;

			Binders.Add( new ColumnBindingDescriptor( new Key( 39, 1, 0, 1 ), "Page1" ).SetHeaderText( "Page 1 - 2" ).SetWidth( 110 ) );
		}
		#endregion

		#region DataGrid defintion

		private int				 _index;
		private short			 _ktStyle;
		private StationLabelKeyName2GrpPool _pool;

		/// <summary>
		/// Replaces any earlier pool on each call and returns the KeyNameGrps rows of the current
		/// index, whatever KTSytle holds.
		/// </summary>
		protected override IList GetDataSource( Database database ) 
		{
			_pool = new StationLabelKeyName2GrpPool(database);
			return _pool.Tables[_index].KeyNameGrps;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				if (_pool == null)
					return;
				if (value < 0) value = 0;
				// Style 0 shows KeyNameGrps, style 1 shows KeyNameGrps2, and any other value shows
				// KeyNameGrps3.
				if (_ktStyle == 0)
					DataSource = new DataGridBindingList( _pool.Tables[value].KeyNameGrps, "LabelNo" );
				else if (_ktStyle == 1)
					DataSource = new DataGridBindingList( _pool.Tables[value].KeyNameGrps2, "LabelNo" );
				else
					DataSource = new DataGridBindingList( _pool.Tables[value].KeyNameGrps3, "LabelNo" );
				// The caption shows the station ID, which is the index plus one.
				CaptionText = string.Format("Station {0}    Page 1", _pool.Tables[value].ID);
				_index = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public short KTSytle
		{
			get { return _ktStyle; }
			set { _ktStyle = value; }
		}
		#endregion

		public override Key[] GetElementKeys()
		{
			return new Key[] { new Key(39,1) };
		}
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = base.KeyForCell(row, col, style);
			// Puts the selected station's ID into the key, followed by the base key's E2 and then
			// its E1.
			return new Key(key.Class, key.Item, _pool.Tables[TableIndex].ID, key.E2, key.E1);
		}
		protected override int RowForKey(Key k)
		{
			// Rows hold only even label numbers, so label 2 maps to row 0 and label 6 maps to (6 -
			// 1) / 2 = 2. Keys for another station, or with an E3 of 0, fall back to row 0.
			if (k.E1 == _pool.Tables[TableIndex].ID && k.E3 > 0)
				return (k.E3 - 1) / 2;
			else
				return 0;
		}
	}

	public class StationLabelKeyName2GrpPool
	{
		private readonly StationLabelKeyName2Grp[] _tables;

		public StationLabelKeyName2GrpPool (Database db)
		{
			int count = db.Metadata.Capacity.MaxStations;

			_tables = new StationLabelKeyName2Grp[count];
			// Station IDs are 1-based, so Tables[0] is station 1.
			for (int i = 0; i < count; i++)
			{
				_tables[i] = new StationLabelKeyName2Grp(i + 1, db);
			}
		}
		public StationLabelKeyName2Grp[] Tables { get { return _tables; } }
	}

	public class StationLabelKeyName2Grp
	{
		private readonly int _id;
		private readonly KeyName2Grp[] _KeyNameGrps; 
		private readonly KeyName2Grp[] _KeyNameGrps2;
		private readonly KeyName2Grp[] _KeyNameGrps3;
		public StationLabelKeyName2Grp (int id, Database db)
		{
			_id = id;

			int max = db.Metadata.Classes[39].Items[1].Dimensions[2];

            max = 10;
			// Only odd i adds an entry, with the even label number i + 1. With max 10 the array
			// holds labels 2, 4, 6, 8 and 10, exactly max / 2 entries.
			_KeyNameGrps = new KeyName2Grp[max/2];
			int j = 0;
			for (int i = 0; i < max; i++)
			{
				if (i % 2 == 1)
					_KeyNameGrps[j++] = new KeyName2Grp(this, i + 1, db);
			}

            // The second list fills the same way up to label 26, giving 13 entries.
            max = 26;
			_KeyNameGrps2 = new KeyName2Grp[max/2];
			j = 0;
			for (int i = 0; i < max; i++)
			{
				if (i % 2 == 1)
					_KeyNameGrps2[j++] = new KeyName2Grp(this, i + 1, db);
			}

			max = db.Metadata.Classes[39].Items[1].Dimensions[2];

			// An odd dimension such as 7 still fits, giving 7 / 2 = 3 entries for labels 2, 4 and
			// 6.
			_KeyNameGrps3 = new KeyName2Grp[max/2];
			j = 0;
			for (int i = 0; i < max; i++)
			{
				if (i % 2 == 1)
					_KeyNameGrps3[j++] = new KeyName2Grp(this, i + 1, db);
			}
		}
		public int ID { get { return _id; } }
		public KeyName2Grp[] KeyNameGrps { get { return _KeyNameGrps; } }
		public KeyName2Grp[] KeyNameGrps2 { get { return _KeyNameGrps2; } }
		public KeyName2Grp[] KeyNameGrps3 { get { return _KeyNameGrps3; } }
	}

	/// <summary>
	/// One grid row for a station's label. Page1 and Page2 read and write field 0 of two keys that
	/// differ only in their fourth part, 1 or 2.
	/// </summary>
	public class KeyName2Grp : IObjectID
	{
		private readonly Database _db;
		private readonly StationLabelKeyName2Grp _table;
		private readonly int _labelNo;

		private readonly Key _page1;
		private readonly Key _page2;

		public KeyName2Grp(StationLabelKeyName2Grp table, int labelNo, Database db)
		{
			_db = db;
			_table = table;
			_labelNo = labelNo;

			_page1 = new Key(39, 1, table.ID, 1, labelNo);
			_page2 = new Key(39, 1, table.ID, 2, labelNo);
		}
		public int ID { get { return _labelNo; } }
		public StationLabelKeyName2Grp Table { get { return _table; } }
		public int StationID { get { return _table.ID; } }
		public int LabelNo { get { return _labelNo; } }
		public string Page1
		{
			get { return _db[_page1][0]; }
			set { _db[_page1][0] = value; }
		}
		public string Page2
		{
			get { return _db[_page2][0]; }
			set { _db[_page2][0] = value; }
		}
	}
}
