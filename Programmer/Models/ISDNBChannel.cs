/*
 * Builds, eagerly in the constructors, a tree of objects: one ISDNBChannel per trunk group, one
 * PRICard per card inside each, and the ChannelNo keys inside each card. Numbering is 1-based at
 * every level.
 */
using Pelbetro.DB;

namespace Programmer.Models
{
    public class ISDNBChannelPool
    {
        #region Fields
        private ISDNBChannel[] _tables;
        #endregion

        #region constructor
        public ISDNBChannelPool(Database db)
        {
            // One entry per trunk group, with ids 1 to Capacity.TrunkGroups; a count of 0 gives an
            // empty array.
            int isdnBchannelCount = db.Metadata.Capacity.TrunkGroups;
            _tables = new ISDNBChannel[isdnBchannelCount];
            for (int i = 0; i < isdnBchannelCount; i++)
                _tables[i] = new ISDNBChannel(i + 1, db);
        }
        #endregion

        public ISDNBChannel[] Tables
        {
            get { return _tables; }
        }

    }

    public class ISDNBChannel
    {
        #region Fields
        private int _id;
        private PRICard[] _priCards;
        #endregion

        #region constructor
        public ISDNBChannel(int id, Database db)
        {
            // _id must be set before the cards are built, because each PRICard's channel keys read
            // this ID.
            _id = id;
            // Card count is dimension 0 of class 30 item 1; dimension 1 of the same item is the
            // channel count used by ChannelNo.
            int priCardCount = db.Metadata.Classes[30].Items[1].Dimensions[0];
            _priCards = new PRICard[priCardCount];
            for (int i = 0; i < priCardCount; i++)
                _priCards[i] = new PRICard(this, i + 1, db);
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

        public PRICard[] PRICard
        {
            get { return _priCards; }
        }
    }
}
