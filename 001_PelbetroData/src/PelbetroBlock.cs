namespace Pelbetro.Data
{
	/// <summary>
	/// This enum describes the different memory regions that we must be able to key into in an integrated
	/// system.
	/// </summary>
	public enum PelbetroBlock
	{
		/// <summary>
		/// Values are listed out of order, but each is set explicitly; CB is 1 and IP is 2.
		/// </summary>
		EVDOS = 0, IP = 2, CB = 1, Register = 3, VM = 4, OPT=5, TDM = 6, ECSInfo = 7
	}
}
