/*
 * Shows a trunk grid with three more columns from class 11: items 24, 45 and 46. They are bound to
 * the automatic-answer line and its two message properties.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

using Programmer.Controls;


namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for TrunkAutoAnswerScreen.
	/// </summary>
	public class TrunkAutoAnswerScreen : TrunkAbstractScreen
	{
		public TrunkAutoAnswerScreen()
		{
			CaptionText = "Trunk Automatic Answer";
			Binders.Add( new ColumnBindingDescriptor(
				new ItemNumber(11, 24 ), "AutomaticAnswerLine" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new ItemNumber(11, 45 ), "AutoAnswerMsg1" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new ItemNumber(11, 46 ), "AutoAnswerMsg2" ) );
		}

	} // TrunkAutoAnswerScreen
}
