using System;

namespace FENROREX.Services
{
    /// <summary>
    /// Base of the objects that Remoting publishes.
    /// </summary>
    public abstract class RemotingObject : MarshalByRefObject
    {
    }
}
