/*
 * Declares the ACD group numbering screen by adding one GroupAccessCode column, bound to item
 * 19,1, that is 85 wide and auto-increments when values are pasted.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {

    /// <summary>
    /// Summary description for AcdGroupNumberingScreen.
    /// </summary>
    public class AcdGroupNumberingScreen : AcdGroupDataAbstractScreen {

        public AcdGroupNumberingScreen() {
            CaptionText = "Acd Grp Access Numbering";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(19, 1), "GroupAccessCode").SetAutoIncrementOnPaste().SetWidth(85));
        }
    }

}
