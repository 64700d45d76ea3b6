namespace Programmer.Models
{
	/// <summary>
	/// Routing entities of the optimized routing network: main remote n is n, branch n is 16 + n.
	/// </summary>
	public static class CCServerDisplayMetadata
	{
		public enum RoutingEntityType
		{
			MainRemote3 = 3,
			MainRemote10 = 10,
			SOLRELORBranch2 = 18
		}
	}
}
