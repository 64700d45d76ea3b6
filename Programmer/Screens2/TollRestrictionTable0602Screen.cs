/*
 * Shows class 6 item 2 as a grid with one row per element and nine columns, each bound to a field
 * number of the same item. The screen publishes DialTableChanged. It raises this event with an
 * integer parsed from a cell when editing starts, or when the current cell moves, in any column
 * after the first. Handlers are kept in one delegate field, updated without locks by a
 * compare-and-swap loop.
 */
using System;
using System.Threading;
using Programmer.Models;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    /// <summary>
    /// Screen for toll restriction table of 06.02 item
    /// </summary>
    public class TollRestrictionTable0602Screen:AbstractGridScreen
    {
        public TollRestrictionTable0602Screen()
        {
            CaptionText = "Toll Restriction Plan Table";

			// The row header binds to the row's E1 property and is read-only.
			DataGridColumnStyle rhs = new DataGridTextBoxColumn();
            rhs.HeaderText = "#";
            rhs.MappingName = "E1";
            rhs.ReadOnly = true;
            rhs.Width = 25;
            this.RowHeaderStyle = rhs;
            // FirstField sets no field number. The following columns set field numbers 1 to 8.
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "FirstField").SetWidth(60));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "SecondField").SetFieldNumber(1).SetWidth(40));            
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "ThirdField").SetFieldNumber(2).SetWidth(35));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "FourthField").SetFieldNumber(3).SetWidth(35));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "FifthField").SetFieldNumber(4).SetWidth(35));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "SixthField").SetFieldNumber(5).SetWidth(35));            
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "SeventhField").SetFieldNumber(6).SetWidth(35));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "EighthField").SetFieldNumber(7).SetWidth(35));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 2), "NinthField").SetFieldNumber(8).SetWidth(35));
            // With this handler, moving to a cell also raises DialTableChanged, not just starting
            // an edit.
            this.CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
        }

        protected override IList GetDataSource(Database database)
        {
            Database db = database;
            // There is one row per index of the first dimension. Each key is (6, 2, i + 1), so i =
            // 0 addresses element 1.
            int dim0 = db.Metadata.Classes[6].Items[2].Dimensions[0];
            ElementWrapper[] res = new ElementWrapper[dim0];            
			for (int i=0; i<dim0; i++)
            {
                Key k = new Key(6,2,i+1);
                res[i] = new ElementWrapper(db, k);
            }
            return res;
        }        

        public delegate void RelatedIndexChangeCallback(object sender, int tableID);
        /// <summary>
        /// Holds every handler subscribed to DialTableChanged, combined, or null when there are
        /// none.
        /// </summary>
        RelatedIndexChangeCallback f;

        public event RelatedIndexChangeCallback DialTableChanged
        {
            add
            {
                // Reads f, builds the combined delegate, and stores it only if f still equals the
                // value read. If another thread changed f in between, the loop retries with the
                // new value, so a concurrent subscription is not lost.
                RelatedIndexChangeCallback prevValue, newValue;
                do
                {
                    prevValue = this.f;
                    newValue = (RelatedIndexChangeCallback)Delegate.Combine(prevValue, value);
                } while (!object.ReferenceEquals(Interlocked.CompareExchange<RelatedIndexChangeCallback>(ref this.f, newValue, prevValue), prevValue));
            }
            remove
            {
                RelatedIndexChangeCallback prevValue, newValue;
                do
                {
                    prevValue = this.f;
                    // Same retry loop as add. Delegate.Remove gives null once the last handler is
                    // removed, so the null checks below skip all the work.
                    newValue = (RelatedIndexChangeCallback)Delegate.Remove(prevValue, value);
                } while (!object.ReferenceEquals(Interlocked.CompareExchange<RelatedIndexChangeCallback>(ref this.f, newValue, prevValue), prevValue));
            }
        }

        /// <summary>
        /// Handlers get the number in the editor. For example, text "12" in column 3 calls f(this,
        /// 12).
        /// </summary>
        protected override void ColumnStartedEditing(Control editingControl)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Handlers are only called for columns after the first. The cell text has to parse
                // as an integer; any other text calls no handler, and the finally
                // block still restores the cursor and starts the base editing.
                if (this.f != null)
                {
                    DataGridCell currCell = base.CurrentCell;
					                   
					if (currCell.ColumnNumber > 0 )
					{
						int i;
						if (!int.TryParse(editingControl.Text, out i))
							return;
						
						f(this, i);
					}

                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                base.ColumnStartedEditing(editingControl);
            }
        }

        /// <summary>
        /// Unlike ColumnStartedEditing, this handler does not call a base method. It only raises
        /// DialTableChanged.
        /// </summary>
        private void grid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.f != null)
                {
                    DataGridCell currCell = base.CurrentCell;
                    // The check that DataSource is set guards the indexer read while no data is
                    // bound. A null cell value or text that is not a number calls no handler.
                    if (currCell.ColumnNumber > 0 && base.DataSource != null)
                    {
                        // Reads the stored value of the current cell through the grid indexer. It
                        // does not read editor text, so a committed value "4" raises the event
                        // with 4.
                        Object value = base [base.CurrentCell];
                        int intTable;
                        if (value != null && int.TryParse(value.ToString(), out intTable))
                            f(this, intTable);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
