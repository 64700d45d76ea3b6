/*
 * Holds the system ID string that LicenseUninstall sends with its command.
 */
namespace Pelbetro.Programming {
	public class LicenseUninstallRequest {
		private readonly string _serial;
		public LicenseUninstallRequest(string systemId) {
			_serial = systemId;
		}

		public string SystemID {
			get { return _serial; }
		}
	}
}
