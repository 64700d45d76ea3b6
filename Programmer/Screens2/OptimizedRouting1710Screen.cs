/*
 * Edits "add to area code" tables for item (17, 10): one table is shown at a time, with rows for
 * area codes from 200 upward and columns for NeedOfficeCode, Prefix and Reference (fields 0, 1 and
 * 2). When the current cell moves, the row's Reference is parsed as a table number. The row's
 * NeedOfficeCode value decides whether that number goes to AddTableNumber or
 * OfficeCodeTableNumber, and both change events are raised. Editing columns 0 and 2 updates the
 * same two numbers. GetDataSource must run first, since it builds the tables and the metadata that
 * refersToAddTable reads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class OptimizedRouting1710Screen : AbstractGridScreen
	{
		private AddToAreaCodeTables _tables;
		private int _tableNumber;
		private int _officeCodeTableNumber;
		private int _addTableNumber;
		private Selectable _typeMetadata;
		/// <summary>
		/// Start at -1 so the first cell change always counts as a move and recomputes the table
		/// numbers.
		/// </summary>
		private int _lastRow = -1;
		private int _lastCol = -1;

		public OptimizedRouting1710Screen ()
		{
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "Area Code",
				MappingName = "AreaCode",
				ReadOnly = true,
				Width = 60
			};
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(17, 10), "NeedOfficeCode")
					.SetWidth(36)
			);
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(17, 10), "Prefix")
					.SetFieldNumber(1)
					.SetWidth(44)
			);
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(17, 10), "Reference")
					.SetFieldNumber(2)
					.SetWidth(60)
			);

			CurrentCellChanged += grid_CurrentCellChanged;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableNumber
		{
			get
			{
				return _tableNumber;
			}
			set
			{
				if (value == _tableNumber)
					return;
				
				// Forgetting the last row forces grid_CurrentCellChanged to recompute for the new
				// table, even if the cursor stays on the same cell.
				_lastRow = -1;

				// Table numbers run from 1 to _tables.Count; anything outside that range, or no
				// tables yet, clears the grid and sets the number to 0.
				if (_tables == null || value <= 0 || _tables.Count < value)
				{
					DataSource = null;
					CaptionText = "Add to Area Code Table";
					_tableNumber = 0;
				}
				else
				{
					DataSource = new DataGridBindingList(_tables[value], "AreaCode");
				
					CaptionText = "Add to Area Code Table " + value;
					_tableNumber = value;
					// Called directly so the two table numbers and their events reflect the newly
					// shown table.
					grid_CurrentCellChanged(this, EventArgs.Empty);
				}
			}
		}

		public int OfficeCodeTableNumber
		{
			get
			{
				return _officeCodeTableNumber;
			}
		}

		public int AddTableNumber
		{
			get
			{
				return _addTableNumber;
			}
		}

		public event EventHandler OfficeCodeTableNumberChanged;

		public event EventHandler AddTableNumberChanged;

		protected override IList GetDataSource(Database database)
		{
			_tables = new AddToAreaCodeTables(database);
			
			// The NeedOfficeCode metadata of table 1's first row (area code 200) is taken as the
			// enum definition for every row.
			_typeMetadata = (Selectable) _tables[1][200].NeedOfficeCodeMetadata;

			_tableNumber = 1;
			CaptionText = "Add to Area Code Table 1";

			return new DataGridBindingList(_tables[1], "AreaCode");
		}

		public override Key[] GetSelectKeys()
		{
			// Each key gains the current table's ID after its item. Null keys are skipped, so the
			// results are packed at the front and any remaining slots stay null.
			Key[] keys = base.GetSelectKeys();
			Key[] result = new Key[keys.Length];

			int n = 0;

			foreach (Key key in keys)
				if (key != null)
				{
					Key clone = new Key(key.Class, key.Item, _tables[TableNumber].TableID, key.E1);
					result[n++] = clone;
				}
			return result;
		}

		protected override void ColumnStartedEditing(System.Windows.Forms.Control editingControl)
		{
			try
			{
				Cursor = System.Windows.Forms.Cursors.WaitCursor;

				bool isRefersToAddTable = false;
				int row = CurrentCell.RowNumber;
				if (refersToAddTable(this[row, 0].ToString()))
				{
					isRefersToAddTable = true;
				}

				// Column 0 toggles the row's type, so the two numbers trade places. Column 2 is
				// the Reference, parsed as the new table number; int.Parse throws on non-numeric
				// text, and the finally block still restores the cursor and calls the base.
				switch (CurrentCell.ColumnNumber)
				{
					case 0:
						swap(ref _addTableNumber, ref _officeCodeTableNumber);
						break;
					case 2:
						if (isRefersToAddTable)
							_addTableNumber = int.Parse(editingControl.Text);
						else
							_officeCodeTableNumber = int.Parse(editingControl.Text);
						break;
				}
				if (AddTableNumberChanged != null)
					AddTableNumberChanged(this, EventArgs.Empty);
				if (OfficeCodeTableNumberChanged != null)
					OfficeCodeTableNumberChanged(this, EventArgs.Empty);
			}
			finally
			{
				Cursor = System.Windows.Forms.Cursors.Default;
				base.ColumnStartedEditing(editingControl);
			}
		}

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor = System.Windows.Forms.Cursors.WaitCursor;

				int row = CurrentCell.RowNumber;
				int col = CurrentCell.ColumnNumber;
				if (row != _lastRow || col != _lastCol)
				{
					_lastRow = row;
					_lastCol = col;
					// Column 2 (Reference) holds the referenced table number. For example,
					// Reference "4" on a row whose NeedOfficeCode is the default enum item gives
					// AddTableNumber 4 and OfficeCodeTableNumber 0.
					int tableIndex = int.Parse(this[row,2].ToString());

					if (refersToAddTable(this[row, 0].ToString()))
					{
						_addTableNumber = tableIndex;
						_officeCodeTableNumber = 0;
					}
					else
					{
						_addTableNumber = 0;
						_officeCodeTableNumber = tableIndex;
					}

					if (AddTableNumberChanged != null)
						AddTableNumberChanged(this, EventArgs.Empty);
					if (OfficeCodeTableNumberChanged != null)
						OfficeCodeTableNumberChanged(this, EventArgs.Empty);
				}
			}
			finally
			{
				Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private bool refersToAddTable(string fieldValue)
		{
			// A row refers to an add table when its NeedOfficeCode text equals the name of the
			// enum's default item.
			return fieldValue == _typeMetadata.EnumItems[_typeMetadata.EnumItems.Default].Name;
		}

		private static void swap(ref int a, ref int b)
		{
			int tmp = a;
			a = b;
			b = tmp;
		}

		/// <summary>
		/// Outer list of tables, sized by dimension 0 of item (17, 10); this[tableID] maps table 1
		/// to position 0.
		/// </summary>
		private class AddToAreaCodeTables : Programmer.Models.List
		{
			private readonly Database _database;
			
			public AddToAreaCodeTables(Database database)
				: base(typeof(AddToAreaCodeTable), database.Metadata[17][10].Dimensions[0], 1)
			{
				_database = database;
			}

			public new AddToAreaCodeTable this[int tableID]
			{
				get
				{
					return (AddToAreaCodeTable) ((IList) this)[tableID-1];
				}
			}

			protected override object createObject(int tableID)
			{
				return new AddToAreaCodeTable(tableID, _database);
			}

			protected override int getId(object value)
			{
				return ((AddToAreaCodeTable) value).TableID;
			}
		}

		/// <summary>
		/// One table's rows, sized by dimension 1 of item (17, 10). Ids start at 200, so
		/// this[areaCode] maps area code 200 to position 0.
		/// </summary>
		private class AddToAreaCodeTable : Programmer.Models.List
		{
			private readonly int tableID_;
			private readonly Database _database;

			public AddToAreaCodeTable(int tableID, Database database) 
				: base(typeof(AddToAreaCode), database.Metadata[17][10].Dimensions[1], 200)
			{
				tableID_ = tableID;
				_database = database;
			}

			public int TableID
			{
				get
				{
					return tableID_;
				}
			}

			public new AddToAreaCode this[int areaCode]
			{
				get
				{
					return (AddToAreaCode) ((IList) this)[areaCode - 200];
				}
			}

			protected override object createObject(int areaCode)
			{
				return new AddToAreaCode(tableID_, areaCode, _database);
			}

			protected override int getId(object value)
			{
				return ((AddToAreaCode) value).AreaCode;
			}
		}

		private class AddToAreaCode : IObjectID
		{
			private readonly Database _db;

			private readonly int _table;
			private readonly int _areaCode;
			
			private readonly Key _value;
			
			public AddToAreaCode(int tableID, int areaCode, Database db)
			{
				_db = db;
				_table = tableID;
				_areaCode = areaCode;

				// Area codes are stored from element 1, so area code 200 becomes element 1 and 215
				// becomes element 16.
				_value = new Key(17, 10, tableID, areaCode-199);
			}

			public int TableID
			{
				get
				{
					return _table;
				}
			}

			#region IObjectID Members

			/// <summary>
			/// Returns the element index, not the area code; for example, area code 200 gives 1.
			/// </summary>
			public int ID
			{
				get
				{
					return _areaCode-199;
				}

			}

			#endregion

			public int AreaCode
			{
				get
				{
					return _areaCode;
				}
			}


			public string NeedOfficeCode
			{
				get
				{
					return _db[_value][0];
				}
				set
				{
					_db[_value][0] = value;
				}
			}

			public FieldMetadata NeedOfficeCodeMetadata
			{
				get
				{
					// FirstField, FirstField.Next and FirstField.Next.Next describe fields 0, 1
					// and 2, matching NeedOfficeCode, Prefix and Reference.
					return _db[_value].Metadata.FirstField;
				}
			}

			public string Prefix
			{
				get
				{
					return _db[_value][1];
				}
				set
				{
					_db[_value][1] = value;
				}
			}

			public FieldMetadata PrefixMetadata
			{
				get
				{
					return _db[_value].Metadata.FirstField.Next;
				}
			}


			public string Reference
			{
				get
				{
					return _db[_value][2];
				}
				set
				{
					_db[_value][2] = value;
				}
			}

			public FieldMetadata ReferenceMetadata
			{
				get
				{
					return _db[_value].Metadata.FirstField.Next.Next;
				}
			}


		}
	}
}
