/*
 * Builds the object model behind the station page-2 label screen. The pool holds one
 * StationLabelKeyPage2NameGrp per station, each holding three arrays of KeyPage2NameGrp entries
 * for odd label numbers only. Each entry reads and writes its page-1 and page-2 names straight
 * from class 39 item 1 records of the database.
 */
using System;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using Pelbetro.Data;

namespace Programmer.Screens2
{
    public class StationLabelKeyPage2NameGrpPool
    {
        private readonly StationLabelKeyPage2NameGrp[] _tables;

        public StationLabelKeyPage2NameGrpPool(Database db)
        {
            int MaxStations = db.Metadata.Capacity.MaxStations;
            this._tables = new StationLabelKeyPage2NameGrp[MaxStations];
            // Slot n holds station n + 1, so station IDs run from 1 to MaxStations and Tables[0]
            // is station 1.
            for (int n = 0; n < MaxStations; n++) {
                this._tables[n] = new StationLabelKeyPage2NameGrp(n + 1, db);
            }
        }

        public StationLabelKeyPage2NameGrp[] Tables
        {
            get
            {
                return this._tables;
            }
        }
    }

    public class StationLabelKeyPage2NameGrp
    {

        private readonly int _id;
        private readonly KeyPage2NameGrp[] _KeyNameGrps;
        private readonly KeyPage2NameGrp[] _KeyNameGrps2;
        private readonly KeyPage2NameGrp[] _KeyNameGrps3;
        public StationLabelKeyPage2NameGrp(int id, Database db)
        {
            this._id = id;
            Int32 n = db.Metadata.Classes[39].Items[1].Dimensions[2];
            // The first array is set at ten label numbers, giving five entries for labels 1, 3, 5,
            // 7 and 9.
            n = 10;
            this._KeyNameGrps = new KeyPage2NameGrp[n / 2];

            for (int i = 0, j = 0; i < n; i++)
            {
                if ((i % 2) == 0)
                {
                    this._KeyNameGrps[j++] = (new KeyPage2NameGrp(this, i + 1, db));
                }
            }

            // The second array covers 26 label numbers: thirteen entries, labels 1 through 25.
            n = 26;
            this._KeyNameGrps2 = new KeyPage2NameGrp[n / 2];

            for (int i = 0, j = 0; i < n; i++)
            {
                if ((i % 2) == 0)
                {
                    this._KeyNameGrps2[j++] = (new KeyPage2NameGrp(this, i + 1, db));
                }
            }

            // The third array follows the metadata's third dimension; the i + 1 < n bound keeps
            // the entry count at n / 2 even when n is odd, e.g. n = 11 stops at i = 9 and fills
            // five entries for labels 1 to 9.
            n = db.Metadata.Classes[39].Items[1].Dimensions[2];
            this._KeyNameGrps3 = new KeyPage2NameGrp[n / 2];
            for (int i = 0, j = 0; i + 1 < n; i++ ) {
                if ((i % 2) == 0) {
                    this._KeyNameGrps3[j++] = (new KeyPage2NameGrp(this, i + 1, db));
                }
            }
        }

        public int ID
        {
            get
            {
                return _id;
            }
        }

        public KeyPage2NameGrp[] KeyNameGrps
        {
            get
            {
                return _KeyNameGrps;
            }
        }

        public KeyPage2NameGrp[] KeyNameGrps2
        {
            get
            {
                return _KeyNameGrps2;
            }
        }
        public KeyPage2NameGrp[] KeyNameGrps3
        {
            get
            {
                return _KeyNameGrps3;
            }
        }
    }

    public class KeyPage2NameGrp : IObjectID
    {
        private readonly Database _db;
        private readonly StationLabelKeyPage2NameGrp _table;
        private readonly int _labelNo;
        private readonly Key _page1;
        private readonly Key _page2;

        public KeyPage2NameGrp(StationLabelKeyPage2NameGrp table, int labelNo, Database db)
        {
            _db = db;
            this._table = table;
            this._labelNo = labelNo;
            // The two keys share station and label and differ only in the fourth element, 1 for
            // page 1 and 2 for page 2.
            this._page1 = new Key(39, 1, table.ID, 1, labelNo);
            this._page2 = new Key(39, 1, table.ID, 2, labelNo);
        }

        /// <summary>
        /// Returns the label number, the same value as LabelNo, so an entry's IObjectID identity is
        /// its label.
        /// </summary>
        public int ID
        {
            get
            {
                return _labelNo;
            }
        }

        public StationLabelKeyPage2NameGrp Table
        {
            get
            {
                return this._table;
            }
        }

        public int StationID
        {
            get
            {
                return this._table.ID;
            }
        }

        public int LabelNo
        {
            get
            {
                return _labelNo;
            }
        }

        public String Page1
        {
            get
            {
                // Every read and write goes to element 0 of the database record at the key, with
                // no cached copy.
                return this._db[this._page1][0];
            }
            set
            {
                this._db[this._page1][0] = value;
            }
        }
        public String Page2
        {
            get
            {
                return this._db[this._page2][0];
            }
            set
            {
                this._db[this._page2][0] = value;
            }
        }
    }
}
