using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// A text column whose cells are shown but never opened for editing.
	/// </summary>
	public class DataGridNonEditableTextColumn : DataGridTextBoxColumn
	{
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
		}
	}
}
