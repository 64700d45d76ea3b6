/*
 * Issues the ECS command SFB with no parameters; the reply holds nothing this transaction keeps,
 * so setResponse does nothing.
 */
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
    /// <summary>
    /// Summary description for EcsSystemFileBackup.
    /// </summary>
    public class EcsSystemFileBackup : EcsTransaction
    {
        private const string Command = "SFB";

        internal override EcsMessage getCommand()
        {
            return new EcsMessage(Command, new string[0]);
        }

        internal override void setResponse(EcsMessage m)
        {
            //nothing to do
        }
    }
}
