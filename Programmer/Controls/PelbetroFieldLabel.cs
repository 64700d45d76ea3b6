/*
 * A fixed-width field label whose docking side doubles as its content position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Controls
{
  internal class PelbetroFieldLabel : Label
  {
    public PelbetroFieldLabel()
    {
      Dock = DockStyle.Left;
      Text = "label area";
      Width = 120;
    }


    public ContentAlignment ContentPosition
    {
      // Any right-aligned value docks left and every other value docks right, so the getter only
      // ever returns MiddleRight or MiddleLeft: setting TopLeft reads back as MiddleLeft.
      get { return Dock != DockStyle.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight; }
      set
      {
        switch (value)
        {
          case ContentAlignment.MiddleRight:
          case ContentAlignment.TopRight:
          case ContentAlignment.BottomRight:
            Dock = DockStyle.Left;
            break;

          default:
            Dock = DockStyle.Right;
            break;
        }
      }
    }
  }
}
