/*
 * Grid with a fixed 42 rows, one per toll or emergency dial table. Each row wraps key (4, 78, n)
 * for n from 1 to 42. The row header shows the description of that entry's first field. The Dial
 * column is late-bound, so each row edits with its own entry's field metadata. The rows read and
 * write the database directly, with no copy held in between.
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

	public class SystemTollEmergencyDialScreen : AbstractGridScreen 
	{
		public SystemTollEmergencyDialScreen() : base()
		{
			this.CaptionText = "System Toll Dial / Emergency Dial Table";
			AllowSorting = false;

			//Left column
			DataGridTextBoxColumn clsRowHeader;
			clsRowHeader = new DataGridTextBoxColumn();
			clsRowHeader.HeaderText = "Toll Dial/Emergency Dial Table";
			clsRowHeader.MappingName = "TableNo";
			clsRowHeader.ReadOnly = true;
			clsRowHeader.Width = 350;
			RowHeaderStyle = clsRowHeader;


			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				4, 78), "Dial").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.getColumn2Metadata)).SetWidth(150).SetHeaderText("Dial"));
		}

		protected override IList GetDataSource(Database database)
		{
			Database db = database;
			// The row count is fixed at 42 here rather than read from the metadata, and table
			// numbers run from 1 to 42.
			TollEmergDial[] rtn = new TollEmergDial[42];
			for (int i=0; i < rtn.Length; i++)
				rtn[i] = new TollEmergDial(i+1, db);

			return rtn;
		}

		private FieldMetadata getColumn2Metadata(int row)
		{
			// The row index refers to the list currently bound to the grid, which is the
			// TollEmergDial array from GetDataSource.
			TollEmergDial p = (TollEmergDial)ListManager.List[row];
			return p.DialMetadata;
		}

		private class TollEmergDial : IObjectID
		{
			private readonly Database _db;
			private readonly int _tableNo;
			private readonly Key _dial;
			
			public TollEmergDial(int tableNo, Database db)
			{
				_db = db;
				_tableNo = tableNo;
				_dial = new Key(4, 78, tableNo);
			}
			/// <summary>
			/// The row header shows this description text; the table number itself is exposed only
			/// through ID.
			/// </summary>
			public string TableNo { get { return _db[_dial].Metadata.FirstField.Description; } }
			public int ID { get { return _tableNo;} }

			public string Dial
			{
				get { return _db[_dial][0]; }
				set { _db[_dial][0] = value; }
			}

			public FieldMetadata DialMetadata { get { return _db[_dial].Metadata.FirstField; } }
		}
	}
}
