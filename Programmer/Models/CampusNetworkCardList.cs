/*
 * Exposes the campus network cards as a List of CampusNetworkCard, one per card number. The List
 * base calls createObject to build each card and getId to read its number back.
 */
namespace Programmer.Models
{
    using Pelbetro.DB;

    public class CampusNetworkCardList : List
    {
        #region Fields
        private readonly Database _database;
        #endregion

        #region Constructors
        /// <summary>
        /// Card count comes from dimension 0 of class 31 item 4, the same item whose dimension 1
        /// VirtualSlotAssignments uses as its slot count.
        /// </summary>
        public CampusNetworkCardList(Database database) : base(typeof(CampusNetworkCard), List.GetDimension0Size(database, 31, 4), 1) { _database = database; }
        #endregion

        #region Indexers
        public CampusNetworkCard this[int cardNumber]
        {
            // Card numbers start at BaseIndex, so with a base of 1, card 3 is list position 2.
            get { return (CampusNetworkCard)((System.Collections.IList)this)[cardNumber - this.BaseIndex]; }
        }

        protected override object createObject(int cardNumber)
        {
            return new CampusNetworkCard(_database, cardNumber);
        }

        protected override int getId(object value)
        {
            return ((CampusNetworkCard)value).CardNumber;
        }
        #endregion
    }
}
