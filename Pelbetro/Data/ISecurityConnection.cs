namespace Pelbetro.Data
{
	/// <summary>
	/// ISecurityConnection provides an interface for the security file and the
	/// security log classes to interact with the IE.
	/// </summary>
	public interface ISecurityConnection
	{
		/// <summary>
		/// Downloads the Security file from the PBX.
		/// </summary>
		void DownloadSecurityFile();
		/// <summary>
		/// Uploads the Security and Audit files to the PBX.
		/// </summary>
		void UpLoadSecurityFile(byte[] sbytes,byte[] abytes );
		/// <summary>
		/// Downloads the Audit Log file from the PBX.
		/// </summary>
		void DownloadAuditLog();
		/// <summary>
		/// Uploads both the Security and Audit files.
		/// </summary>
		void UploadAuditLog(byte[] bytes );
	}
}
