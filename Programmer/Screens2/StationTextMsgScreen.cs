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
	/// The text messages of one station (TableIndex is the logical station number - 1): class 26
	/// item 1, and class 27 for stations past the button offset (e1 = station - 224), as
	/// StationTextMsgMasterScreen maps them back.
	/// </summary>
	public class StationTextMsgScreen : AbstractGridScreen
	{
		/// <summary>
		/// Stations 1 to 224 use class 26 with e1 = station. Stations from 225 use class 27 with e1
		/// counting from 1. For example, index 229 is station 230, which is class 27, e1 6.
		/// </summary>
		private const int ButtonOffset = 224;
		private Database _db;
		private int _index;

		public StationTextMsgScreen()
		{
			CaptionText = "Station Text Messages";
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "Msg #",
				MappingName = "ID",
				ReadOnly = true,
				Width = 45
			};
			// The binder names item 26.1, but KeyForCell takes each row's own key, so class 27
			// rows edit class 27.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 1), "FirstField").SetHeaderText("Text Message").SetWidth(300));
		}

		protected override IList GetDataSource(Database database)
		{
			_db = database;
			return messages(_index);
		}

		private ElementWrapper[] messages(int index)
		{
			int station = index + 1;
			int cls = station > ButtonOffset ? 27 : 26;
			int e1 = station > ButtonOffset ? station - ButtonOffset : station;
			// The message count comes from the chosen class, so stations below and above the
			// offset can have different row counts.
			int count = _db.Metadata[cls][1].Dimensions[0];
			ElementWrapper[] rows = new ElementWrapper[count];
			for (int i = 0; i < count; i++)
				rows[i] = new ElementWrapper(_db, new Key(cls, 1, e1, i + 1));
			return rows;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				_index = value;
				// Before a database is bound, the index is only stored and GetDataSource builds
				// from it. The caption changes only here.
				if (_db == null) return;
				DataSource = new DataGridBindingList(messages(value), "ID");
				CaptionText = "Station Text Messages, Station " + (value + 1);
			}
		}

		public override Key[] GetElementKeys()
		{
			// Both classes are listed so that keys of either land on this screen.
			return new Key[] { new Key(26, 1), new Key(27, 1) };
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			return ((ElementWrapper) ListManager.List[row]).Key;
		}

		protected override int RowForKey(Key key)
		{
			// This reverses messages(). Class 27 with e1 6 gives TableIndex 229. Setting
			// TableIndex switches the grid to that station before the 1-based E2 is turned into a
			// row.
			TableIndex = (key.Class.ClassNo == 27 ? key.E1 + ButtonOffset : key.E1) - 1;
			return key.E2 - 1;
		}
	}
}
