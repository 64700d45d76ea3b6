/*
 * Shows item 28.66 as a one-column grid with one row per element of the item's first dimension,
 * each numbered in a read-only "#" row header. GetDataSource reads that dimension from the
 * database metadata and builds a row object per index; each row reads and writes field 0 of the
 * entry keyed by class 28, item 66 and its index.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Pelbetro.DB;
using System.Windows.Forms;

namespace Programmer.Screens5
{
    public class SubSystemGrid10Screen : AbstractGridScreen
    {
        public SubSystemGrid10Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 66), "Item66"));

            DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "#"; 
            // The header binds to the row objects' ID property, which holds the 1-based element
            // index.
            rowHeader.MappingName = "ID";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 40;

            RowHeaderStyle = rowHeader;
        }

        protected override IList GetDataSource(Database database)
        {
            int n = database.Metadata.Classes[28].Items[66].Dimensions[0];
            MyRowData[] rows = new MyRowData[n];

            for (int i = 0; i < n; i++)
                rows[i] = new MyRowData(1 + i, database);

            return rows;
        }


        sealed class MyRowData : IObjectID
        {
            readonly Database _db;
            readonly int _e1;
            readonly Key _item66;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                
                _item66 = new Key(28, 66, e1);
            }
            public int ID                   { get { return _e1; } }
            public string Item66            { get { return _db[_item66][0]; }      set { _db[_item66][0] = value; } }
        }
    }
}
