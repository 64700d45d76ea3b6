/*
 * Grid screen that lists class 28 items 80, 81 and 82 as three columns, one row per first index.
 * GetDataSource sizes the rows from item 28.80 and numbers them from 1. Each row object reads and
 * writes field 0 of its three elements directly through the database indexer.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
namespace Programmer.Screens5
{
    public class SubSystemGrid8Screen : AbstractGridScreen
    {
        public SubSystemGrid8Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 80), "Item80"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 81), "Item81"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 82), "Item82"));
            RowHeaderStyle = new DataGridTextBoxColumn
            {
                HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 40
            };
        }

        protected override IList GetDataSource(Database database)
        {
            // Only item 28.80's first dimension sets the row count, and items 81 and 82 are read
            // with the same indexes; a count of 0 gives an empty grid.
            int count = database.Metadata.Classes[28].Items[80].Dimensions[0];
            var rows = new MyRowData[count];
            for (int i = 0; i < count; i++)
            {
                rows[i] = new MyRowData(i + 1, database);
            }
            return rows;
        }

        private sealed class MyRowData : IObjectID
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly Key _item80;
            private readonly Key _item81;
            private readonly Key _item82;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                // The index is one-based, so the first row (e1 = 1) addresses (28, 80, 1).
                _item80 = new Key(28, 80, e1);
                _item81 = new Key(28, 81, e1);
                _item82 = new Key(28, 82, e1);
            }

            public int ID
            {
                get { return _e1; }
            }

            public string Item80
            {
                // Nothing is cached: every get reads the database and every set writes to it.
                get { return _db[_item80][0]; }
                set { _db[_item80][0] = value; }
            }

            public string Item81
            {
                get { return _db[_item81][0]; }
                set { _db[_item81][0] = value; }
            }

            public string Item82
            {
                get { return _db[_item82][0]; }
                set { _db[_item82][0] = value; }
            }
        }
    }
}
