/*
 * Gives indexed string access to a station's ringing entries. Each subclass builds one array of
 * keys for its metadata item, and DoorPhoneRingingStations reads and writes field 0 of the element
 * behind each key. The two subclasses differ only in the item, 57 or 27 of class 10, and both take
 * their count from that item's dimension 0.
 */
using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Models
{
    public class DoorPhoneRingingStations
    {
        #region Fields
        private Database _db;
        private Key[] _stations;
        #endregion

        #region Constructor
        internal DoorPhoneRingingStations(Database db, Key[] stations)
        {
            _db = db;
            _stations = stations;
        }
        #endregion

        #region Indexers
        public string this[int index]
        {
            // The index is 0-based into the key array, whose keys already hold the 1-based entry
            // number.
            get { return _db[_stations[index]][0]; }
            set { _db[_stations[index]][0] = value; }
        }

        public int Count
        { get { return _stations.Length; } }
        #endregion
    }

    internal class StationDoorPhoneRinging : DoorPhoneRingingStations
    {
        #region Constructor
        public StationDoorPhoneRinging(int stationID, Database db) : base(db, fetch(stationID, db)) { }

        private static Key[] fetch(int stationID, Database db)
        {
            Key[] keys = new Key[db.Metadata.Classes[10].Items[57].Dimensions[0]];

            // Entries are numbered from 1: for station 4 with a dimension of 3, the keys are
            // (10,57,4,1), (10,57,4,2) and (10,57,4,3).
            for (int i = 0; i < keys.Length; i++) keys[i] = new Key(10, 57, stationID, i + 1);

            return keys;
        }
        #endregion
    }

    internal class JaltetraStationRinging : DoorPhoneRingingStations
    {
        #region Constructor
        public JaltetraStationRinging(int stationID, Database db) : base(db, fetch(stationID, db)) { }

        private static Key[] fetch(int stationID, Database db)
        {
            Key[] keys = new Key[db.Metadata.Classes[10].Items[27].Dimensions[0]];

            // Same 1-based scheme as the item 57 keys, on item 27.
            for (int i = 0; i < keys.Length; i++) keys[i] = new Key(10, 27, stationID, i + 1);

            return keys;
        }
        #endregion
    }
}
