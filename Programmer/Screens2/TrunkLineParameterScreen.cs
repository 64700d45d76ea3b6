/*
 * A trunk grid titled "Trunk Line Parameter" that adds two editable columns to its base columns:
 * line loss from item (11,18) and disconnect signal from item (11,19).
 */
namespace Programmer.Screens2
{
	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Programmer.Controls;
	using System.Windows.Forms;

	/// <summary>トランクラインパラメータ の概要の説明です。</summary>
	public class TrunkLineParameterScreen: TrunkAbstractScreen
	{
		public TrunkLineParameterScreen()
		{
			CaptionText = "Trunk Line Parameter";
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 18), "LineLoss"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 19), "DisconnectSignal"));
		}
	}
}
