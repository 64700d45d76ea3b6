/*
 * Builds every toll restriction pre-dial table up front from class 6 item 4: dimension 0 gives the
 * table count and dimension 1 the entries per table, both numbered from 1. Each PreDialTable keeps
 * its parent table so it can form its key.
 */
using Pelbetro.DB;

namespace Programmer.Models
{
    public class TollRestrictionPreDialTablePool
    {
        #region Fields
        private TollRestrictionPreDialTable[] _tables;
        #endregion

        #region constructor
        public TollRestrictionPreDialTablePool(Database db)
        {
            int powerTollCount = db.Metadata.Classes[6].Items[4].Dimensions[0];
            _tables = new TollRestrictionPreDialTable[powerTollCount];
            // Table i+1 goes in slot i, so Tables[0] has ID 1.
            for (int i = 0; i < powerTollCount; i++)
                _tables[i] = new TollRestrictionPreDialTable(i + 1, db);
        }
        #endregion

        public TollRestrictionPreDialTable[] Tables
        {
            get { return _tables; }
        }

    }

    public class TollRestrictionPreDialTable
    {
        #region Fields
        private int _id;
        private PreDialTable[] _dialTables;
        #endregion

        #region constructor
        public TollRestrictionPreDialTable(int id, Database db)
        {
            // _id is set before the loop because each new PreDialTable reads table.ID to build its
            // key.
            _id = id;
            int preDialCount = db.Metadata.Classes[6].Items[4].Dimensions[1];
            _dialTables = new PreDialTable[preDialCount];
            for(int i =0 ; i < preDialCount ;i++)
                _dialTables[i] = new PreDialTable(this, i + 1, db);
        }

        #endregion

        #region properties
        #region Value Properties
        public int ID
        {
            get { return _id; }
        }
        #endregion
        #endregion

        public PreDialTable[] PreDialTables
        {
            get { return _dialTables; }
        }
    }
}
