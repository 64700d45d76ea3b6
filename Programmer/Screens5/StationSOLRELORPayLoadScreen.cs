/*
 * Shows Day and Night payload values for one station table at a time, chosen through TableIndex.
 * GetDataSource builds a pool from the database and returns the rows of the current table. Setting
 * TableIndex rebinds the grid and updates the caption. KeyForCell adds the table's ID to each cell
 * key. The setter does nothing until GetDataSource has created the pool.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using System.Collections;
using Programmer.Models;
using System.ComponentModel;

namespace Programmer.Screens5
{
	public class StationSOLRELORPayLoadScreen : AbstractGridScreen
	{
		private int _index;
		private BeginStationSOLRELORPayloadPool _pool;
		public StationSOLRELORPayLoadScreen():base()
		{
			CaptionText = "Station 1";

			DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
			rowHeader.HeaderText = "#";
			rowHeader.MappingName = "GrpNo";
			rowHeader.ReadOnly = true;
			rowHeader.Width = 45;
			RowHeaderStyle = rowHeader;		

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 98, 0, 0, 1), "Day"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 98, 0, 0, 2), "Night").SetReadOnly());
		}

		protected override IList GetDataSource(Database database)
		{
			_pool = new BeginStationSOLRELORPayloadPool(database);
			// `_index` starts at 0, so the first table is shown after binding.
			return _pool.Tables[_index].SOLRELORPayloads;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get
			{
				return _index;
			}
			set
			{
				// Before the pool exists, the assignment is dropped and `_index` keeps its old
				// value.
				if(_pool == null)
					return;

				// A negative index is treated as 0.
				if(value < 0)
					value = 0;

				// Rebinds using "GrpNo", the same name the row header maps to.
				DataSource = new DataGridBindingList(_pool.Tables[value].SOLRELORPayloads, "GrpNo");
				CaptionText = string.Format("Station {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}
		public override Key[] GetElementKeys()
		{
			return new Key[]{new Key(10, 98)};
		}
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key k = base.KeyForCell(row, col, style);
			// The table ID is put in front of the base key's E1 and E3. With ID 3, E1 2 and E3 1,
			// the key becomes (10, 98, 3, 2, 1).
			return new Key(k.Class, k.Item, _pool.Tables[TableIndex].ID, k.E1, k.E3);
		}


	}
}
