/*
 * Shows the mailboxes in a grid, one row per box, with a read-only Box # header column and a
 * StationNo column bound to item 35,1. GetDataSource builds a MailBoxDataList sized from dimension
 * 0 of that item, and the list creates one MailBoxData per box number. Each MailBoxData holds only
 * its key and reads and writes field 0 through the database indexer on every access. Grid edits
 * therefore go straight to the database.
 */
using System.Collections;

using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    public class MailBoxDataScreen : AbstractGridScreen
    {
        public MailBoxDataScreen()
        {
            this.CaptionText = "MailBox Data";

            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(35, 1), "StationNo").SetAutoIncrementOnPaste());

            var DataGridTableStyle1 = new DataGridTextBoxColumn();

            DataGridTableStyle1.HeaderText = "Box #";
            // The DataGrid finds the column's value through the BoxNo property of MailBoxData.
            DataGridTableStyle1.MappingName = "BoxNo";
            DataGridTableStyle1.ReadOnly = true;
            DataGridTableStyle1.Width = 45;

            this.RowHeaderStyle = DataGridTableStyle1;
        }

        protected override IList GetDataSource(Pelbetro.DB.Database database)
        {
            return new MailBoxDataList(database);
        }

        public class MailBoxDataList : List
        {
            private readonly Pelbetro.DB.Database _database;

            public MailBoxDataList(Pelbetro.DB.Database database)
                : base(typeof(MailBoxData), GetDimension0Size(database, 35, 1), 1)
            {
                _database = database;
            }

            public MailBoxData this[int boxNo]
            {
                get
                {
                    // Box numbers start at 1 and list positions at 0, so box 1 is at position 0
                    // and box 5 at position 4.
                    return (MailBoxData)((IList)this)[boxNo - 1];
                }
            }

            override protected object createObject(int boxNo)
            {
                // The list supplies the box number, which becomes both BoxNo and the last part of
                // the key.
                return new MailBoxData(boxNo, _database);
            }

            override protected int getId(object value)
            {
                return ((MailBoxData)value).BoxNo;
            }
        }


        public class MailBoxData : IObjectID
        {
            readonly Pelbetro.DB.Database _db;

            readonly int _boxNo;

            readonly Pelbetro.Data.Key _stationNo;

            public MailBoxData(int boxNo, Pelbetro.DB.Database db)
            {
                _db = db;
                _boxNo = boxNo;

                // Key (35, 1, boxNo) addresses this box's entry of item 35,1. StationNo looks it
                // up again on each get and set instead of caching the value.
                _stationNo = new Pelbetro.Data.Key(35, 1, boxNo);
            }

            public int BoxNo
            {
                get { return _boxNo; }
            }

            public int ID { get { return _boxNo; } }
            public string StationNo { get { return _db[_stationNo][0]; } set { _db[_stationNo][0] = value; } }
        }
    }
}
