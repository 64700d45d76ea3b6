using System.Drawing;
using FENROREX.GUI;
using FENROREX.Licensing;

//
// Programmer.Dialogs.DataGridMarkedColumn
// =======================================
// 
// Implements a check box column for a grid of licenses
//

namespace Programmer.Dialogs
{
	/// <summary>
	/// Bool column that leaves the cell blank for rows that already hold a full license key
	/// </summary>
	class DataGridMarkedColumn : System.Windows.Forms.DataGridBoolColumn
	{
		protected override void Paint(Graphics g, Rectangle bounds,
			System.Windows.Forms.CurrencyManager source, int rowNum,
			Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			InternetLicenseData lic = source.List[rowNum] as InternetLicenseData;
			string key = (lic == null ? null : lic.LicenseKey);
			// Only a key of exactly 32 characters counts as full. A missing row object, a null key
			// or any other length paints the normal check box.
			if ( key==null || key.Length!=32 )
			{
				base.Paint(g, bounds, source, rowNum,
					backBrush, foreBrush, alignToRight);
				return;
			}
			// Painting just the background leaves a full-key row's cell blank.
			g.FillRectangle(backBrush, bounds);
		}
	}
}
