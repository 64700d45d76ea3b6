using System;

namespace FENROREX.Win32
{
	/// <summary>
	/// A RAS function failed; Number holds its error code
	/// </summary>
	public class RasException : ApplicationException
	{
		private readonly uint number;

		public RasException(uint code) : base("RAS error " + code)
		{
			number = code;
		}

		public uint Number
		{
			get { return number; }
		}

		/// <summary>
		/// Throws for any return code but 0 (success)
		/// </summary>
		public static void check(uint code)
		{
			if (code != 0)
				throw new RasException(code);
		}
	}
}
