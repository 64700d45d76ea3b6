/*
 * Shows a grid with one row per message, each holding a recording time that is read from and
 * written to database item 4.10. The row count comes from that item's first metadata dimension.
 * Each row object maps its message number to one element of the item, so edits in the RecordTime
 * column go straight to the database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    public class SystemVSSRecordTimeScreen : AbstractGridScreen
    {
        public SystemVSSRecordTimeScreen()
        {
            // Define the screen caption
            CaptionText = "System VSS Recording Time";

            // ********************************************
            // Define the non-mapped column styles and add 
            // to the style list.  These columns will not
            // be bound to an ArrayBinder.
            // ********************************************
            var headerColumn = new DataGridTextBoxColumn();
            headerColumn.HeaderText = "Msg #";
            headerColumn.MappingName = "MsgNo";
            headerColumn.ReadOnly = true;
            headerColumn.Width = 45;
            RowHeaderStyle = headerColumn;

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 10), "RecordTime"));
        }

        protected override IList GetDataSource(Database db)
        {
            // The first dimension of item 4.10 sets how many messages exist; if it is 0 the grid
            // is empty.
            int itemCount = db.Metadata.Classes[4].Items[10].Dimensions[0];
        	
			var items = new VSSRecordingTime[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                // Message numbers start at 1, so with a dimension of 3 the rows are messages 1, 2
                // and 3.
                items[i] = new VSSRecordingTime(i + 1, db);
            }
            return items;
            
        }

		private class VSSRecordingTime : IObjectID
		{
			private readonly Database _db;
            private readonly int _msgNo;
            private readonly Key _recordTime;

			public VSSRecordingTime(int msgNo, Database db)
			{
				_db = db;
                _msgNo = msgNo;
                _recordTime = new Key(4, 10, msgNo);
			}

            public int MsgNo
            {
                get { return _msgNo; }
            }

			public int ID
			{
				get { return _msgNo; }
			}

			public string RecordTime
			{
			    get { return _db[_recordTime][0];}
                set { _db[_recordTime][0] = value;}
			}
        }
    }
}
