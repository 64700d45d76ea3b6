/*
 * Shows one station's out-CO line groups as a grid with Day and Night columns, one row per group.
 * GetDataSource builds a pool from the database and binds the table at the current index.
 * TableIndex later rebinds to another table and sets the caption to that table's ID. KeyForCell
 * and RowForKey convert between grid cells and database keys for the table now shown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for StationOutCOLineGrpScreen.
	/// </summary>
	public class StationOutCOLineGrpScreen : AbstractGridScreen
	{
		private int _index;
		/// <summary>
		/// Null until GetDataSource runs; TableIndex ignores assignments while it is null.
		/// </summary>
		private StationOutCOLineGrpPool _pool;

		public StationOutCOLineGrpScreen()
		{
			this.CaptionText = "Station 1";
			DataGridTextBoxColumn hs = new DataGridTextBoxColumn(); 
			hs.HeaderText = "Grp No.";
			hs.MappingName = "GrpNo";
			hs.ReadOnly = true; 
			hs.Width = 45;
			RowHeaderStyle = hs;
			// These keys and the first caption carry 0 where the table ID goes; KeyForCell puts in
			// the ID of the table shown.
			Binders.Add(
				new ColumnBindingDescriptor(new Key(10, 21, 0, 1), 
				"Day").SetHeaderText("Day"));
			Binders.Add(
				new ColumnBindingDescriptor(new Key(10, 21, 0, 2), 
				"Night").SetHeaderText("Night"));
		}

		protected override System.Collections.IList GetDataSource(
			Pelbetro.DB.Database database)
		{
			_pool = new StationOutCOLineGrpPool(database);
			return _pool.Tables[_index].OutCOLineGrps;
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
				// Before the pool exists the value is dropped and _index keeps its old value.
				if(_pool == null)
					return;
				if(value < 0)
					value = 0;
				DataSource = new DataGridBindingList(
					_pool.Tables[value].OutCOLineGrps, "GrpNo");
				CaptionText = String.Format("Station {0}",
					_pool.Tables[value].ID);
				// Stored last, so if reading the table throws, the index stays unchanged.
				_index = value;
			}
		}

		public override Key[] GetElementKeys()
		{
			return new Key[] { new Key(10, 21) };
		}

		protected override Key KeyForCell(int row, int col, 
			DataGridAbstractFieldColumn style)
		{
			Key k = base.KeyForCell(row, col, style);
			// Puts the table ID third and the base key's E1 last; e.g. base E1 3 and E2 2 on table
			// ID 5 give (.., 5, 2, 3).
			return new Key(k.Class, k.Item, _pool.Tables[TableIndex].ID,
				k.E2, k.E1);
		}

		protected override int RowForKey(Key k)
		{
			// Undoes KeyForCell by reading E3 as a one-based row, so E3 4 gives row 3; keys for
			// another table or with E3 0 give row 0.
			if(k.E1 == _pool.Tables[TableIndex].ID && k.E3 > 0)
				return k.E3 - 1;
			return 0;
		}
	}
}
