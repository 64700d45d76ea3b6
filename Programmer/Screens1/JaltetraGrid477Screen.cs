namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 4.77.
	/// </summary>
	public class JaltetraGrid477Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid477Screen() : base(4, 77, "4.77") { }
	}
}
