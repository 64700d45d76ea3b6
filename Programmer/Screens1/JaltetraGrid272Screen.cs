namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 2.72.
	/// </summary>
	public class JaltetraGrid272Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid272Screen() : base(2, 72, "2.72") { }
	}
}
