/*
 * Lists base-station records, one per id. The count comes from class 32, item 1 of the database,
 * and each entry is built on demand as a VeldenexBaseStation for its id.
 */
using System.Collections;
using Pelbetro.DB;

namespace Programmer.Models
{
    public class VeldenexBaseStationList : List
    {
        private readonly Database _database;

        public VeldenexBaseStationList(Database database)
            : base(typeof(VeldenexBaseStation), GetDimension0Size(database, 32, 1), 1)
        {
            _database = database;
        }

        public VeldenexBaseStation this[int id]
        {
            // Turns the id into a position by subtracting BaseIndex.
            get { return ((VeldenexBaseStation)((IList)this)[id - BaseIndex]); }
        }

        protected override object createObject(int id)
        {
            return new VeldenexBaseStation(_database, id);
        }

        protected override int getId(object value)
        {
            return ((VeldenexBaseStation)value).ID;
        }
    }
}
