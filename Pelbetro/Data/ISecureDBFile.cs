namespace Pelbetro.Data
{
	/// <summary>
	/// Contains all of the Ssecurity signature related stuff.
	/// </summary>
	public interface ISecureDBFile
	{
		/// <summary>
		/// Get and set act on the same secure string.
		/// </summary>
		string GetPbxSecureString();
		void SetPbxSecureString(string str);
	}
}
