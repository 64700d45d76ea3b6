/*
 * Shows one grid row for each element of a dimensioned item: GetDataSource sizes the list from the
 * metadata, and each row object reads and writes its database cell on every property access
 * instead of holding a copy.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    public class SubSystemGrid3Screen : AbstractGridScreen
    {
        public SubSystemGrid3Screen() : base()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 63), "Item63"));

            // The WinForms DataGrid matches MappingName to a property by name, so "ID" must stay
            // in step with the ID property of MyRowData.
            DataGridColumnStyle hStyle = new DataGridTextBoxColumn();
            hStyle.HeaderText = "#";
            hStyle.MappingName = "ID";
            hStyle.ReadOnly = true;
            hStyle.Width = 40;
            RowHeaderStyle = hStyle;
        }
        
        private sealed class MyRowData : IObjectID
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly Key _item63;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                _item63 = new Key(28, 63, e1);
            }

            public int ID
            {
                get {return _e1;}
            }
            
            public String Item63
            {
                // Only the first value of the looked-up entry is shown or edited.
                get {return _db[_item63][0];}
                
                set {_db[_item63][0] = value;}
            }
        }
        
        protected override IList GetDataSource(Database database)
        {
            int n = database.Metadata.Classes[28].Items[63].Dimensions[0];
            
            MyRowData[] data = new MyRowData[n];
            
            for (int i = 0; i < n; i++)
            {
                // IDs start at 1, so with n = 3 the rows get IDs 1, 2 and 3 and use keys whose
                // third argument is 1, 2 and 3.
                data[i] = new MyRowData(1 + i, database);
            }
            
            return data;
        }
    }
}
