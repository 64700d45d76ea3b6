namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 2.80.
	/// </summary>
	public class JaltetraGrid280Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid280Screen() : base(2, 80, "2.80") { }
	}
}
