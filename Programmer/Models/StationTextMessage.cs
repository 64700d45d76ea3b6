/*
 * Builds station text messages as a two-level tree: a pool with one table per station, each table
 * holding one message per entry of the first dimension of class 26 item 1, with station and
 * message numbers starting at 1. Each message reads and writes field 0 of its own database
 * element, whose key depends on the station number and on the kind of database.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models
{
    public class StationTextTablePool
    {
        readonly private StationTextTable[] _tables;

        public StationTextTablePool(Database db)
        {
            // One table per station, with IDs 1 to StationCount.
            int count = db.StationCount;

            _tables = new StationTextTable[count];
            for (int i = 0; i < count; i++)
            {
                _tables[i] = new StationTextTable(i + 1, db);
            }
           
        }

        public StationTextTable[] Tables
        {
            get { return _tables; }
        }


    }

    public class StationTextTable
    {
       readonly private int _id;
       readonly private StationTextMessage[] _textTables;

        public StationTextTable(int id, Database db)
        {
            _id = id;

            int count = db.Metadata.Classes[26].Items[1].Dimensions[0];
            _textTables = new StationTextMessage[count];
            for (int i = 0; i < count; i++)
            {
                _textTables[i] = new StationTextMessage(this, i+1, db);
            }
        }

        public int ID
        {
            get { return _id; }
        }


        public StationTextMessage[] TextTables
        {
            get { return _textTables; }
        }
    }

    public class StationTextMessage : IObjectID
    {
        readonly private Database _db;
        readonly private StationTextTable _table;
        readonly private int _msgNo;
        readonly private Key _textMessage;


        public StationTextMessage(StationTextTable table, int msgNo, Database db )
        {
            _db = db;
            _table = table;
            _msgNo = msgNo;


            // When IsECS holds, every station uses class 26; otherwise stations above 224 go to
            // class 27 renumbered from 1, so station 230 uses Key(27, 1, 6, msgNo).
            if(db.IsECS())
                _textMessage = new Key(26, 1, table.ID, msgNo);
            else
            {
                int max = 224;
                if(table.ID <= max)                
                        _textMessage = new Key(26, 1, table.ID, msgNo);                                           
                else
                     _textMessage = new Key(27, 1, table.ID - max, msgNo);                                             
            }
        }

        public StationTextTable Table
        {
            get { return _table; }
        }

        public int StationID
        {
            get { return _table.ID; }
        }

        /// <summary>
        /// Reported number is offset by 89, so message 1 shows as 90, while ID keeps the 1-based
        /// index.
        /// </summary>
        public int MsgNo
        {
            get { return (_msgNo + 89); }
        }

        public int ID
        {
            get { return _msgNo; }
        }
        public string TextMessage
        {
            get { return _db[_textMessage][0]; }
            set { _db[_textMessage][0] = value; }
        }
    }
}
