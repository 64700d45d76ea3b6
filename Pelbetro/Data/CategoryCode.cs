namespace Pelbetro.Data
{
	/// <summary>
	/// This is here for use when we parse the ESN and know whether it is PBX
	/// or ACD.
	/// </summary>
	public enum CategoryCode
	{
		/// <summary>
		/// The values start at 1, so a default of 0 is not a defined member.
		/// </summary>
		PBX = 1, ACD = 2
	}
}
