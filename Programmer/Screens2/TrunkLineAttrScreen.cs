/*
 * Puts six more columns on the trunk grid that TrunkAbstractScreen builds. Each column is bound by
 * a ColumnBindingDescriptor to one item of class 11 and shown under the field name given with it,
 * so every trunk row shows these six line attributes.
 */
using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// Grid of trunk line attributes; automatic answer (11.24) is on the AutoAnswer screen.
    /// </summary>
    public class TrunkLineAttrScreen : TrunkAbstractScreen
    {
        public TrunkLineAttrScreen()
        {
            this.CaptionText = "Trunk Line Attribute";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 22), "DNDCOOverideRing"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 23), "UCDLine"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 25), "DISALine"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 26), "AttendantInterceptLine"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 27), "UNALine"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 28), "UNARelayNo"));
        }
    }
}
