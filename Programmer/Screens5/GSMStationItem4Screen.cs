/*
 * Grid screen that edits item 33.4 one day/night slice at a time: each row is one first-index
 * value, and the columns cover the third index. GetDataSource stores the database and builds rows
 * for the current DayNight value. Changing DayNight later rebuilds the rows against that stored
 * database. Row objects hold no values and read or write the database on every access. KeyForCell
 * maps a grid cell to the same five-part key the row objects use.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
namespace Programmer.Screens5
{
    public class GSMStationItem4Screen : AbstractGridScreen
    {
        private Database _db;
        /// <summary>
        /// Starts at 1, which the caption treats as day; any other value is shown as night mode.
        /// </summary>
        private int _dayNight = 1;

        public GSMStationItem4Screen()
        {
            CaptionText = "Day";
            AllowSorting = false;
            RowHeaderStyle = new DataGridTextBoxColumn
            {
                HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 25
            };
            // Bound to the Fields property; Item4Field supplies an int indexer and a Count for the
            // repeated cells.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(33, 4), "Fields").SetRepeated(ColumnRepetition.Third).SetWidth(50).SetHeaderText("").SetAlignment(HorizontalAlignment.Center));
        }

        protected override IList GetDataSource(Database database)
        {
            // Stored so that a later DayNight change can rebuild the rows; before this runs,
            // setting DayNight only changes the caption and the value.
            _db = database;
            return buildDataSource(_dayNight, database);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNight
        {
            get { return _dayNight; }
            set
            {
                // Assigning the current value does nothing, so the rows are not rebuilt.
                if (_dayNight != value)
                {
                    if (_db != null)
                    {
                        DataSource = buildDataSource(value, _db);
                    }
                    CaptionText = value == 1 ? "Day Mode" : "Night Mode";
                    _dayNight = value;
                }
            }
        }

        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            Key mask = style.ElementKeyMask;
            // Grid row and column are zero-based, while key indexes are one-based: cell (0, 2) in
            // mode 2 maps to (class, item, 1, 2, 3).
            return new Key(mask.Class, mask.Item, row + 1, _dayNight, col + 1);
        }

        private static Item4[] buildDataSource(int dayNight, Database db)
        {
            // The row count is the first dimension of item 33.4, and rows get IDs 1 through that
            // count.
            var rows = new Item4[db.Metadata.Classes[33].Items[4].Dimensions[0]];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = new Item4(dayNight, i + 1, db);
            }
            return rows;
        }

        private sealed class Item4 : IObjectID
        {
            private readonly int _e1;
            private readonly Item4Field _fields;

            public Item4(int dayNight, int e1, Database db)
            {
                _e1 = e1;
                _fields = new Item4Field(db, e1, dayNight);
            }

            public int ID
            {
                get { return _e1; }
            }

            public Item4Field Fields
            {
                get { return _fields; }
            }
        }

        private sealed class Item4Field
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly int _e2;

            internal Item4Field(Database db, int e1, int dayNight)
            {
                _db = db;
                _e1 = e1;
                _e2 = dayNight;
            }

            public string this[int index]
            {
                // Each access uses field 0 of the element for this row, the day/night value and
                // column index + 1; nothing is cached.
                get { return _db[new Key(33, 4, _e1, _e2, index + 1)][0]; }
                set { _db[new Key(33, 4, _e1, _e2, index + 1)][0] = value; }
            }

            public int Count
            {
                // The column count is the third dimension of item 33.4, read from the metadata on
                // each call.
                get { return _db.Metadata.Classes[33].Items[4].Dimensions[2]; }
            }
        }
    }
}
