namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 2.68.
	/// </summary>
	public class JaltetraGrid268Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid268Screen() : base(2, 68, "2.68") { }
	}
}
