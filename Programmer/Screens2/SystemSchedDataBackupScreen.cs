/*
 * A form screen that edits element 20 of item 71 and element 3 of item 76, both in class 4.
 */
namespace Programmer.Screens2
{
	using Pelbetro.Data;
	using Programmer.Controls;

	/// <summary>スケジュールデータバックアップ の概要の説明です。</summary>
	public class SystemSchedDataBackupScreen : AbstractFormScreen
	{
		public SystemSchedDataBackupScreen()
			: base(new Key(4, 71, 20), new Key(4, 76, 3))
		{
		}
	}
}
