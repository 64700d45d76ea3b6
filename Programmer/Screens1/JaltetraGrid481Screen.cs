namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 4.81.
	/// </summary>
	public class JaltetraGrid481Screen : Programmer.Screens2.ElementGridScreen
	{
		public JaltetraGrid481Screen() : base(4, 81, "4.81") { }
	}
}
