using Pelbetro.Data;

namespace Programmer.Models
{
	/// <summary>
	/// The database classes the trunk model reads, by name.
	/// </summary>
	public static class ADK
	{
		public const int TrunkDefinitions = 11;
		public const int TrunkOptions = 23;
		public const PelbetroBlock SystemTable = PelbetroBlock.IP;

		/// <summary>
		/// Classes of the system table: PortMapping holds, per card, the system its slot belongs to.
		/// </summary>
		public enum SystemTable1
		{
			PortMapping = 78
		}
	}
}
