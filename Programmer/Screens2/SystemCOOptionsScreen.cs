/*
 * A form screen that edits items 10 through 16 of class 2 together, as fields of one screen.
 */
namespace Programmer.Screens2
{
	using Pelbetro.Data;
	using Programmer.Controls;

	/// <summary>CO条件とオプション の概要の説明です。</summary>
	public class SystemCOOptionsScreen : AbstractFormScreen
	{
		public SystemCOOptionsScreen()
			: base(new Key(2, 10), new Key(2, 11), new Key(2, 12), new Key(2, 13), new Key(2, 14), new Key(2, 15), new Key(2, 16))
		{
		}
	}
}
