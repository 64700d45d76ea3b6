/*
 * Exposes one routing group of a toll-restriction table as a row object whose three string
 * properties read and write fields 0, 1 and 2 of a single database entry. The constructor builds
 * that entry's key once from 6, 13, the table's ID and the group number, so every property goes
 * through the same key.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    class OptRouting06_13 : IObjectID
    { 
        readonly Database _db;
        readonly TollRestrictionOptRouting06_13 _table;
        readonly int _grpNo;
        readonly Key _dial;

        public OptRouting06_13(TollRestrictionOptRouting06_13 table, int grpNo, Database db)
        {
            _db = db;
            _table = table;
            _grpNo = grpNo;

            _dial = new Key(6, 13, table.ID, grpNo);
        }
        /// <summary>
        /// ID is the group number, while StationID is the owning table's ID.
        /// </summary>
        public int ID                   { get { return _grpNo;                  } }
        public TollRestrictionOptRouting06_13 Table { get { return _table;      } }
        public int StationID            { get { return _table.ID;               } }
        public string PreDial           { get { return _db[_dial][0];   } set { _db[_dial][0] = value; } }
        public string FeatureCode       { get { return _db[_dial][1];   } set { _db[_dial][1] = value; } }
        public string ExchangeNo        { get { return _db[_dial][2];   } set { _db[_dial][2] = value; } }
    }
}
