namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 4.06.
	/// </summary>
	public class JaltetraGrid406Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid406Screen() : base(4, 6, "4.06") { }
	}
}
