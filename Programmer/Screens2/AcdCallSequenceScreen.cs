using System;
using System.Collections;
using System.Windows.Forms;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    /// <summary>
    /// Screen implementation to present the ACD Call Sequence table's editable portions.
    /// This screen provides access to one table at a time.
    /// </summary>
    public class AcdCallSequenceScreen : AbstractGridScreen
    {
        /// <summary>
        /// Table numbers are 1-based; the value is 0 until GetDataSource first runs and sets it to
        /// 1.
        /// </summary>
        private int _table;
        /// <summary>
        /// The database stays null until GetDataSource runs; until then prepareDataSource returns
        /// null and increment would throw.
        /// </summary>
        private Database _db;


        /// <summary>
        /// ACD Call  Sequence item numbers.
        /// </summary>
        private static readonly ItemNumber _18_06 =
            new ItemNumber(18, 6);


        /// <summary>
        /// A default constructor.
        /// </summary>
        public AcdCallSequenceScreen()
        {
            this.AllowSorting = false;

            Binders.Add(new ColumnBindingDescriptor(_18_06, "Action"));
            // The three parameter columns bind late, so each row's cell takes its metadata from
            // that row's own Parameter metadata, which can differ from row to row.
            Binders.Add(new ColumnBindingDescriptor(_18_06, "Parameter1").
                            SetFieldNumber(1).
                            SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(getColumn2Metadata)).
                            SetHeaderText("Parameter 1").
                            SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(_18_06, "Parameter2").
                            SetFieldNumber(2).
                            SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(getColumn3Metadata)).
                            SetHeaderText("Parameter 2").
                            SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(_18_06, "Parameter3").
                            SetFieldNumber(3).
                            SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(getColumn4Metadata)).
                            SetHeaderText("Parameter 3").
                            SetWidth(100));

            DataGridColumnStyle tableStyle = new DataGridTextBoxColumn();
            tableStyle.HeaderText = "Order";
            tableStyle.MappingName = "Order";
            tableStyle.ReadOnly = true;
            tableStyle.Width = 35;

            base.RowHeaderStyle = tableStyle;
        }


        /// <summary>
        /// Retrieves or changes the table number for this screen.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int TableNumber
        {
            get { return _table; }
            set
            {
                // The data source is swapped before the table number is stored. KeyForCell reads
                // TableNumber, so the number must stay consistent with the rows on display.
                DataSource = prepareDataSource(value);
                _table = value;
            }
        }

        /// <summary>
        /// Advance the currently viewed table.  Saturates at the last table.
        /// </summary>
        public void IncrementTableNumber()
        {
            // The first dimension of 18_06 is the number of tables; it is re-read on each call, so
            // a changed database is picked up.
            int availableTables = _db.Metadata[18][6].Dimensions[0];

            // The table number stops at the table count. For example, with 4 tables, calling this
            // at table 4 does nothing.
            if (_table < availableTables)
            {
                int t = _table + 1;
                DataSource = prepareDataSource(t);
                _table = t;
            }
        }


        /// <summary>
        /// Retract the currently viewed table.  Saturates at the first table.
        /// </summary>
        public void DecrementTableNumber()
        {
            if (_table > 1)
            {
                int t = _table - 1;
                DataSource = prepareDataSource(t);
                _table = t;
            }
        }


        /// <seealso cref="AbstractGridScreen.GetDataSource" />
        protected override IList GetDataSource(Database database)
        {
            _db = database;
            // Every (re)load resets the view to table 1, whichever table was open before.
            return prepareDataSource(_table = 1);
        }


        /// <seealso cref="AbstractGridScreen.KeyForCell" />
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            // The row's ID is its 1-based sequence position and becomes the second element of the
            // key. Row and column select only the row; the field comes from the column binding.
            return new Key(_18_06, TableNumber, getRowData(row).ID);
        }


        /// <seealso cref="AbstractGridScreen.RowForKey" />
        protected override int RowForKey(Key k)
        {
            // A key for a different table, or with element 2 of 0 or less, maps to row 0.
            // Otherwise a 1-based position becomes a 0-based row, so E2=3 gives row 2.
            return k.E1 == TableNumber && k.E2 > 0 ? k.E2 - 1 : 0;
        }


        /// <summary>
        /// Helper takes care of loading a specific table into the screen.  This method
        /// will set the caption appropriately.  If the screen has no picked database, or the picked
        /// database has no ACD Call Sequence tables, this method returns null without changing the
        /// caption.
        /// </summary>
        /// <param name="tableNumber">The table number to put in the datasource.</param>
        /// <returns>the datasource for the table, or null.</returns>
        private IList prepareDataSource(int tableNumber)
        {
            if (_db != null && _db.Metadata[_18_06] != null)
            {
                IList newDataSource = getTable(tableNumber, _db);
                // The caption is the item's metadata name followed by the table number, for
                // example "<name> 2".
                CaptionText = _db.Metadata[_18_06].Name + " " + tableNumber;

                return newDataSource;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the data object at the specified row.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>An AcdCallSequence representing the data at the row.</returns>
        private AcdCallSequence getRowData(int row)
        {
            // The cast assumes the list holds AcdCallSequence objects, as getTable builds it.
            return (AcdCallSequence)ListManager.List[row];
        }

        /// <summary>
        /// Helper to retrieve SWFE for column 2 of the given row.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>Metadata for the column 2.</returns>
        private FieldMetadata getColumn2Metadata(int row)
        {
            return getRowData(row).Parameter1Metadata;
        }

        /// <summary>
        /// Helper to retrieve SWFE for column 3 of the given row.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>Metadata for column 3.</returns>
        private FieldMetadata getColumn3Metadata(int row)
        {
            return getRowData(row).Parameter2Metadata;
        }

        /// <summary>
        /// Helper to retrieve SWFE for column 4 of the given row.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>Metadata for column 4.</returns>
        private FieldMetadata getColumn4Metadata(int row)
        {
            return getRowData(row).Parameter3Metadata;
        }

        /// <summary>
        /// Helper that builds an array of ACD Call Sequence objects.
        /// </summary>
        /// <param name="tableNumber">The table to use for row data.</param>
        /// <param name="db">The database context for the data.</param>
        /// <returns>An array of ACD Call Sequence objects.</returns>
        private static AcdCallSequence[] getTable(int tableNumber, Database db)
        {
            // The second dimension gives the number of sequence steps per table; each row is built
            // with a 1-based step number.
            int rows = db.Metadata[_18_06].Dimensions[1];
            AcdCallSequence[] ret = new AcdCallSequence[rows];
            for (int i = 0; i < rows; i++)
            {
                ret[i] = new AcdCallSequence(tableNumber, i + 1, db);
            }
            return ret;
        }
    }
}
