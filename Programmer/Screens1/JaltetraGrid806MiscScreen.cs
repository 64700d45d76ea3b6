/*
 * Shows item 8.06 as paging groups, one grid row per group, with its ports running down a repeated
 * column. GetDataSource reads the item's dimensions, rebinds the Ports column and builds one
 * PagingGroup per row. Each group wraps a MiscPorts that reads and writes field 0 of the key for
 * its group ID and port.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid806MiscScreen.
	/// </summary>
	public class JaltetraGrid806MiscScreen : AbstractGridScreen
	{
		public JaltetraGrid806MiscScreen() 			
		{
			CaptionText = "Zone Paging Group";

			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "Grp #";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 35;
			RowHeaderStyle = rowHeaderStyle;
		}

		protected override IList GetDataSource(Database database)
		{
			// Only the second half of the first dimension is used. 8 entries give pgc 4 and offset
			// 5, so groups 5 to 8. An odd count such as 7 gives groups 4 to 6 and leaves entry 7
			// out.
			int pgc = database.Metadata[_08_06].Dimensions[0]/2;
			int offset = 1 + pgc;

			// A rebind replaces the binder the last bind added.
			if (Binders.Count > 0)
				Binders.Remove(Binders[0]);
			// The binder key uses the first group ID, so it can only be built here, once the
			// database's dimensions are known.
			Binders.Add(
				new ColumnBindingDescriptor(new Key(_08_06,offset,0),"Ports").
				SetRepeated(ColumnRepetition.Vertical).SetWidth(40).
				SetAlignment(HorizontalAlignment.Center));

			PagingGroup[] pagingGroups = new PagingGroup[pgc];

			for (int i = 0; i < pgc; i++)
			{
				pagingGroups[i] = new PagingGroup(database,i+offset);
			}
			return pagingGroups;
		}
		private static readonly ItemNumber _08_06 = new ItemNumber(8,6);
	

		#region Inner Classes

		private sealed class PagingGroup : IObjectID
		{
			private readonly MiscPorts positions_;
			private readonly int id_;
			
			public PagingGroup(Database database, int id)
			{
				positions_ = new MiscPorts(database,id);
				id_ = id;
			}

			public MiscPorts Ports
			{
				get { return positions_; }
			}

			/// <summary>
			/// ID is the E1 value, not the row position, so the "Grp #" header starts at pgc+1.
			/// </summary>
			public int ID
			{
				get { return id_; }
			}
		}

		private sealed class MiscPorts
		{
			private readonly Database _db;
			private readonly int _count;
			private readonly int _id;

			public MiscPorts(Database database, int id)
			{
				_db = database;
				// The port count per group is the second dimension of 8.06.
				_count = _db.Metadata[_08_06].Dimensions[1];
				_id = id;
			}

			public string this[int index]
			{
				// The zero-based index becomes the one-based port number; index 0 of group 5 reads
				// Key(8.06,5,1).
				get { return _db[new Key(_08_06,_id ,index + 1)][0]; }
				set {_db[new Key(_08_06,_id ,index+1)][0] = value; }
			}

			public int Count
			{
				get { return _count;}
			}
		}

		#endregion
	}
}
