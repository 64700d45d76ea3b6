/*
 * Shows agent wrap-up, unavailable and transfer-priority settings as columns bound to items 10 to
 * 14 and 5 of class 20. The rows, the Agent header and the Name column come from
 * AcdAgentAbstractScreen, whose constructor runs first, so Name is added ahead of these six
 * binders.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public class AcdAgentCOSFeatures : AcdAgentAbstractScreen
    {
        public AcdAgentCOSFeatures()
        {
            CaptionText = "ACD Agent - Features";

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 10), "WrapupType"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 11), "WrapupMethod"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 12), "WrapupTime"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 13), "UnavailableMethod"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 14), "UnavailableTransitionTime"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 5), "TransferPriority"));
        }
    }
}
