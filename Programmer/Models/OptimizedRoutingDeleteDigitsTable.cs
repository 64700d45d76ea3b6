/*
 * Lists delete-digits entries, one OptimizedRoutingDeleteDigits per table ID, sized from dimension
 * 0 of class 17 item 8. Each entry holds the key (17, 8, tableID) and reads or writes its Digits
 * string as field 0 of that element. DigitsMetadata describes that same field.
 */
namespace Programmer.Models
{
    using Pelbetro.Data;
    using Pelbetro.DB;
    using Pelbetro.Metadata;

    public class OptimizedRoutingDeleteDigitsTable : List
    {

        #region Fields
        private readonly Database _database;
        #endregion

        #region Constructors
        public OptimizedRoutingDeleteDigitsTable(Database database) : base(typeof(OptimizedRoutingDeleteDigits), database.Metadata[17][8].Dimensions[0], 1)
        {
            _database = database;
        }
        #endregion

        #region Indexers
        public OptimizedRoutingDeleteDigits this[int tableID]
        {
            // A fixed offset of 1 matches the base index passed to the List constructor, so table
            // 1 is list position 0.
            get { return (OptimizedRoutingDeleteDigits)((System.Collections.IList)this)[tableID - 1]; }
        }

        protected override object createObject(int tableID)
        {
            return new OptimizedRoutingDeleteDigits(tableID, _database);
        }

        protected override int getId(object value)
        {
            return ((OptimizedRoutingDeleteDigits)value).ID;
        }
        #endregion
    }


    public class OptimizedRoutingDeleteDigits
    {
        #region Fields
        private readonly Database _db;
        private readonly int _id;
        private readonly Key _value;
       #endregion

        #region constructor
        public OptimizedRoutingDeleteDigits(int tableID, Database db)
        {
            _db = db;
            _id = tableID;
            // Only the key is kept, so each Digits access looks the element up again.
            _value = new Key(17, 8, tableID);
        }

        #endregion

        #region Value Properties
        public int ID { get { return _id; } }

        public string Digits
        {
            get { return _db[_value][0]; }
            set { _db[_value][0] = value; }
        }

        /// <summary>
        /// Returns the metadata of field 0, which is the field Digits reads and writes.
        /// </summary>
        public FieldMetadata DigitsMetadata
        { get { return _db[_value].Metadata.FirstField; } }
        #endregion

    }
}
