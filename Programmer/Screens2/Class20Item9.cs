using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
  /// <summary>
  /// ACD agent grid of class 20 item 9, which the Jaltetra item map shows on its own.
  /// </summary>
  public class Class20Item9 : AcdAgentAbstractScreen
  {
    public Class20Item9()
    {
      this.CaptionText = "ACD Agent - Item 9";

      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 9), "Item9"));
    }
  }
}
