namespace Programmer.Screens2
{
	/// <summary>
	/// The SoftPhone template: the ECS soft phone shows the keys of the 18-key template.
	/// </summary>
	public class KeyPatternSoftPhoneScreen : KeyPattern18KTScreen
	{
	}

	/// <summary>
	/// The SoftPhone template for the class 15 patterns.
	/// </summary>
	public class KeyPatternSoftPhone_15Screen : KeyPatternSoftPhoneScreen
	{
	}
}
