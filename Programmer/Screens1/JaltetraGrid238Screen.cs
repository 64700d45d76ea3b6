namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 2.38.
	/// </summary>
	public class JaltetraGrid238Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid238Screen() : base(2, 38, "2.38") { }
	}
}
