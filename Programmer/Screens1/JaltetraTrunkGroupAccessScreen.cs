/*
 * Extends JaltetraTrunkGroupAssociationScreen with a caption and one more bit-field column for
 * item (11, 24). The column repeats by ColumnRepetition.Third, and a checked cell marks a
 * restricted trunk.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens1
{
	public class JaltetraTrunkGroupAccessScreen : JaltetraTrunkGroupAssociationScreen
	{
		public JaltetraTrunkGroupAccessScreen() {
			CaptionText = "Trunk Group Incoming Restrictions (Restricted trunks are checked)";
			CaptionVisible = true;
			// Added after the base constructor has run, so this column joins whatever columns the
			// base screen has already registered.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(11, 24), "GroupRestrictions")
					.SetRepeated(ColumnRepetition.Third)
					.SetBitField()
					.SetWidth(25)
			);
		}
	}
}
