/*
 * Represents one campus network card by its card number, which serves as both CardNumber and the
 * IObjectID ID. The card owns a VirtualSlotAssignments built for the same number, so its slot
 * values are read and written straight through the shared Database.
 */
namespace Programmer.Models
{
    using Pelbetro.Metadata;
    using Pelbetro.DB;

    public class CampusNetworkCard : IObjectID
    {
        #region Fields
        private readonly VirtualSlotAssignments slots_;
        private readonly int card_;

        #endregion

        #region constructor
        public CampusNetworkCard(Database database, int cardNumber)

        {
            slots_ = new VirtualSlotAssignments(database, cardNumber);
            card_ = cardNumber;
        }
        #endregion

        #region Value Properties
        public VirtualSlotAssignments Slots { get { return slots_; } }
        public int CardNumber { get { return card_; } }
        #endregion

        #region Interface Implementations
        public int ID { get { return this.card_; } }
        #endregion
    }
}
