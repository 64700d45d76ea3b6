namespace Programmer.Screens2
{
	/// <summary>
	/// The 18-key template for the class 15 patterns: the keys of KeyPattern18KTScreen.
	/// </summary>
	public class KeyPattern18KT_15Screen : KeyPattern18KTScreen
	{
	}
}
