namespace Pelbetro.Data
{
	/// <summary>
	/// The EVDOS classes that the code names by number.
	/// </summary>
	public sealed class PelbetroClass
	{
		private PelbetroClass() {}

		public static readonly ClassID _03 = new ClassID(3);
		public static readonly ClassID _26 = new ClassID(26);
	}
}
