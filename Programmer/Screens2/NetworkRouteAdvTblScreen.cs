/*
 * Shows a grid of advance-step strings for network routes, one row per network, stored in database
 * item (28, 6). GetDataSource builds a NetworkList sized from that item's first dimension, and the
 * list creates a Network for each ID. Each Network keeps only its key, so every get or set of
 * AdvancedStep looks the element up in the database again.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class NetworkRouteAdvTblScreen : AbstractGridScreen
    {
        public NetworkRouteAdvTblScreen()
        {
            CaptionText = "Network Route Advance Table";
            // This is the only bound column, backed by the AdvancedStep property, and no width or
            // paste options are set on it.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 6), "AdvancedStep"));
            var ts = new System.Windows.Forms.DataGridTextBoxColumn();
            ts.HeaderText = "#";
            ts.MappingName = "ID";
            ts.ReadOnly = true;
            ts.Width = 30;
            // The read-only "#" row header shows each row's ID.
            RowHeaderStyle = ts;
        }

        protected override IList GetDataSource(Database database) => new NetworkList(database);

        public class NetworkList : List
        {
            readonly Database _database;

            public NetworkList(Database database) : base(typeof(Network), GetDimension0Size(database, 28, 6), 1) => _database = database;

            /// <summary>
            /// Maps 1-based network IDs to 0-based list positions, so this[1] returns the first
            /// item.
            /// </summary>
            public new Network this[int networkID] => (Network)((IList)this)[networkID - 1];

            protected override object createObject(int networkID) => new Network(networkID, _database);

            protected override int getId(object value) => ((Network)value).ID;
        }

        public class Network : IObjectID
        {
            readonly Database _db;
            readonly int _id;
            readonly Key _routeAdvancedTbl;

            public Network(int id, Database db)
            {
                _db = db;
                _id = id;
                // Only the key is stored here, and the element is found through _db each time
                // AdvancedStep is read or written.
                _routeAdvancedTbl = new Key(28, 6, id);
            }

            public int ID => _id;

            public string AdvancedStep
            {
                get => _db[_routeAdvancedTbl][0];
                set => _db[_routeAdvancedTbl][0] = value;
            }
        }
    }
}
