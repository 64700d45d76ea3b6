/*
 * Lists trunk groups, one TrunkGroup per group ID. The List base calls createObject to build each
 * group and getId to read back its ID.
 */
namespace Programmer.Models
{
    using Pelbetro.DB;

    public class TrunkGroupList : List
    {
        #region Fields
        private readonly Database _db;
        #endregion

        #region Constructors
        /// <summary>
        /// Group count is Capacity.TrunkGroups, the same count ISDNBChannelPool uses.
        /// </summary>
        public TrunkGroupList(Database db) : base(typeof(TrunkGroup), db.Metadata.Capacity.TrunkGroups, 1) { _db = db; }
        #endregion

        #region Indexers
        public TrunkGroup this[int trunkGroupID]
        {
            get { return (TrunkGroup)((System.Collections.IList)this)[trunkGroupID - this.BaseIndex]; }
        }

        protected override object createObject(int trunkGroupID)
        {
            return new TrunkGroup(trunkGroupID, _db);
        }

        protected override int getId(object value)
        {
            return ((TrunkGroup)value).ID;
        }
        #endregion
    }
}
