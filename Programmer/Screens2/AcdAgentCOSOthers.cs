/*
 * Sets up an ACD agent screen that inherits everything from AcdAgentAbstractScreen except its
 * caption and six column bindings. Each binding pairs an ItemNumber whose first argument is 20
 * with a named property.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
  public class AcdAgentCOSOthers : AcdAgentAbstractScreen
  {
    public AcdAgentCOSOthers()
    {
      this.CaptionText = "ACD Agent - Other Features";

      // The bindings are not in item-number order: the second ItemNumber argument runs 16, 7, 8,
      // 9, 15, 6.
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 16), "SupervisorCallDuration"));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 7), "AutomaticConnection"));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 8), "AutomaticConnectionTime"));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 9), "Item9"));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 15), "QualifyCodeEnable"));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 6), "ForcedQualifyCode"));
    }
  }
}
