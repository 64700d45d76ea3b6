namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 6.04.
	/// </summary>
	public class JaltetraGrid604Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid604Screen() : base(6, 4, "6.04") { }
	}
}
