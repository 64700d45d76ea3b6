namespace Pelbetro.Configuring
{
	/// <summary>
	/// Member numbers of the optimized routing network: remote n is n, branch n is 16 + n.
	/// </summary>
	public static class OptimizedRoutingDefines
	{
		public enum MemberTypes
		{
			REMOTES_2 = 2,
			IPKTBRANCH_1 = 17
		}
	}
}
