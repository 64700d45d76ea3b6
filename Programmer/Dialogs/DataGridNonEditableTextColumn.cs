using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Text column of the licence grids that never opens its edit box, so a click only selects
	/// the row.
	/// </summary>
	class DataGridNonEditableTextColumn : DataGridTextBoxColumn
	{
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds,
			bool readOnly, string instantText, bool cellIsVisible)
		{
		}
	}
}
