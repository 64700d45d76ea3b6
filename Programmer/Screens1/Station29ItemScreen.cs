/*
 * Shows item 29 of class 10 for one station at a time. Each row is an Item29 for one element of
 * the item's second dimension, and the Fields column is repeated per the PerDimension2 setting
 * through Item29Field's indexer and Count. Setting StationLogicalNumber rebuilds the rows, updates
 * the caption and raises StationLogicalNumberChanged. Rows can only be built once GetDataSource
 * has stored the database.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Station29ItemScreen : AbstractGridScreen
    {
        private Database _db;
        /// <summary>
        /// Starts at station 1, so the first GetDataSource shows station 1.
        /// </summary>
        private int _station = 1;

        public Station29ItemScreen()
        {
            AllowSorting = false;

            var rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "Trunk Group";
            rowHeaderStyle.MappingName = "ID";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 100;
            RowHeaderStyle = rowHeaderStyle;

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 29), "Fields").
                SetRepeated(ColumnRepetition.PerDimension2).
                SetWidth(100).SetHeaderText(""));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int StationLogicalNumber
        {
            get { return _station; }
            set
            {
                // Assigning the current value does nothing and raises no event.
                if (_station != value)
                {
                    // Built before _station changes. With no database yet, or for a value of 0 or
                    // less, this gives an empty grid, yet the new number is still stored and
                    // announced.
                    DataSource = buildDataSource(value);
                    _station = value;
                    if (StationLogicalNumberChanged != null) StationLogicalNumberChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler StationLogicalNumberChanged;

        protected override IList GetDataSource(Database database)
        {
            _db = database;
            return buildDataSource(_station);
        }

        /// <summary>
        /// Reorders the base key into this item's layout. E1 becomes the current station, E2 stays,
        /// and the base's E1 moves to E3. At station 4, base elements (7, 2) give Key(class, item,
        /// 4, 2, 7).
        /// </summary>
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            var k = base.KeyForCell(row, col, style);
            return new Key(k.Class, k.Item, _station, k.E2, k.E1);
        }

        /// <summary>
        /// Maps a key back to a row, switching station first when E1 is set. Key(10, 29, 2, 1, 5)
        /// selects station 2 and returns row 4. A key without E1 or E3 lands on row 0.
        /// </summary>
        protected override int RowForKey(Key k)
        {
            if(k.E1 > 0)
            {
                StationLogicalNumber = k.E1;
                if (k.E3 > 0) return k.E3 - 1;
            }
            return 0;
        }

        private Item29[] buildDataSource(int newStationLogicalNumber)
        {
            if (_db != null && newStationLogicalNumber > 0)
            {
                // One row per element of the second dimension, with IDs starting at 1 to match E3.
                Item29[] result = new Item29[_db.Metadata.Classes[10].Items[29].Dimensions[1]];
                for (int i = 0; i < result.Length; i++)
                    result[i] = new Item29(newStationLogicalNumber, i + 1, _db);
                CaptionText = string.Format("Station {0}", newStationLogicalNumber);

                return result;
            }
            return new Item29[0];
        }

        private sealed class Item29 : IObjectID
        {
            private readonly int _e3;
            private readonly Item29Field _fields;

            public Item29(int e1, int e3, Database db)
            {
                _e3 = e3;
                _fields = new Item29Field(db, e1, e3);
            }

            public int ID
            {
                get { return _e3; }
            }

            public Item29Field Fields
            {
                get { return _fields; }
            }
        }

        private sealed class Item29Field
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly int _e3;

            internal Item29Field(Database db, int e1, int e3)
            {
                _db = db;
                _e1 = e1;
                _e3 = e3;
            }

            /// <summary>
            /// The column index is 0-based while E2 is 1-based, so index 0 reads field 0 of Key(10,
            /// 29, station, 1, row).
            /// </summary>
            public string this[int index]
            {
                get { return _db[new Key(10, 29, _e1, index + 1, _e3)][0]; }
                set { _db[new Key(10, 29, _e1, index + 1, _e3)][0] = value; }
            }

            public int Count
            {
                get { return _db.Metadata.Classes[10].Items[29].Dimensions[0]; }
            }
        }
    }
}
