/*
 * Models a PRI card inside an ISDNBChannel, together with its channel values. Each PRICard builds
 * a ChannelNo, whose fetch makes one key (30, 1, channel ID, card ID, channel) for each entry of
 * dimension 1 of class 30 item 1. Channel then reads and writes field 0 of each keyed element by
 * 0-based index.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models
{
    public class PRICard : IObjectID  
    {
        #region Fields
        private readonly int _id;
        private readonly ChannelNo _Channels;

        public PRICard(ISDNBChannel isdnBChannel, int id, Database db)
        {
            // _id is set first because ChannelNo's fetch reads pri.ID while this constructor runs.
            _id = id;
            _Channels = new ChannelNo(isdnBChannel, this, db);
        }

        /// <summary>
        /// A 0-based card number: card ID 1 gives CardID 0.
        /// </summary>
        public int CardID
        { get { return _id - 1; } }
        #endregion

        #region properties
        #region Value Properties
        public int ID
        {
            get { return _id; }
        }

        public ChannelNo Channels
        {
            get { return _Channels; }
        }
        #endregion
        #endregion
    }

    public class Channel
    {
        #region Fields
        private Database _db;
        private Key[] _channels;
        #endregion

        #region Constructor
        internal Channel(Database db, Key[] channels)
        {
            _db = db;
            _channels = channels;
        }
        #endregion

        #region Indexers
        public string this[int index]
        {
            // The index is 0-based into the key array, so index 0 is channel 1.
            get { return _db[_channels[index]][0]; }
            set { _db[_channels[index]][0] = value; }
        }

        public int Count
        { get { return _channels.Length; } }
        #endregion
    }

    public class ChannelNo : Channel
    {
        #region Constructor
        public ChannelNo(ISDNBChannel isdnBChannel, PRICard pri, Database db) : base(db, fetch(isdnBChannel, pri, db)) { }

        private static Key[] fetch(ISDNBChannel isdnBChannel, PRICard pri, Database db)
        {
            Key[] keys = new Key[db.Metadata.Classes[30].Items[1].Dimensions[1]];

            // For ISDNBChannel 2, card 1 and index 0, the key is (30,1,2,1,1).
            for (int i = 0; i < keys.Length; i++) keys[i] = new Key(30, 1, isdnBChannel.ID, pri.ID, i + 1);

            return keys;
        }
        #endregion
    }
}
