using System;
using System.Drawing;
using System.Windows.Forms;
namespace FENROREX.GUI {

    /// <summary>
    /// A grid whose rows can be reordered by drag and drop.
    /// </summary>
    public class DragAndDropDataGridView : DataGridView
    {
        #region declarations

        private System.Drawing.Rectangle DragDropRectangle; // the mouse rectangle to trigger the drag drop
        private int DragDropCurrentIndex = -1; // the row index of the actual mouse position
        private int DragDropSourceIndex; // the row we want to drag and drop
        private int DragDropTargetIndex; // the row the drop should be inserted
        /// <summary>
        /// Only 1 is ever assigned in the code shown, so the branches for 0 are never taken.
        /// </summary>
        private int DragDropType; // 0=Column, 1=Row

        #endregion declarations

        Type _rowType;
        public DragAndDropDataGridView()
        {
	    // AllowDrop also serves as the switch for reordering rows in the mouse handlers.
	    AllowUserToResizeRows = false;
	    SelectionMode = DataGridViewSelectionMode.CellSelect;
	    AllowUserToOrderColumns = false;
	    AllowDrop = true;
            Size = new Size(300, 200);
        }

        public void SetRowType(Type typ)
        {
            _rowType = typ;
        }

        /// <summary>
        /// fired when a column header is being clicked: if left click set
        /// the selection mode to <c cref="DataGridViewSelectionMode.ColumnHeaderSelect" />
        /// if currently else than that; if right click additionally select the column if
        /// currently no column is selected (or can select more columns)
        /// </summary>
        /// <param name="e">DataGridViewCellMouseEventArgs that provides the mouse position, the column index and
        /// indicated wich button was clicked</param>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                        Columns[e.ColumnIndex].Selected = true;
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    if (SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                    }

