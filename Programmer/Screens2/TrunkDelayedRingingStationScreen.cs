/*
 * A trunk grid that adds to its base columns one for item (11,33), the delayed ringing stations.
 * The column uses blank repetition and extension mode and is narrow and centred.
 */
namespace Programmer.Screens2
{
	#region 使用するネームスペース

	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Programmer.Controls;
	using System.Windows.Forms;

	#endregion

	/// <summary>遅延着信 の概要の説明です。</summary>
	public class TrunkDelayedRingingStationScreen : TrunkAbstractNoAccessNoScreen
	{
		public TrunkDelayedRingingStationScreen()
		{
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 33), "DelayedRingingStations").
				SetRepeated(ColumnRepetition.Blank).SetExtensionMode().SetWidth(40).SetAlignment(HorizontalAlignment.Center));
		}
	}
}
