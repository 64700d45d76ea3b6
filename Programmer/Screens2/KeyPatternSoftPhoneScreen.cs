namespace Programmer.Screens2
{
	/// <summary>
	/// The SoftPhone offers the keys of the 18KT phone; it has no preset layouts of its own.
	/// </summary>
	public class KeyPatternSoftPhoneScreen : KeyPattern18KTScreen
	{
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{
			return null;
		}
	}

	/// <summary>
	/// The SoftPhone on an attendant pattern (class 15), keyed as KeyPattern18KT_15Screen.
	/// </summary>
	public class KeyPatternSoftPhone_15Screen : KeyPattern18KT_15Screen
	{
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{
			return null;
		}
	}
}
