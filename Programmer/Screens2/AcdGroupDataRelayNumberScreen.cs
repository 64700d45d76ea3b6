/*
 * Sets up an ACD group screen that inherits its behaviour from AcdGroupDataAbstractScreen and only
 * supplies a caption and five relay-level column bindings.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
  public class AcdGroupDataRelayNumberScreen : AcdGroupDataAbstractScreen
  {
    public AcdGroupDataRelayNumberScreen() 
    {
      this.CaptionText = "ACD Group Relay Number";
      // Add all the bindings to the grid
      this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 12, 0, 1), "RelayLevel1").SetWidth(45));
      // The five keys differ only in their last argument, 1 through 5, which matches the level
      // number in each property name. Levels 4 and 5 get wider columns.
      this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 12, 0, 2), "RelayLevel2").SetWidth(45));
      this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 12, 0, 3), "RelayLevel3").SetWidth(45));
      this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 12, 0, 4), "RelayLevel4").SetWidth(60));
      this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 12, 0, 5), "RelayLevel5").SetWidth(65));
    }
  }
}
