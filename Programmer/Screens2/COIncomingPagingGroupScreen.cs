/*
 * Shows a grid of paging groups, one row per group ID, whose cells are the station positions
 * stored under class 8 item 4 of the database. GetDataSource builds a PagingGroupStationsList,
 * which creates one PagingGroupStations per ID. Each of those holds a StationPositions indexer
 * that reads and writes database records directly, so grid edits go straight to the keyed values.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using System.Collections;
using System.Windows.Forms;

namespace Programmer.Screens2 {
    public class COIncomingPagingGroupScreen : AbstractGridScreen {
        public COIncomingPagingGroupScreen() {
            CaptionText = "Station Paging Group";
            Binders.Add(
                new ColumnBindingDescriptor(
                    new Key(8, 4, 1, 0),
                    "Positions"
                    ).SetRepeated(ColumnRepetition.Decimal3).SetExtensionMode().SetWidth(40)
                .SetAlignment(HorizontalAlignment.Center));

            // The row header shows each object's ID property read-only, so group numbers are
            // visible but cannot be edited.
            DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "Grp #";
            rowHeaderStyle.MappingName = "ID";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 35;
            RowHeaderStyle = rowHeaderStyle;
        }
        protected override IList GetDataSource(Database database) {
            return new PagingGroupStationsList(database);
        }
        public class PagingGroupStations : IObjectID {
            private readonly StationPositions positions_;
            private readonly int id_;
            public PagingGroupStations(Database database, int id) {
                positions_ = new StationPositions(database, id);
                id_ = id;
            }
            public StationPositions Positions {
                get { return positions_; }
            }
            public int ID {
                get { return id_; }
            }
        }
        public class StationPositions {
            private readonly Database _db;
            private readonly int _count;
            private readonly int _id;
            public StationPositions(Database database, int id) {
                _db = database;
                // The number of positions comes from the second dimension of the class 8 item 4
                // metadata, not from a constant.
                _count = _db.Metadata[8][4].Dimensions[1];
                _id = id;
            }
            public string this[int index] {
                // Callers use a zero-based index but the key element is one-based: index 0 reads
                // the record at element 1.
                get { return _db[new Key(8, 4, _id, index + 1)][0]; }
                set { _db[new Key(8, 4, _id, index + 1)][0] = value; }
            }
            public int Count {
                get { return _count; }
            }
        }

        public class PagingGroupStationsList : Programmer.Models.List {
            private readonly Database _database;
            public PagingGroupStationsList(Database database)
                : base(typeof(PagingGroupStations), database.Metadata[8][4].Dimensions[0] / 2, 1) {
                _database = database;
            }
            public PagingGroupStations this[int id] {
                // Turns a group ID into a list position by subtracting BaseIndex; with a BaseIndex
                // of 1, ID 1 is the first entry.
                get { return (PagingGroupStations)((IList)this)[id - BaseIndex]; }
            }
            protected override object createObject(int id) {
                return new PagingGroupStations(_database, id);
            }
            protected override int getId(object value) {
                return ((PagingGroupStations)value).ID;
            }
        }
    }
}
