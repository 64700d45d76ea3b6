/*
 * Models one IP device handler, identified by its handler number, over class 36 of the Database.
 * IPDeviceHandler holds keys for its load-balancing value (item 2) and compression value (item 3).
 * It also holds a RouteStepAssignments that maps 0-based step indexes onto item 1. Every get and
 * set goes to field 0 of the keyed element, and nothing beyond the keys is stored.
 */
namespace Programmer.Models
{
    using Pelbetro.Metadata;
    using Pelbetro.Data;
    using Pelbetro.DB;

    public class IPDeviceHandler : IObjectID
    {
        #region Fields
        private readonly Database _db;
        private readonly RouteStepAssignments steps_;
        private readonly Key _loadBalancing;
        private readonly Key _compression;
        private readonly int handler_;

        #endregion

        #region constructor
        public IPDeviceHandler(Database database, int ipHandler)

        {
            _db = database;
            // The route steps share the handler number, so their keys fall under this handler.
            steps_ = new RouteStepAssignments(database, ipHandler);
            _loadBalancing = new Key(36, 2, ipHandler);
            _compression = new Key(36, 3, ipHandler);
            handler_ = ipHandler;
        }
        #endregion

        #region Value Properties
        public RouteStepAssignments Steps { get { return steps_; } }

        public string LoadBalancing
        {
            get { return _db[_loadBalancing][0]; }
            set { _db[_loadBalancing][0] = value; }
        }

        public string Compression
        {
            get { return _db[_compression][0]; }
            set { _db[_compression][0] = value; }
        }


        public int IPHandler { get { return handler_; } }
        #endregion

        #region Interface Implementations
        public int ID { get { return this.handler_; } }
        #endregion
    }

    public class RouteStepAssignments
    {
        #region Fields
        private readonly Database _db;
        private readonly int _count;
        private readonly int _handler;
        #endregion

        #region constructor
        public RouteStepAssignments(Database database, int ipHandler)

        {
            _db = database;
            // Step count is dimension 1 of item 1, while IPDeviceHandlerList sizes itself from
            // dimension 0 of the same item.
            _count = _db.Metadata[36][1].Dimensions[1];
            _handler = ipHandler;
        }
        #endregion

        #region indexer
        public string this[int index]
        {
            // Index 0 is step 1: for handler 2, index 0 reads key (36,1,2,1). Keep the index below
            // Count.
            get { return _db[new Key(36, 1, _handler, index + 1)][0]; }
            set { _db[new Key(36, 1, _handler, index + 1)][0] = value; }
        }

        public int Count { get { return _count; } }
        #endregion

    }
}
