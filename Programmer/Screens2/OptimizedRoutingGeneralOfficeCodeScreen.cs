/*
 * Lists one grid row per office code, each bound to a route-table value stored under item (17, 5)
 * of the database at that row's index. GetDataSource sizes the list from that item's first
 * dimension, and the row header shows a computed office code. When the current cell changes, the
 * screen is resized, or the first column starts editing, the cell's number is raised through
 * RouteTableChanged so a listener can follow the selected table. The wait cursor is shown while
 * each handler runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    public class OptimizedRoutingGeneralOfficeCodeScreen : AbstractGridScreen
    {
        #region Handling for RouteTable callback

        public delegate void RelatedIndexChangeCallback(object sender, int tableID);

        public event RelatedIndexChangeCallback RouteTableChanged;

        #endregion

        private class GeneralOfficeCode
            : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;

            private readonly Key _routeTable;

            public GeneralOfficeCode(int id, Database db)
            {
                _db = db;
                _id = id;

                // Uses the same class and item as the column binder, indexed by this row's id.
                _routeTable = new Key(17, 5, id);
            }

            public int OfficeCodeID
            {
                // Ids start at 1, so the first row shows 200 and the fifth shows 204.
                get { return _id + 200 - 1; }
            }

            public int ID
            {
                get { return _id; }
            }

            public string RouteTable
            {
                // Grid edits to the bound column are written straight back to the database value
                // here.
                get { return _db[_routeTable][0]; }
                set { _db[_routeTable][0] = value; }
            }
        }

        public OptimizedRoutingGeneralOfficeCodeScreen()
        {
            CaptionText = "Office Code Table";

            DataGridTextBoxColumn rowHeaderColumn = new DataGridTextBoxColumn();
            rowHeaderColumn.HeaderText = "Office Code";
            rowHeaderColumn.MappingName = "OfficeCodeID";
            rowHeaderColumn.ReadOnly = true;
            rowHeaderColumn.Width = 70;
            RowHeaderStyle = rowHeaderColumn;
            
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 5), "RouteTable").SetWidth(75));
            CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
            SizeChanged += new EventHandler(OptimizedRoutingGeneralOfficeCodeScreen_Load);
        }

        protected override IList GetDataSource(Database database)
        {
            Database db = database;

            // The row count comes from the item's first dimension; a size of zero yields an empty
            // grid.
            int maximumClassID = db.Metadata.Classes[17].Items[5].Dimensions[0];
            GeneralOfficeCode[] result = new GeneralOfficeCode[maximumClassID];
            for (int i = 0; i < maximumClassID; i++)
            {
                // Ids are one-based, so array slot i holds id i + 1.
                result[i] = new GeneralOfficeCode(i + 1, db);
            }

            return result;
        }

        protected override void ColumnStartedEditing(Control editingControl)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (RouteTableChanged != null)
                {
                    // NOTE : Minimal validation
                    if (CurrentCell.ColumnNumber != 0)
                        return;
                    
                    // Non-numeric text makes Parse throw; the finally block still restores the
                    // cursor before the exception leaves.
                    int tableID = Int32.Parse(editingControl.Text);
                    RouteTableChanged(this, tableID);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

                // Runs in finally so base editing happens even after the early return for other
                // columns.
                base.ColumnStartedEditing(editingControl);
            }
        }

        private void grid_CurrentCellChanged(Object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (RouteTableChanged != null)
                {
                    int rowNumber = CurrentCell.RowNumber;
                    // Reads the first bound column, the route table, of the selected row.
                    string code = this[rowNumber, 0].ToString();
                    // Rows whose cell text is empty or non-numeric are ignored.
                    int tableID;
                    if (Int32.TryParse(code, out tableID))
                        RouteTableChanged(this, tableID);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to SizeChanged, and acts only once a list is bound, re-raising the current row's
        /// table.
        /// </summary>
        private void OptimizedRoutingGeneralOfficeCodeScreen_Load(object sender, EventArgs e)
        {
            if (ListManager != null)
                grid_CurrentCellChanged(sender, e);
        }
    }
}
