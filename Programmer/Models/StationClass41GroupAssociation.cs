/*
 * Ties one station to one group through a single element keyed (41, 4, station, group). Its field
 * 0, exposed as Assigned, is read and written directly in the Database.
 */
namespace Programmer.Models
{
    using Pelbetro.Data;
    using Pelbetro.DB;

    public class StationClass41GroupAssociation
    {
        #region Fields
        private readonly int _station;
        private readonly int _group;
        private readonly Key _assigned;
        private readonly Database _db;
        #endregion

        #region constructor
        public StationClass41GroupAssociation(int stationID, int groupID, Database db)
        {
            _db = db;
            _station = stationID;
            _group = groupID;
            // Only the key is built here; the element is looked up again on each Assigned access.
            _assigned = new Key(41, 4, stationID, groupID);
        }
        #endregion

        #region Value Properties
        public int StationID { get { return _station; } }
        public int GroupID { get { return _group; } }


        public string Assigned
        {
            get { return _db[_assigned][0]; }
            set { _db[_assigned][0] = value; }
        }



        #endregion
    }
}
