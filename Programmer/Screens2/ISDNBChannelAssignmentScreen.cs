/*
 * Shows one table of an ISDN B-channel pool at a time. Rows are the PRI cards of the selected
 * table, and the columns repeat item (30, 1) as Channels. GetDataSource builds the pool and shows
 * table 0. TableIndex switches to another table. KeyForCell inserts the current table's ID into
 * each cell key, and RowForKey maps keys back to rows.
 */
using System;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Data;
using System.Collections;
using System.ComponentModel;

namespace Programmer.Screens2
{
	public class ISDNBChannelAssignmentScreen : AbstractGridScreen
	{
		private int _index;
		private ISDNBChannelPool _pool;

		private System.Windows.Forms.DataGridColumnStyle _c1;

		public ISDNBChannelAssignmentScreen()
			: base()
		{
			AllowSorting = false;
			_c1 = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "PRI Card #",
				MappingName = "CardID",
				ReadOnly = true,
				Width = 60
			};
			RowHeaderStyle = _c1;
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(30, 1), "Channels")
					.SetRepeated(ColumnRepetition.ExpandCircularly)
					.SetWidth(65)
					.SetHeaderText("Channel ")
			);
		}

		protected override IList GetDataSource(Database database)
		{
			_pool = new ISDNBChannelPool(database);
			if (_pool == null) return null;

			CaptionText = String.Format("Table {0}",  _pool.Tables[0].ID);
			return _pool.Tables[0].PRICard;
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
				// Does nothing until GetDataSource has built the pool; negative values are clamped
				// to table 0.
				if (_pool == null) return;
				if (value < 0) value = 0;

				DataSource = _pool.Tables[value].PRICard;
				RowHeaderStyle = _c1;
				CaptionText = String.Format("Table {0}",  _pool.Tables[value].ID);
				_index = value;
			}
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = base.KeyForCell (row, col, style);
			// Base key (Class, Item, E1, E2) becomes (Class, Item, tableID, E1, E2), which places
			// the cell in the currently shown table.
			return new Key(key.Class, key.Item, _pool.Tables[_index].ID, key.E1, key.E2);
		}

		protected override int RowForKey(Key k)
		{
			// For example, a key whose E1 equals the current table's ID and whose E2 is 3 maps to
			// row 2; keys for other tables, or with E2 of 0 or less, map to row 0.
			if (k.E1 == _pool.Tables[TableIndex].ID && k.E2 > 0)
				return k.E2 - 1;
			else
				return 0;
		}
	}
}
