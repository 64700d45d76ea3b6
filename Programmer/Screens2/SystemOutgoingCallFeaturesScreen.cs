/*
 * A form screen that edits the single item 38 of class 4.
 */
namespace Programmer.Screens2
{
	using Pelbetro.Data;
	using Programmer.Controls;

	/// <summary>発信機能制御 の概要の説明です。</summary>
	public class SystemOutgoingCallFeaturesScreen : AbstractFormScreen
	{
		public SystemOutgoingCallFeaturesScreen()
			: base(new Key(4, 38))
		{
		}
	}
}
