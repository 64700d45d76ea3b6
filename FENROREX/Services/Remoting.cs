using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace FENROREX.Services
{
    /// <summary>
    /// Provides remoting services.
    /// </summary>
    public sealed class Remoting
    {
        /// <summary>
        /// Only static members are used, so the constructor is hidden to prevent instances.
        /// </summary>
        private Remoting() 
        { 
        }

        /// <summary>
        /// Registers the remoting service.
        /// </summary>
        /// <param name="ro">A Remoting Object interface.</param>
        /// <param name="port">The port to listen to.</param>
        /// <param name="name">The moniker name.</param>
        /// <returns>The remoting service information.</returns>
        public static RemotingParameters Register(RemotingObject ro, int port, string name)
        {
            // Each call creates and registers a new channel listening on port; Unregister releases
            // it through the returned parameters.
            TcpChannel ch = new TcpChannel(port);
            // Passing false registers the channel without security, so traffic is neither
            // encrypted nor signed.
            ChannelServices.RegisterChannel(ch, false);

            // Publishes ro under the URI name; clients must use that same name in the URL.
            ObjRef ra = RemotingServices.Marshal(ro, name);
            RemotingParameters rp = new RemotingParameters(port, ra, ch);

            return rp;
        }

        /// <summary>
        /// Unregisters the remoting service.
        /// </summary>
        /// <param name="rp">The remoting service information.</param>
        /// <param name="ro">A Remoting Object interface.</param>
        public static void Unregister(RemotingParameters rp, RemotingObject ro)
        {
            // rp must not be null. Steps run object first, channel last, each skipped if absent.
            if (rp.Service != null)
                RemotingServices.Unmarshal(rp.Service);

            if (ro != null)
                RemotingServices.Disconnect(ro);

            if (rp.Channel != null)
                ChannelServices.UnregisterChannel(rp.Channel);
        }

        /// <summary>
        /// Forms the connection URL.
        /// </summary>
        /// <param name="server">The server name.</param>
        /// <param name="port">The port.</param>
        /// <param name="name">The moniker.</param>
        /// <returns>A formatted remoting URL string.</returns>
        public static string URL(string server, int port, string name)
        {
            string url;

            url = "tcp://" + server + ":" + port + "/" + name;

            return (url);
        }
    }

    /// <summary>
    /// The remoting container.
    /// </summary>
    public sealed class RemotingParameters
    {
        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="p">Port.</param>
        /// <param name="svc">Service.</param>
        /// <param name="ch">Channel.</param>
        public RemotingParameters(int p, ObjRef svc, TcpChannel ch)
        {
            Port = p;
            Service = svc;
            Channel = ch;
        }

        public readonly int Port;
        public readonly ObjRef Service;
        public readonly TcpChannel Channel;
    }
}
