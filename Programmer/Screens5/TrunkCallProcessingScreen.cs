/*
 * Adds four class 11 columns to the trunk grid. Item 40 appears twice, at second indexes 1 and 2,
 * with custom headers and widths, followed by items 27 and 20 with their default settings.
 */
namespace Programmer.Screens5
{
	using System.Runtime.InteropServices;		// StructLayout, FieldOffset

	using System.Windows.Forms;



	using Programmer.Controls;
	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Pelbetro.DB;		// Database


	/// <summary>
	///	Summary of TrunkCallProcessingScreen.
	/// </summary>
	public class TrunkCallProcessingScreen : TrunkAbstractScreen
	{
		public TrunkCallProcessingScreen()
		{
			CaptionText	= "Trunk Call Processing";

			// The fourth Key argument picks which item 40 entry the column shows, and the header
			// tells day from night.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 40, 0, 1), "Item40_1").SetHeaderText("Day: DIL to Hunt Grp.").SetWidth(115));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 40, 0, 2), "Item40_2").SetHeaderText("Night: DIL to Hunt Grp.").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 27), "Item27"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 20), "Item20"));
		}
	}
}
