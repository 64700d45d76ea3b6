namespace Programmer.Screens2
{
	/// <summary>
	/// Provides the table of SWFE 1_02_02's with the bindings necessary for MBU Settings 3.
	/// </summary>
	public class IP1_02_02_MBUSettings3 : IP1_02_02_MBUAbstractSettings
	{
		public IP1_02_02_MBUSettings3()
			: base(5,10,13,14,24,26)
		{
			CaptionText = "MBU Settings 3";
		}
	}
}
