/*
 * Shows an editable grid with one URL column for IPNet cards, where each row is stored in the
 * database under item (36, 4) and picked by the card's ID. The screen supplies an IPNetCardList as
 * its data source. That list takes its row count from GetDimension0Size for the same item and
 * builds one IPNetCard per ID. Each IPNetCard reads and writes its URL through its own key.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class NetworkIPNetCardURLsScreen : AbstractGridScreen
    {
        public NetworkIPNetCardURLsScreen()
        {
            CaptionText = "IPNet Card URLs";

            Binders.Add(
                new ColumnBindingDescriptor(
                    new ItemNumber(36, 4), "CardURL"
                ).SetWidth(250)
            );

            // The row header is a read-only column bound to each card's ID property, so rows are
            // numbered by card ID rather than by grid position.
            DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "#";
            rowHeaderStyle.MappingName = "ID";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 30;
            RowHeaderStyle = rowHeaderStyle;
        }

        protected override IList GetDataSource(Database database)
        {
            return new IPNetCardList(database);
        }

        public class IPNetCardList : List
        {
            readonly Database _database;

            public IPNetCardList(Database database)
                : base(typeof(IPNetCard),
                       GetDimension0Size(database, 36, 4),
                       1)
            {
                _database = database;
            }

            public new IPNetCard this[int networkID]
            {
                // Card IDs start at one, so ID 3 is read from list position 2.
                get { return (IPNetCard)((IList)this)[networkID - 1]; }
            }

            protected override object createObject(int networkID)
            {
                return new IPNetCard(networkID, _database);
            }

            protected override int getId(object value)
            {
                return ((IPNetCard)value).ID;
            }
        }

        public class IPNetCard : IObjectID
        {
            readonly Database _db;
            readonly int _id;

            readonly Key _cardURL;

            public IPNetCard(int id, Database db)
            {
                _db = db;
                _id = id;

                // The key pairs item (36, 4) with this card's ID, so each card reaches only its
                // own entry.
                _cardURL = new Key(36, 4, id);
            }

            public int ID
            {
                get { return _id; }
            }

            public string CardURL
            {
                // Only the first value under the key is the URL, and the setter writes it straight
                // back to the database.
                get { return _db[_cardURL][0]; }
                set { _db[_cardURL][0] = value; }
            }
        }
    }
}
