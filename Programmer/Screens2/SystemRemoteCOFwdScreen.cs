/*
 * Grid screen with one row per remote CO forward group, showing incoming group, outgoing group,
 * message number and duration from class 4 items 43 to 46. GetDataSource builds a fixed-length
 * array of RemoteCOFwdGroup objects, and each object holds one key per item for its group number.
 * Every property get or set goes to element 0 of the keyed database entry, so the grid always
 * shows current values. The read-only "Group #" header displays GroupNo.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class SystemRemoteCOFwdScreen : AbstractGridScreen
	{
		public SystemRemoteCOFwdScreen() 
		{			
			this.CaptionText = "System Remote CO Forward";

			System.Windows.Forms.DataGridTextBoxColumn cs = new System.Windows.Forms.DataGridTextBoxColumn();
			
			cs.HeaderText = "Group #";
			cs.MappingName = "GroupNo";
			cs.ReadOnly = true;
			cs.Width = 50;

			// The header column maps to GroupNo, which holds the same value as ID.
			this.RowHeaderStyle = cs;

			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 4, 43 ), "IncomingGroup" ) );
			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 4, 44 ), "OutgoingGroup" ) );
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 45), "MessageNumber"));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 46), "Duration"));
        }

		protected override IList GetDataSource( Database database )
		{			
			Database db = database;
			// Only item 43's first dimension sets the row count, and items 44 to 46 are keyed with
			// the same group numbers.
			int len = db.Metadata.Classes[4].Items[43].Dimensions[0];
		
			RemoteCOFwdGroup[] accessCodes = new RemoteCOFwdGroup[len];
			
			for ( int num = 0; num < len; ++num )
			{
				// Group numbers start at 1, so array slot 0 holds group 1 and slot len - 1 holds
				// group len.
				accessCodes[num] = new RemoteCOFwdGroup( num + 1, db );
			}

			// A plain array serves as the IList, so the row count stays fixed for the life of this
			// data source.
			return accessCodes;
		}

		private class RemoteCOFwdGroup : Pelbetro.Metadata.IObjectID
		{
			private readonly Database _db;
			private readonly int _groupNo;
			private readonly Pelbetro.Data.Key _incomingGroup;
			private readonly Pelbetro.Data.Key _outgoingGroup;
            private readonly Pelbetro.Data.Key _messageNumber;
            private readonly Pelbetro.Data.Key _duration;

			public RemoteCOFwdGroup( int groupNo, Database db )
			{
				_db = db;
				_groupNo = groupNo;
				// The keys are built once per group, but values are not cached, because each
				// property reads the database on access.
				_incomingGroup = new Key( 4, 43, groupNo );
				_outgoingGroup = new Key( 4, 44, groupNo );
                _messageNumber = new Key(4, 45, groupNo);
                _duration = new Key(4, 46, groupNo);
            }

			public int GroupNo
			{
				get
				{
					return _groupNo;
				}
			}

			/// <summary>
			/// ID repeats the group number to satisfy IObjectID.
			/// </summary>
			public int ID
			{
				get
				{
					return _groupNo;
				}
			}

			public string IncomingGroup
			{
				get
				{
					return _db[ _incomingGroup ][0];
				}
				set
				{
					_db[ _incomingGroup ][0] = value;
				}
			}

			public string OutgoingGroup
			{
				get
				{
					return _db[ _outgoingGroup ][0];
				}
				set
				{
					_db[ _outgoingGroup ][0] = value;
				}
			}

			public string MessageNumber
			{
				get
				{
					return _db[ _messageNumber ][0];
				}
				set
				{
					_db[ _messageNumber ][0] = value;
				}
			}

			public string Duration
			{
				get
				{
					return _db[ _duration ][0];
				}
				set
				{
					_db[ _duration ][0] = value;
				}
			}
		}
	}
}
