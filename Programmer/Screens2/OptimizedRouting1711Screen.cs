using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Grid of one "add to office code" table (item 17.11) at a time; rows are office codes starting
	/// at 200, as the area codes of OptimizedRouting1710Screen.
	/// </summary>
	public class OptimizedRouting1711Screen : AbstractGridScreen
	{
		private readonly int _item;
		private readonly string _caption;
		private Database _db;
		private int _tableNumber;

		public OptimizedRouting1711Screen() : this(11, "Add to Office Code Table")
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 11), "FirstField").SetHeaderText("Add Table").SetWidth(60));
		}

		protected OptimizedRouting1711Screen(int item, string caption)
		{
			_item = item;
			_caption = caption;
			CaptionText = caption;
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "Office Code",
				MappingName = "OfficeCode",
				ReadOnly = true,
				Width = 70
			};
		}

		/// <summary>
		/// Tables are 1-based; anything out of range clears the grid and stores 0.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableNumber
		{
			get { return _tableNumber; }
			set
			{
				if (value == _tableNumber)
					return;
				if (_db == null || value <= 0 || value > _db.Metadata[17][_item].Dimensions[0])
				{
					DataSource = null;
					CaptionText = _caption;
					_tableNumber = 0;
				}
				else
				{
					_tableNumber = value;
					DataSource = new DataGridBindingList(officeCodes(value), "OfficeCode");
					CaptionText = _caption + " " + value;
				}
			}
		}

		protected override IList GetDataSource(Database database)
		{
			_db = database;
			_tableNumber = 1;
			CaptionText = _caption + " 1";
			return new DataGridBindingList(officeCodes(1), "OfficeCode");
		}

		private OfficeCodeEntry[] officeCodes(int table)
		{
			int count = _db.Metadata[17][_item].Dimensions[1];
			OfficeCodeEntry[] rows = new OfficeCodeEntry[count];
			for (int i = 0; i < count; i++)
				rows[i] = new OfficeCodeEntry(_db, new Key(17, _item, table, i + 1));
			return rows;
		}

		/// <summary>
		/// The table shown is the first element, the row (office code - 199) the second.
		/// </summary>
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key k = base.KeyForCell(row, col, style);
			return new Key(k.Class, k.Item, _tableNumber, k.E1);
		}

		protected override int RowForKey(Key key)
		{
			TableNumber = key.E1;
			return key.E2 - 1;
		}

		private class OfficeCodeEntry : ElementWrapper
		{
			public OfficeCodeEntry(Database db, Key k) : base(db, k)
			{
			}

			public int OfficeCode
			{
				get { return ID + 199; }
			}
		}
	}
}
