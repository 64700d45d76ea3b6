/*
 * Wraps the digits-to-delete entries of database class 17, item 8 as list objects with 1-based
 * IDs, each reading and writing field 0 of Key(17, 8, id). OptimizedRouteTable holds no data.
 */
using System.Collections.Generic;
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models
{
    public class OptimizedRouteTable
    {

        public OptimizedRouteTable()
        {
        }
    }

    public class OptimizedRoutingDigitsToDelete
    {
        private readonly Database _db;
        private readonly int _id;
        private readonly Key _digits;

        public OptimizedRoutingDigitsToDelete(int id, Database db)
        {
            _db = db;
            _id = id;
            _digits = new Key(17, 8, id);
        }

        public int ID
        {
            get { return _id; }
        }

        public string Digits
        {
            get { return _db[_digits][0]; }
            set { _db[_digits][0] = value; }
        }

        public FieldMetadata DigitsMetadata
        {
            get { return _db[_digits].Metadata.FirstField; }
        }
    }

    /// <summary>
    /// Sized from the first dimension of class 17 item 8; createObject and getId are the hooks it
    /// overrides to build and identify entries.
    /// </summary>
    public class OptimizedRoutingDigitsToDeleteList : List
    {
        private readonly Database _database;

        public OptimizedRoutingDigitsToDeleteList(Database database) :
            base(typeof(OptimizedRoutingDigitsToDelete), database.Metadata.Classes[17].Items[8].Dimensions[0], 1)
        {
            _database = database;
        }

        new public OptimizedRoutingDigitsToDelete this[int tableID]
        {
            // IDs start at 1, so ID 1 is element 0 of the underlying list.
            get { return (OptimizedRoutingDigitsToDelete)((IList)this)[tableID - 1]; }
        }

        override protected object createObject(int tableID)
        {
            return new OptimizedRoutingDigitsToDelete(tableID, _database);
        }

        override protected int getId(object value)
        {
            return ((OptimizedRoutingDigitsToDelete)value).ID;
        }
    }
}
