/*
 * Grid that edits speed-dial bins per station. A pool of per-station tables supplies the rows,
 * TableIndex picks the station shown, and KeyForCell and RowForKey translate between cells and
 * keys. On non-ECS databases, stations above 224 live in class 13, so GetElementKeys reports both
 * classes 12 and 13 there. GetDataSource sets the ECS flag.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{

	public class StationSpeedDialScreen : AbstractGridScreen
	{
		private int _index;
		private bool _ecs;
		private StationSpeedDialTablePool _pool;

		public StationSpeedDialScreen() : base()
		{
			//Station n
			CaptionText="Station 1";
			AllowSorting = false;

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				12, 2), "SpeedDialID"));

			// TrunkNo and TelephoneNo share item (12, 1); the telephone number is that item's
			// field 1.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				12, 1), "TrunkNo"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				12, 1), "TelephoneNo")
				.SetFieldNumber(1).SetWidth(140));
			

			DataGridColumnStyle clsRowHeader;
			clsRowHeader = new DataGridTextBoxColumn();
			clsRowHeader.HeaderText = "Bin No.";
			clsRowHeader.MappingName = "DisplayBin";
			clsRowHeader.ReadOnly = true;
			clsRowHeader.Width = 45;
			RowHeaderStyle = clsRowHeader;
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
				DataSource = _pool.Tables[value].SpeedDialTables;
				CaptionText = string.Format("Station {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}


		protected override IList GetDataSource(Database database)
		{
			_pool = new StationSpeedDialTablePool(database);
			_ecs = database.IsECS();
			// Uses the current _index, so reloading keeps the station that was selected.
			return _pool.Tables[_index].SpeedDialTables;
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = base.KeyForCell(row, col, style);
			const int E2NonECS = 224;

			ClassID newClass = key.Class;
			int elementID = _pool.Tables[TableIndex].ID;
			// On non-ECS databases, element IDs above 224 are moved to class 13 and offset. For
			// example, station table 230 becomes class 13, element 6; table 100 stays in class 12,
			// element 100.
			if (!_ecs && elementID > E2NonECS)
			{//Non-ECS was changed. Must go into Class 13 and adjust the elementID
				newClass = new ClassID(13);
				elementID -= E2NonECS;
			}
			return new Key(newClass, key.Item, elementID, key.E1);
		}

		protected override int RowForKey(Key k)
		{
			// Maps a key with E2 = n to row n-1 when E1 is the current table's ID, and to row 0
			// otherwise.
			if (k.E1 == _pool.Tables[TableIndex].ID && k.E2 > 0)
				return k.E2 - 1;

			//else... Key not found here
			return 0;
		}

		public override Key[] GetElementKeys()
		{

			if (_ecs)
			{
				//ECS class 12 only
				Key[] keysECS = new Key[2];
				keysECS[0] = new Key(12, 1);
				keysECS[1] = new Key(12, 2);
				return keysECS;
			}

			//else, non-ecs has class 12 and 13
			Key[] rtn = new Key[4];
			rtn[0] = new Key(12, 1);
			rtn[1] = new Key(12, 2);

			rtn[2] = new Key(13, 1);
			rtn[3] = new Key(13, 2);
			return rtn;
		}
	}
}
