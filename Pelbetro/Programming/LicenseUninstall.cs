/*
 * Sends the ECS LID command with the request's system ID as its only argument, and no reply data
 * is read. A null request throws when Start calls getCommand.
 */
namespace Pelbetro.Programming {
	public class LicenseUninstall : EcsTransaction {

		private const string Command = "LID";
		private readonly LicenseUninstallRequest input;
		public LicenseUninstall(LicenseUninstallRequest request) {
			input = request;
		}
		public LicenseUninstallRequest Request {
			get { return input; }
		}

		#region EcsTransaction Members

		override internal Packets.EcsMessage getCommand() {
			return new Packets.EcsMessage(Command, input.SystemID);
		}
		override internal void setResponse(Packets.EcsMessage m) { /* no response */ }
		#endregion

	}
}
