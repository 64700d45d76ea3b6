using System;
using FENROREX.Primitives;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// The client list of an IwCtrlMsgManager under its lock, with the most clients it takes.
    /// </summary>
    public class ClientListWrapper<T> : SyncWrapper<T>
    {
        public int Limit;

        public ClientListWrapper(T r) : base(r) { }
    }
}
