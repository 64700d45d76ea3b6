/*
 * Shows items 5 and 6 of class 3 as a two-column grid, with one row for each element of item 5's
 * first dimension. GetDataSource reads that size from the database metadata and builds one row
 * wrapper per index. Each wrapper holds keys for both items at its index and goes to the database
 * on every property get or set, so it caches no values.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Databank = Pelbetro.DB.Database;

namespace Programmer.Screens5
{
    public class SystemClockDSTGridScreen : AbstractGridScreen
    {
        public SystemClockDSTGridScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(3, 5), "Item5"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(3, 6), "Item6"));
            RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
            {
                HeaderText = @"#",
                MappingName = "ID",
                ReadOnly = true,
                Width = 40
            };
        }

        protected override IList GetDataSource(Databank database)
        {
            // The row count comes from item 5's first dimension only. Item 6 is addressed with the
            // same indices, so it must have at least that many elements.
            int count = database.Metadata.Classes[3].Items[5].Dimensions[0];
            var source = new MyRowData[count];
            for (int index = 0; index < count; index++)
            {
                // Indices are 1-based. With a dimension of 3, the rows get IDs 1, 2 and 3 and keys
                // (3,5,1) through (3,5,3).
                source[index] = new MyRowData(1 + index, database);
            }
            return source;
        }

        #region Nested type: MyRowData

        /// <summary>
        /// ID fills the read-only "#" column, and Item5 and Item6 fill the bound columns of the
        /// same names.
        /// </summary>
        private sealed class MyRowData : IObjectID
        {
            private readonly Databank _db;
            private readonly int _e1;
            private readonly Pelbetro.Data.Key _item5;
            private readonly Pelbetro.Data.Key _item6;

            public MyRowData(int e1, Databank db)
            {
                _db = db;
                _e1 = e1;
                _item5 = new Pelbetro.Data.Key(3, 5, e1);
                _item6 = new Pelbetro.Data.Key(3, 6, e1);
            }

            public int ID
            {
                get { return _e1; }
            }

            public string Item5
            {
                // Only the first value stored under the key is shown or changed.
                get { return _db[_item5][0]; }
                set { _db[_item5][0] = value; }
            }

            public string Item6
            {
                get { return _db[_item6][0]; }
                set { _db[_item6][0] = value; }
            }
        }

        #endregion
    }
}