                    if (SelectedColumns.Count <= 1)
                    {
                        ClearSelection();
                        Columns[e.ColumnIndex].Selected = true;
                    }
                }
            }
            base.OnColumnHeaderMouseClick(e);
        }

        /// <summary>
        /// fired when a row header is being clicked: if left click set
        /// the row selection mode to <c cref="DataGridViewSelectionMode.RowHeaderSelect" />
        /// if currently else than that; if right click additionally select the row if
        /// currently no row is selected (or can select more rows)
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                        Rows[e.RowIndex].Selected = true;
                        CurrentCell = this[0, e.RowIndex];
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    if (SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    }

                    if (SelectedRows.Count <= 1)
                    {
                        ClearSelection();
                        Rows[e.RowIndex].Selected = true;
                        CurrentCell = this[0, e.RowIndex];
                    }
                }
            }

            base.OnRowHeaderMouseClick(e);
        }

        /// <summary>
        /// fired when the data grid cell is being clicked: if left click set
        /// the selection mode to <c cref="DataGridViewSelectionMode.CellSelect" />
        /// if currently else than that; if right click additionally select the cell if
        /// currently no cell is selected (or can select more cells)
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (SelectionMode != DataGridViewSelectionMode.CellSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.CellSelect;
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    if (SelectionMode != DataGridViewSelectionMode.CellSelect)
                    {
                        SelectionMode = DataGridViewSelectionMode.CellSelect;
                    }

                    if (SelectedCells.Count <= 1)
                    {
                        ClearSelection();
                        this[e.ColumnIndex, e.RowIndex].Selected = true;
                        CurrentCell = this[e.ColumnIndex, e.RowIndex];
                    }
                }
            }
            base.OnCellMouseClick(e);
        }

        /// <summary>
        /// Overrides the OnMouseDown event
        /// the click location will be saved and marked as possible drag source (if the dgv allows row sorting)
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (AllowDrop == true) // is the row sorting activated?
            {
                // A drag can start only from a row header (ColumnIndex -1) of a row that is
                // already selected.
                if (HitTest(e.X, e.Y).ColumnIndex == -1 && HitTest(e.X, e.Y).RowIndex > -1)
                {
                    if (Rows[HitTest(e.X, e.Y).RowIndex].Selected)
                    {
                        DragDropType = 1;
                        Size dragSize = SystemInformation.DragSize;
                        // The rectangle is centred on the press point. The drag begins only once
                        // the mouse leaves it, so ordinary clicks do not start a drag.
                        DragDropRectangle = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
                        DragDropSourceIndex = HitTest(e.X, e.Y).RowIndex;
                    }
                    else
                    {
                        // An empty rectangle marks that no drag is pending, and OnMouseMove checks
                        // for it.
                        DragDropRectangle = System.Drawing.Rectangle.Empty;
                    }
                }
                else
                {
                    DragDropRectangle = System.Drawing.Rectangle.Empty;
                }
            }
            else
            {
                DragDropRectangle = System.Drawing.Rectangle.Empty; // sorting not activated
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Overrides the OnMouseMove event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (AllowDrop == true // check if sorting by drag and drop is allowed
                && (e.Button & MouseButtons.Left) == MouseButtons.Left  // check if we are in dragndrop modus
                && DragDropRectangle != System.Drawing.Rectangle.Empty // check if drag rectangle is valid
                && !DragDropRectangle.Contains(e.X, e.Y) // check if the mouse moved out of the allowed rectangle
                && DragDropType != 0
                && DragDropType == 1)
            {
                // The DataGridViewRow itself is the drag data, stored under its own runtime type.
                // SetRowType must name that type if it is a derived row class.
                DoDragDrop(this.Rows[DragDropSourceIndex], DragDropEffects.Move); // perform the drag and drop, set row as data
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Overrides the OnDragOver event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDragOver(DragEventArgs e)
        {
            if (AllowDrop)
            {
                e.Effect = DragDropEffects.Move; // add drag icon
                if (DragDropType == 0)
                {
                    // Not relevant for rows
                }
                else if (DragDropType == 1)
                {
                    // The drag coordinates are in screen space and have to be converted to client
                    // coordinates before HitTest.
                    int dragDropCurrentPosition = HitTest(PointToClient(new Point(e.X, e.Y)).X, PointToClient(new Point(e.X, e.Y)).Y).RowIndex;
                    // The grid is repainted only when the hovered row changes, which limits
                    // redraws while dragging.
                    if (DragDropCurrentIndex != dragDropCurrentPosition)
                    {
                        DragDropCurrentIndex = dragDropCurrentPosition;
                        Invalidate(); // redraw the whole grid
                    }
                }
            }

            base.OnDragOver(e);
        }

        /// <summary>
        /// Overrides the OnDragDrop method: (1) is there anything need to be changed
        /// (2) the reorder
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            if (AllowDrop && drgevent.Effect == DragDropEffects.Move)
            {
                Point dragDropPosition = PointToClient(new Point(drgevent.X, drgevent.Y));// transform the point location to a client point
                if (DragDropType == 0)
                {
                    // Not relevant for rows
                }
                else if (DragDropType == 1)
                {
                    DragDropTargetIndex = HitTest(dragDropPosition.X, dragDropPosition.Y).RowIndex;
                    // Below the rows, HitTest gives -1 and the drop is ignored. The check on
                    // DragDropCurrentIndex excludes hovering the last row.
                    if (DragDropTargetIndex > -1 && DragDropCurrentIndex < RowCount - 1)
                    {
                        // Resetting this removes the red insertion line on the next paint.
                        DragDropCurrentIndex = -1;
                        DataGridViewRow tmpRow = null;
                        if( _rowType != null ) {
                            tmpRow = drgevent.Data.GetData(_rowType) as DataGridViewRow;
                        } else {
                            tmpRow = drgevent.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                        }
                        // With exactly three rows, if no row can be read from the drag data, the
                        // other of the first two rows is used.
                        if( tmpRow == null && this.RowCount > 2 && this.RowCount <= 3 ) {
                            if (this.DragDropTargetIndex == 0)
                            {
                                tmpRow = this.Rows[1];
                            }
                            else if (this.DragDropTargetIndex == 1)
                            {
                                tmpRow = this.Rows[0];
                            }
                        }
                        if (tmpRow != null && DragDropSourceIndex != DragDropTargetIndex)
                        {
                            // The row is removed before it is inserted. After removal, a target
                            // index greater than the source is moved back by one, so the row
                            // lands above the row hit.
                            Rows.RemoveAt(DragDropSourceIndex);
                            if (DragDropTargetIndex > DragDropSourceIndex)
                            {
                                DragDropTargetIndex--;
                            }
                            Rows.Insert(DragDropTargetIndex, tmpRow);
                            Rows[DragDropTargetIndex].Selected = true;
                            // The current cell is set to column 0, which needs at least one
                            // column.
                            CurrentCell = this[0, DragDropTargetIndex];
                        }
                    }
                }
            }

            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// Overrides the OnCellPainting event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // A red line is drawn along the top edge of the hovered row to mark the insertion
            // point. The last row gets no line.
            if (DragDropCurrentIndex > -1)
            {
                if (DragDropType == 0)
                {
                    if (e.ColumnIndex == DragDropCurrentIndex && DragDropCurrentIndex < ColumnCount - 1)
                    {
                        Pen columnPen = new Pen(Color.Red, 1);
                        e.Graphics.DrawLine(columnPen, e.CellBounds.Left - 1, e.CellBounds.Top,
                            e.CellBounds.Left - 1, e.CellBounds.Bottom);
                    }
                }
                else if (DragDropType == 1)
                {
                    if (e.RowIndex == DragDropCurrentIndex && DragDropCurrentIndex < RowCount - 1)
                    {
                        // A new Pen is created for every cell painted in the hovered row.
                        Pen rowPen = new Pen(Color.Red, 1);
                        e.Graphics.DrawLine(rowPen, e.CellBounds.Left, e.CellBounds.Top - 1,
                            e.CellBounds.Right, e.CellBounds.Top - 1);
                    }
                }
            }

            base.OnCellPainting(e);
        }
    }
}
