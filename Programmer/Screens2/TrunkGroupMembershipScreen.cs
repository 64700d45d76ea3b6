/*
 * Trunk group grid with one check-box column per group, repeated over the Assigned values
 * inherited from the base rows and bound to item (29, 3). GetSelectKeys swaps E1 and E2 of the
 * base's select keys.
 */
using Pelbetro.Metadata;
using Programmer.Controls;
using Pelbetro.Data;



namespace Programmer.Screens2
{
    public class TrunkGroupMembershipScreen : TrunkGroupAssociationScreen
    {
        public TrunkGroupMembershipScreen()
        {
            CaptionText = "Trunk Group Assignments (Assigned trunks are checked)";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 3), "GroupAssignments").SetRepeated(ColumnRepetition.ScanRepeatColumn).SetBitField().SetWidth(25));
        }

        public override Key[] GetSelectKeys()
        {
            // Each non-null key gets E1 and E2 swapped: (29, 3, 5, 2) becomes (29, 3, 2, 5). Null
            // entries are skipped, so the array keeps its original length and any unused slots
            // stay null at the end.
            Key[] src = base.GetSelectKeys();
            Key[] rtn = new Key[src.Length];
            int i = 0;
            foreach (Key k in src)
                if (k != null)
                {
                    Key x = new Key(k.Class, k.Item, k.E2, k.E1);
                    rtn[i++] = x;
                }
            return rtn;
        }
    }
}
