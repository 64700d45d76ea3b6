/*
 * A DataGridTableStyle preset with black-on-white cells, alternating WhiteSmoke rows, Gainsboro
 * grid lines and system-coloured headers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Controls
{
  public class PelbetroDataGridTableStyle : DataGridTableStyle
  {
    public PelbetroDataGridTableStyle() : this(null)
    {
    }

    public PelbetroDataGridTableStyle(object dataSource)
    {
      ForeColor = Color.Black;
      BackColor = Color.White;
      AlternatingBackColor = Color.WhiteSmoke;
      GridLineColor = Color.Gainsboro;
      HeaderForeColor = SystemColors.ControlText;
      HeaderBackColor = SystemColors.Control;
      // Maps by the source's runtime type name, so a source of type Foo maps to "Foo"; the
      // parameterless constructor leaves MappingName unset.
      if (dataSource != null)
        MappingName = dataSource.GetType().Name;
    }
  }
}
