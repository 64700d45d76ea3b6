using System;
using System.Collections;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	/// <summary>
	/// The abstract base for SWFE 1_02_02 configuration screens.
	/// </summary>
	public class IP1_02_02_MBUAbstractSettings : AbstractGridScreen
	{
		/// <summary>
		/// Constructs a screen that displays, for each SWFE 1_02_02, the given fields
		/// as editable table cells.
		/// </summary>
		/// <param name="fieldNumbers">The fields numbers of the fields shown (in order).</param>
		public IP1_02_02_MBUAbstractSettings(params int[] fieldNumbers)
		{
			// Caption set here is the base default; subclasses such as MBU Settings 3 overwrite it
			// after this constructor runs.
			CaptionText = "MBU Settings";
			// Sorting stays off so each row keeps its slot position; rows are built in slot order
			// 1..N and the slot is the row's identity.
			AllowSorting = false;

			// The row header shows the slot with its port range, read from the Slot_Ports
			// property; it is read-only because the slot is the row key.
			DataGridTextBoxColumn tableStyle = new DataGridTextBoxColumn();
			tableStyle.HeaderText = "Slot  (Ports)";
			tableStyle.MappingName = "Slot_Ports";
			tableStyle.ReadOnly = true;
			tableStyle.Width = 80;
			RowHeaderStyle = tableStyle;

			// Columns appear in the order the field numbers are passed, so a subclass controls
			// both which fields show and their order.
			foreach(int n in fieldNumbers)
			{
				// Slot 0 in the key acts only as a template; each row reads and writes its own
				// slot through getField and setField.
				ColumnBindingDescriptor cbd = new ColumnBindingDescriptor(new Key(IP1_02_02, 0, n), string.Format("Field{0:d2}", n));
				// Fields 3, 4, 13, 14 and 26 are always shown read-only whichever subclass lists
				// them; an edit in the grid never reaches setField for these.
				if(n == 3 || n == 4 || n == 13 || n == 14 || n == 26) 
				{
					this.Binders.Add(cbd.SetReadOnly());
				} 
				else 
				{
					this.Binders.Add(cbd);
				}
			
			}
		}

		/// <summary>
		/// Returns an array of the right length whose cells hold the database values
		/// required by the bindings.
		/// </summary>
		/// <param name="database">Database context for the screen.</param>
		/// <returns>A list of SWFE 1_02_02s.</returns>
		protected override IList GetDataSource(Database database)
		{
			// When the database has no 1_02_02 item, the grid gets an empty array instead of a
			// null, so it shows no rows rather than failing.
			if(database.Metadata[IP1_02_02] != null) 
			{
				// The first dimension of the item is the slot count, and rows are numbered from 1.
				// For example, a dimension of 5 gives slots 1 to 5.
				int length = database.Metadata[IP1_02_02].Dimensions[0];
				MbuConfiguration[] configurations = new MbuConfiguration[length];
				for(int i=0; i<length; i++)
				{
					configurations[i] = new MbuConfiguration(i+1, database);
				}
				return configurations;
			} 
			else 
			{
				return new MbuConfiguration[0];
			}
		}

		/// <summary>
		/// 1_02_02.
		/// </summary>
		private static readonly ItemNumber IP1_02_02 = 
			new ItemNumber(new ClassID(PelbetroBlock.IP, 1, 2), 2);

		/// <summary>
		/// Class representing the collection of fields in a 1_02_02 item.
		/// Objects of this type provide the backing for the data passed to the
		/// controls in the bounds of the grid.
		/// </summary>
		private sealed class MbuConfiguration : IObjectID
		{
			private readonly int _slot;
			private readonly Database _db;

			/// <summary>
			/// Creates a configuration based on slot and a database context.
			/// </summary>
			/// <param name="slot">Slot number of the represented configuration.</param>
			/// <param name="db">The database context for the represented configuration.</param>
			public MbuConfiguration(int slot, Database db) 
			{
				_slot = slot;
				_db = db;
			}

			/// <seealso cref="IObjectID"/>
			int IObjectID.ID 
			{
				// The slot doubles as the object ID, so the ID is 1-based and matches the element
				// index used in keys.
				get { return _slot; }
			}

			/// <seealso cref="IObjectID"/>
			public int Slot 
			{
				get { return _slot; }
			}

			public string Slot_Ports 
			{
				get 
				{
					string ret = "";
					// Only slots 1 to 5 carry a port range, at 96 ports per slot: slot n covers
					// ports 96(n-1)+1 to 96n, so slot 3 is 193-288. Any other slot shows just its
					// number.
					switch (_slot) 
					{
						case 1: ret = "1  (1-96)" ;break;
						case 2: ret = "2  (97-192)";break;
						case 3: ret = "3  (193-288)";break;
						case 4: ret = "4  (289-384)";break;
						case 5: ret = "5  (385-480)";break;
						default: ret = _slot.ToString();break;
					}
					return ret;
				}
			}
			public string Field01 
			{
				get { return getField(1); }
				set { setField(1, value); }
			}
			public string Field02 
			{
				get { return getField(2); }
				set { 
					// The value is stored before the warning is shown, so closing the dialog never
					// undoes the change.
					setField(2, value); 
					// The warning appears on every assignment of exactly "Yes" (case-sensitive),
					// including one that sets the value it already had.
					if (value == "Yes") 
					{
						string message = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}",
							"When upgrading MBU software, make sure you remove ANY physical",
							"connections from the MBU Ethernet ports except the top one (CCU),",
							"before you reset the MBU card. Oterwise, you may permanently damage the",
							"MBU memory. The only cable connection that must be installed is the CAT5 jumper",
							"that connects the MBU. - top port (CCU) - to the CCSU (LAN2).",
							"You MUST have this connection for the upgrade to be successful.");

						MessageBox.Show(message,"MBU Version Upgrade Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

				}
			}
			public string Field03 
			{
				get { return getField(3); }
				set { setField(3, value); }
			}
			public string Field04 
			{
				get { return getField(4); }
				set { setField(4, value); }
			}
			public string Field05 
			{
				get { return getField(5); }
				set { setField(5, value); }
			}
			public string Field06 
			{
				get { return getField(6); }
				set { setField(6, value); }
			}
			public string Field07 
			{
				get { return getField(7); }
				set { setField(7, value); }
			}
			public string Field08 
			{
				get { return getField(8); }
				set { setField(8, value); }
			}
			public string Field09 
			{
				get { return getField(9); }
				set { setField(9, value); }
			}
			public string Field10 
			{
				get { return getField(10); }
				set { setField(10, value); }
			}
			public string Field11 
			{
				get { return getField(11); }
				set { setField(11, value); }
			}
			public string Field12 
			{
				get { return getField(12); }
				set { setField(12, value); }
			}
			public string Field13 
			{
				get { return getField(13); }
				set { setField(13, value); }
			}
			public string Field14 
			{
				get { return getField(14); }
				set { setField(14, value); }
			}
			public string Field15 
			{
				get { return getField(15); }
				set { setField(15, value); }
			}
			public string Field16 
			{
				get { return getField(16); }
				set { setField(16, value); }
			}
			public string Field17 
			{
				get { return getField(17); }
				set { setField(17, value); }
			}
			public string Field18 
			{
				get { return getField(18); }
				set { setField(18, value); }
			}
			public string Field19 
			{
				get { return getField(19); }
				set { setField(19, value); }
			}
			public string Field20 
			{
				get { return getField(20); }
				set { setField(20, value); }
			}
			public string Field21 
			{
				get { return getField(21); }
				set { setField(21, value); }
			}
			public string Field22 
			{
				get { return getField(22); }
				set { setField(22, value); }
			}
			public string Field23 
			{
				get { return getField(23); }
				set { setField(23, value); }
			}
			public string Field24 
			{
				get { return getField(24); }
				set { setField(24, value); }
			}
			public string Field25 
			{
				get { return getField(25); }
				set { setField(25, value); }
			}
			public string Field26 
			{
				get { return getField(26); }
				set { setField(26, value); }
			}
			public string Field27 
			{
				get { return getField(27); }
				set { setField(27, value); }
			}
			public string Field28 
			{
				get { return getField(28); }
				set { setField(28, value); }
			}
			public string Field29 
			{
				get { return getField(29); }
				set { setField(29, value); }
			}
			public string Field30 
			{
				get { return getField(30); }
				set { setField(30, value); }
			}
            
			/// <summary>
			/// Helper to retrieve the value of the field for this slot.
			/// </summary>
			/// <param name="fieldNumber">The field number of this cell of the row.</param>
			/// <returns>The string value of field, or throws a database exception.</returns>
			private string getField(int fieldNumber) 
			{
				// Element 0 of the indexed value is read; the key is the item, this row's slot,
				// and the field number.
				return _db[new Key(IP1_02_02, _slot, fieldNumber)][0];
			}

			/// <summary>
			/// Helper to set the value of the field for this slot.
			/// </summary>
			/// <param name="fieldNumber">The field number of this cell of the row.</param>
			/// <param name="value">The value to store.</param>
			private void setField(int fieldNumber, string value)
			{
				_db[new Key(IP1_02_02, _slot, fieldNumber)][0] = value;
			} 
		}
	}
}
