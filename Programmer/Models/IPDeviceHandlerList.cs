/*
 * Lists the IP device handlers, one IPDeviceHandler per handler number. The List base creates each
 * handler through createObject and reads its number back through getId.
 */
namespace Programmer.Models
{
    using Pelbetro.DB;

    public class IPDeviceHandlerList : List
    {
        #region Fields
        private readonly Database _database;
        #endregion

        #region Constructors
        /// <summary>
        /// Handler count is dimension 0 of class 36 item 1, the same item whose dimension 1 gives
        /// each handler's route steps.
        /// </summary>
        public IPDeviceHandlerList(Database database) : base(typeof(IPDeviceHandler), List.GetDimension0Size(database, 36, 1), 1) { _database = database; }
        #endregion

        #region Indexers
        public IPDeviceHandler this[int ipHandler]
        {
            // Subtracting BaseIndex turns a handler number into a list position.
            get { return (IPDeviceHandler)((System.Collections.IList)this)[ipHandler - this.BaseIndex]; }
        }

        protected override object createObject(int ipHandler)
        {
            return new IPDeviceHandler(_database, ipHandler);
        }
        
        protected override int getId(object value)
        {
            return ((IPDeviceHandler)value).IPHandler;
        }
        #endregion
    }
}
