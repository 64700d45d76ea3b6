/*
 * A form screen whose fields come from three Keys with first argument 42, passed to the base.
 */
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Screens2
{
  public class Class42ProxyScreen : AbstractFormScreen
  {
    public Class42ProxyScreen() : base(new Key(42, 4), new Key(42, 6), new Key(42, 7))
    {
    }
  }
}
