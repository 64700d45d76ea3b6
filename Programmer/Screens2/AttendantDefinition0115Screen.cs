/*
 * Edits a table of attendant records in a grid: each row is an Attendant whose string properties
 * read and write fields 0 to 12 of the database entry keyed by (1, 15, id). The constructor binds
 * every grid column to item (1, 15). The first binder sets no field number, and the other twelve
 * set 1 to 12, matching the field index the bound property uses. GetDataSource supplies an
 * AttendantList, so the grid's rows are Attendant objects. Attendant stores only its id, the
 * Database and a key, so every get and set goes through the Database indexer.
 */
using System.Collections;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class AttendantDefinition0115Screen : AbstractGridScreen
	{
		public AttendantDefinition0115Screen()
		{
			CaptionText = "Attendant Definition";

			// The row header shows the read-only ID property, so each row is labelled with its
			// attendant id.
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "MasterTenantNo"));
			// Column order and field numbers must stay in step with the property indexes below;
			// for example, DSS1CircuitNo is field 2 here and reads index 2 in Attendant.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS1CardNo").SetFieldNumber(1));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS1CircuitNo").SetFieldNumber(2));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS2CardNo").SetFieldNumber(3));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS2CircuitNo").SetFieldNumber(4));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS3CardNo").SetFieldNumber(5));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS3CircuitNo").SetFieldNumber(6));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS4CardNo").SetFieldNumber(7));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "DSS4CircuitNo").SetFieldNumber(8));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "ATT2CardNo").SetFieldNumber(9));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "ATT2CircuitNo").SetFieldNumber(10));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "BLFCardNo").SetFieldNumber(11));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 15), "BLFCircuitNo").SetFieldNumber(12));
		}

		protected override IList GetDataSource(Database database)
		{
			return new AttendantList(database);
		}

		/// <summary>
		/// The list's length comes from GetDimension0Size for item (1, 15). Its elements are
		/// Attendant objects identified by id.
		/// </summary>
		public class AttendantList : List
		{
			private readonly Database _database;

			public AttendantList(Database database)
				: base(typeof(Attendant), GetDimension0Size(database, 1, 15), 1)
			{
				_database = database;
			}

			/// <summary>
			/// Hides the base indexer and maps an id to position id - 1, so ids start at 1; for
			/// example, this[3] returns the element at index 2.
			/// </summary>
			public new Attendant this[int id]
			{
				get
				{
					return (Attendant) ((IList) this)[id - 1];
				}
			}

			/// <summary>
			/// Builds the element for a given id; every Attendant shares this list's Database.
			/// </summary>
			protected override object createObject(int id)
			{
				return new Attendant(id, _database);
			}

			/// <summary>
			/// Reports the id the list uses for an element, which is the Attendant's own ID.
			/// </summary>
			protected override int getId(object value)
			{
				return ((Attendant) value).ID;
			}
		}

		/// <summary>
		/// Row object for one attendant; it keeps no field values of its own.
		/// </summary>
		public class Attendant : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _attendantDef;

			public Attendant(int id, Database db)
			{
				_db = db;
				_id = id;
				// A single key (1, 15, id) addresses the whole entry, and each property picks one
				// field of it by index.
				_attendantDef = new Key(1, 15, id);
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public string MasterTenantNo
			{
				get
				{
					// Field 0 of the entry.
					return _db[_attendantDef][0];
				}
				set
				{
					_db[_attendantDef][0] = value;
				}
			}

			public string DSS1CardNo
			{
				get
				{
					return _db[_attendantDef][1];
				}
				set
				{
					_db[_attendantDef][1] = value;
				}
			}

			public string DSS1CircuitNo
			{
				get
				{
					return _db[_attendantDef][2];
				}
				set
				{
					_db[_attendantDef][2] = value;
				}
			}


			public string DSS2CardNo
			{
				get
				{
					return _db[_attendantDef][3];
				}
				set
				{
					_db[_attendantDef][3] = value;
				}
			}

			public string DSS2CircuitNo
			{
				get
				{
					return _db[_attendantDef][4];
				}
				set
				{
					_db[_attendantDef][4] = value;
				}
			}


			public string DSS3CardNo
			{
				get
				{
					return _db[_attendantDef][5];
				}
				set
				{
					_db[_attendantDef][5] = value;
				}
			}

			public string DSS3CircuitNo
			{
				get
				{
					return _db[_attendantDef][6];
				}
				set
				{
					_db[_attendantDef][6] = value;
				}
			}


			public string DSS4CardNo
			{
				get
				{
					return _db[_attendantDef][7];
				}
				set
				{
					_db[_attendantDef][7] = value;
				}
			}

			public string DSS4CircuitNo
			{
				get
				{
					return _db[_attendantDef][8];
				}
				set
				{
					_db[_attendantDef][8] = value;
				}
			}


			public string ATT2CardNo
			{
				get
				{
					return _db[_attendantDef][9];
				}
				set
				{
					_db[_attendantDef][9] = value;
				}
			}

			public string ATT2CircuitNo
			{
				get
				{
					return _db[_attendantDef][10];
				}
				set
				{
					_db[_attendantDef][10] = value;
				}
			}


			public string BLFCardNo
			{
				get
				{
					// Fields 11 and 12 hold the BLF pair, the last two binders in the constructor.
					return _db[_attendantDef][11];
				}
				set
				{
					_db[_attendantDef][11] = value;
				}
			}

			public string BLFCircuitNo
			{
				get
				{
					return _db[_attendantDef][12];
				}
				set
				{
					_db[_attendantDef][12] = value;
				}
			}
		}
	}
}
