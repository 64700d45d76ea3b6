/*
 * Gives 0-based indexed string access to one card's virtual slots. The slots are kept in class 31
 * item 4, keyed by the card number and the 1-based slot number.
 */
namespace Programmer.Models
{
    using Pelbetro.Data;
    using Pelbetro.DB;



    public class VirtualSlotAssignments
    {
        #region Fields
        private readonly Database _db;
        private readonly int _count;
        private readonly int _card;
        #endregion

        #region constructor
        public VirtualSlotAssignments(Database database, int cardNumber)

        {
            _db = database;
            // Slot count per card is dimension 1, while CampusNetworkCardList sizes itself by
            // dimension 0.
            _count = _db.Metadata[31][4].Dimensions[1];
            _card = cardNumber;
        }
        #endregion

        #region indexer
        public string this[int index]
        {
            // Index 0 is slot 1: for card 3, index 0 reads key (31,4,3,1).
            get { return _db[new Key(31, 4, _card, index + 1)][0]; }
            set { _db[new Key(31, 4, _card, index + 1)][0] = value; }
        }

        public int Count { get { return _count; } }
        #endregion

    }
}
