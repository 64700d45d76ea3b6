/*
 * Shows items 28.67, 28.69 and 28.70 side by side in a grid, one row per element index, with a
 * read-only "#" row header for the index. GetDataSource sizes the grid from the first dimension of
 * item 67 alone and builds one row object per index. Each row object reads and writes field 0 of
 * three database entries that share the same index, so editing a row changes all three items at
 * that element.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Pelbetro.DB;
using System.Windows.Forms;

namespace Programmer.Screens5
{
    public class SubSystemGrid2Screen : AbstractGridScreen
    {
        public SubSystemGrid2Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 67), "Item67"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 69), "Item69"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 70), "Item70"));

            DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "#"; 
            rowHeader.MappingName = "ID";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 40;

            RowHeaderStyle = rowHeader;
        }

        protected override IList GetDataSource(Database database)
        {
            // The row count comes only from item 67's metadata; items 69 and 70 are indexed with
            // the same numbers.
            int n = database.Metadata.Classes[28].Items[67].Dimensions[0];
            MyRowData[] rows = new MyRowData[n];

            for (int i = 0; i < n; i++)
                rows[i] = new MyRowData(1 + i, database);

            return rows;
        }


        sealed class MyRowData : IObjectID
        {
            readonly Database _db;
            readonly int _e1;
            readonly Key _item67, _item69, _item70;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                
                // All three keys use the same index, so row 2 edits 28.67, 28.69 and 28.70 at
                // element 2.
                _item67 = new Key(28, 67, e1);
                _item69 = new Key(28, 69, e1);
                _item70 = new Key(28, 70, e1);
            }
            public int ID                   { get { return _e1; } }
            public string Item67            { get { return _db[_item67][0]; }      set { _db[_item67][0] = value; } }
            public string Item69            { get { return _db[_item69][0]; }      set { _db[_item69][0] = value; } }
            public string Item70            { get { return _db[_item70][0]; }      set { _db[_item70][0] = value; } }
        }
    }
}
