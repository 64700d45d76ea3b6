/*
 * Models one pre-dial entry of a toll restriction table as two string fields, 0 and 1, of a single
 * element. That element is keyed by class 6 item 4, the parent table's ID and the entry's own ID.
 */
using Pelbetro.Metadata;
namespace Programmer.Models
{
    using Pelbetro.Data;
    using Pelbetro.DB;

    public class PreDialTable : IObjectID
    {
        #region Fields
        private readonly Database _db;
        private readonly TollRestrictionPreDialTable _table;
        private readonly int _id;
        private readonly Key _data;
        #endregion

        #region constructor
        public PreDialTable(TollRestrictionPreDialTable table, int id, Database db)
        {
            _db = db;
            _table = table;
            _id = id;
            // The parent's ID must already be set, as TollRestrictionPreDialTable does before
            // building its entries. For example, table 2 entry 3 gives key (6,4,2,3).
            _data = new Key(6,4, table.ID,id);
            
        }
        #endregion

        #region Parent for preDial data
        public TollRestrictionPreDialTable Table
        {
            get { return _table; }
        }
        #endregion

        #region Value Properties
        public int ID
        {
            get { return _id; }
        }

        public string PreDialData
        {
            get { return _db[_data][0]; }
            set { _db[_data][0] = value; }
        }

        public string TollGroupNo
        {
            get { return _db[_data][1]; }
            set { _db[_data][1] = value; }
        }
        #endregion      
    }
}
