/*
 * Shows item 8.6 as a grid titled "Station Paging Group", with one row per group and a repeated
 * cell per position. GetDataSource returns a PagingGroupStationsList. That list builds a
 * PagingGroupStations per group number, and each owns a StationPositions that reads and writes
 * field 0 of key (8, 6, group, position + 1) through the database.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid806Screen.
	/// </summary>
	public class JaltetraGrid806Screen : AbstractGridScreen
	{
		public JaltetraGrid806Screen()
		{
			CaptionText = "Station Paging Group";
			// Bound by the Key (8, 6, 1, 0) instead of an item number; the cells repeat over the
			// Positions object.
			Binders.Add(new ColumnBindingDescriptor(new Key(8, 6, 1, 0), "Positions").SetRepeated(ColumnRepetition.ArrayOneD).SetWidth(40).SetAlignment(HorizontalAlignment.Center));

			// Extra...
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			// The read-only header column shows the group number from the ID property.
			style.HeaderText = "Grp #";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 35;
			RowHeaderStyle = style;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			return new PagingGroupStationsList(database);
		}

		#region Data Classes

		public class PagingGroupStations : Pelbetro.Metadata.IObjectID
		{
			private readonly StationPositions positions_;
			private readonly int id_;

			public PagingGroupStations(Database database, int id)
			{
				positions_ = new StationPositions(database, id);
				id_ = id;
			}

			public StationPositions Positions
			{
				get
				{
					return positions_;
				}
			}

			#region IObjectID Members

			public int ID
			{
				get
				{
					return id_;
				}
			}

			#endregion
		}

		public class StationPositions
		{
			private readonly Database _db;
			private readonly int _count;
			private readonly int _id;

			public StationPositions(Database database, int id)
			{
				_db = database;
				// Each group has the same number of positions, the item's second dimension.
				_count = _db.Metadata[8][6].Dimensions[1];
				_id = id;
			}

			public string this[int index]
			{
				get
				{
					// Position 0 of group 2 addresses key (8, 6, 2, 1).
					return _db[new Key(8 , 6, _id, index + 1)][0];
				}
				set
				{
					_db[new Key(8, 6, _id, index + 1)][0] = value;
				}
			}

			public int Count
			{
				get
				{
					return _count;
				}
			}
		}

		public class PagingGroupStationsList : List
		{
			private readonly Database _database;

			public PagingGroupStationsList(Database database) :
                base(typeof(PagingGroupStations), database.Metadata[8][6].Dimensions[0] / 2, 1)
			{
				_database = database;
			}

			public new PagingGroupStations this[int id]
			{
				get
				{
					// Subtracts BaseIndex from a group number to get its list position.
					return (PagingGroupStations) ((System.Collections.IList) this)[id - BaseIndex];
				}
			}

			protected override object createObject(int id)
			{
				return new PagingGroupStations(_database, id);
			}

			protected override int getId(object value)
			{
				return ((PagingGroupStations) value).ID;
			}
		}
		#endregion
	}
}
