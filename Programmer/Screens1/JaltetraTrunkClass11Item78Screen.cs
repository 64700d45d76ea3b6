/*
 * Trunk screen with a fixed caption and one column for item 11.78. The column is repeated with
 * ColumnRepetition.All, set 40 wide and centered.
 */
namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraTrunkClass11Item78Screen.
	/// </summary>
	public class JaltetraTrunkClass11Item78Screen : TrunkAbstractScreen
	{
		public JaltetraTrunkClass11Item78Screen()
		{
			CaptionText = "JaltetraTrunk Class11 Item 78";

			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(  new Pelbetro.Data.ItemNumber(11,78)
				, "Item78" ).SetRepeated(Programmer.Controls.ColumnRepetition.All).SetWidth(40).SetAlignment( System.Windows.Forms.HorizontalAlignment.Center ));
		}
	}
}
