/*
 * Lists every message number of one database item as a grid row with an editable record time.
 * GetDataSource takes the row count from the item's first dimension in metadata and wraps each
 * number in a row object that reads and writes the database directly.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for SystemVSSRecordTimeScreen.
	/// </summary>
	public class SystemVSSRecordTimeScreen : AbstractGridScreen
	{
		/// <summary>
		/// Grid row object that keeps no copy of the value, so an edit reaches the database at once
		/// and a read shows its current contents.
		/// </summary>
		private class VSSRecordingTime : IObjectID
		{
			private readonly Database _db;
			private readonly int _msgNo;
			private readonly Key _recordTime;

			public VSSRecordingTime(int msgNo, Database db)
			{
				_db = db;
				_msgNo = msgNo;
				_recordTime = new Key(4, 20, msgNo);
			}

			public int MsgNo
			{
				get
				{
					return _msgNo;
				}
			}

			public int ID
			{
				get
				{
					return _msgNo;
				}
			}

			public string  RecordTime
			{
				get
				{
					// Only element 0 of the entry is used.
					return _db[_recordTime][0];
				}
				set
				{
					_db[_recordTime][0] = value;
				}
			}
		}

		public SystemVSSRecordTimeScreen()
		{
			CaptionText = "System VSS Recording Time";
			DataGridTextBoxColumn hs = new DataGridTextBoxColumn(); 
			hs.HeaderText = "Msg #";
			hs.MappingName = "MsgNo";
			hs.ReadOnly = true; 
			hs.Width = 45;
			RowHeaderStyle = hs;

			Binders.Add(
				new ColumnBindingDescriptor(
				new ItemNumber(4, 20), "RecordTime"));
		}

		protected override System.Collections.IList GetDataSource(
			Pelbetro.DB.Database database)
		{
			Database db = database;
			int size = db.Metadata.Classes[4].Items[20].Dimensions[0];
			VSSRecordingTime[] rt = new VSSRecordingTime[size];
			for(int i=0; i<size; i++)
			{
				// Message numbers start at 1: a dimension of 3 gives rows 1, 2 and 3, and a
				// dimension of 0 gives an empty grid.
				rt[i] = new VSSRecordingTime(i+1, db);
			}
			return rt;
		}
	}
}
