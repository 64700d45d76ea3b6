/*
 * Grid of hunt groups with one editable access number column bound to class 7 item 2 and a
 * read-only ID row header. After normal painting, it draws a " (VM)" label into the row header of
 * the hunt group whose ID is 47. The label's position comes from stepping down row by row from the
 * bounds of the first cell.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Branding;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Screen for Hunt Group access number assignments.
	/// </summary>
	public class HuntGroupScreen : AbstractGridScreen
	{
		#region Initialization

		public HuntGroupScreen()
		{
			CaptionText = "Hunt Group Access #";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 2), "AccessNumber")
							.SetAutoIncrementOnPaste());
			System.Windows.Forms.DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "#";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 65;
			RowHeaderStyle = column;
		}

		#endregion Initialization

		#region Data Source

		protected override IList GetDataSource(Database database)
		{
			return new HuntGroupList(database);
		}

		#endregion Data Source

        #region Event Handlers

        /// <summary>
        /// The label is drawn after base.OnPaint so it is painted on top of the grid instead of
        /// being overwritten.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            paintRowHeader(e);
        }

        private void paintRowHeader(PaintEventArgs e)
        {
            if (ListManager != null)
            {
                Brush brush = new SolidBrush(HeaderForeColor);

                // The label starts to the right of the ID text. With an 8-point header font the
                // indent is 15 + 16 = 31 pixels, and its width is whatever remains of the row
                // header minus 2.
                int leftIndent = 15 + (int)(HeaderFont.Size * 2.0);
                int topIndent = 1;
                if (ListManager.Count > 0) {
                    // The bounds of cell (0,0) give the starting top; each loop pass then moves
                    // the label rectangle down one row.
                    Rectangle rectangle = GetCellBounds(0, 0);
                    RectangleF labelBounds = new RectangleF(
                            leftIndent,
                            rectangle.Top + 2,
                            TableStyles[0].RowHeaderWidth - leftIndent - 2,
							Font.Height);

                    // Rows are stepped by the cell height plus one pixel.
                    int rowHeight = rectangle.Height + 1;

                    // topIndent becomes the lower edge of the column header (1 + header font
                    // height + 6); a label whose top is not below it is skipped, so nothing is
                    // drawn over the header.
                    topIndent += HeaderFont.Height + 6;

                    // The loop ends at the last row, once the label would start below the
                    // control's bottom edge, or right after the one label is drawn.
                    for (int i = 0; i < ListManager.Count && labelBounds.Top < Height; i++) {
                        if (topIndent < labelBounds.Top) {
                            HuntGroup huntGroup = (HuntGroup)ListManager.List[i];
                            if (huntGroup.ID == 47) {
                                e.Graphics.DrawString(" (VM)", Font, brush, labelBounds);
                                break;
                            }
                        }

                        labelBounds.Offset(0, rowHeight);
                    }
                }
            }
        }

        #endregion Event Handlers
	}
}
