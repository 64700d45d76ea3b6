namespace Pelbetro.Data
{
	/// <summary>
	/// Classes the network screens name by what they hold (class numbers from their comments:
	/// Module and ModuleCard class 1, MGS class 3).
	/// </summary>
	public static class ClassIDs
	{
		public static readonly ClassID Module = new ClassID(1);
		public static readonly ClassID ModuleCard = new ClassID(1);
		public static readonly ClassID MGS = new ClassID(3);
	}

	/// <summary>
	/// File and class numbers within CBBlockFile1 (as the congestion level 1 and 2 screens give them:
	/// class 1, subclass 2).
	/// </summary>
	public enum CBBlockFile1Class
	{
		CallVectors = 1,
		EqualAccess = 2
	}
}
