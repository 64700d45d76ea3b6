/*
 * A form screen titled DNIS Features, built by its base from three Keys whose first argument is
 * 25.
 */
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
  public class DNISFeaturesScreen : AbstractFormScreen
  {
    public DNISFeaturesScreen() : base(new Key(25, 4), new Key(25, 5), new Key(25, 6)) 
    {
      CaptionText = "DNIS Features";
    }
  }
}
