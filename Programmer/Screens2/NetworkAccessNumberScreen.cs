/*
 * Shows a grid with one editable column of access-number strings, one row per network, stored in
 * database item (28, 1). GetDataSource builds a NetworkList sized from that item's first
 * dimension. The list creates a Network for each ID, and each Network keeps its database element
 * so the AccessNo column reads and writes slot 0 of it directly.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class NetworkAccessNumberScreen : AbstractGridScreen
    {
        public NetworkAccessNumberScreen()
        {
            CaptionText = "Network Access Number";
            // The row header shows each row's ID and is read-only, so the "#" column can't be
            // edited.
            var rs = new System.Windows.Forms.DataGridTextBoxColumn();
            rs.HeaderText = "#";
            rs.MappingName = "ID";
            rs.ReadOnly = true;
            rs.Width = 30;
            RowHeaderStyle = rs;
            // When pasting, AccessNo values auto-increment, and whole-row pastes skip this column.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 1), "AccessNo").SetWidth(85).SetAutoIncrementOnPaste().SetIgnoreOnRowPaste());
        }

        protected override IList GetDataSource(Database database) => new NetworkList(database);

        public class NetworkList : List
        {
            readonly Database _database;

            public NetworkList(Database database) : base(typeof(Network), GetDimension0Size(database, 28, 1), 1) => _database = database;

            /// <summary>
            /// Network IDs are 1-based while list positions are 0-based, so this[3] returns the
            /// item at position 2.
            /// </summary>
            public new Network this[int networkID] => (Network)((IList)this)[networkID - 1];

            protected override object createObject(int networkID) => new Network(networkID, _database);

            protected override int getId(object value) => ((Network)value).ID;
        }

        public class Network : IObjectID
        {
            readonly int _id;
            readonly Element _accessNo;

            public Network(int id, Database db)
            {
                _id = id;
                // The element is looked up once here and kept for as long as this object lives.
                _accessNo = db[new Key(28, 1, id)];
            }

            public int ID => _id;

            public string AccessNo
            {
                get => _accessNo[0];
                set => _accessNo[0] = value;
            }

        }
    }
}
