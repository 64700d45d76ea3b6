/*
 * Sends the ECS DLS command with mode, dateTime and sfu as its arguments, in that order; onDone's
 * reply is passed to setResponse, which ignores it.
 */
namespace Pelbetro.Programming {
	public class EcsDLS : EcsTransaction {

		private const string Command = "DLS";
		private readonly string mode;
		private readonly string dateTime;
		private readonly string sfu;

		public EcsDLS(string mode, string dateTime, string sfu) {
			this.mode = mode;
			this.dateTime = dateTime;
			this.sfu = sfu;
		}

		#region EcsTransaction Members

		override internal Packets.EcsMessage getCommand() {
			return new Packets.EcsMessage(Command, mode, dateTime, sfu);
		}

		override internal void setResponse(Packets.EcsMessage m) { /* no response */ }
		#endregion
	}
}
