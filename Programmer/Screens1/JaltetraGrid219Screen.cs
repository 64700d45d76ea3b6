namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 2.19.
	/// </summary>
	public class JaltetraGrid219Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid219Screen() : base(2, 19, "2.19") { }
	}
}
