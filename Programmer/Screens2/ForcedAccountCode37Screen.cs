/*
 * Shows a grid of forced account codes, one row per ID, where each row edits field 0 of the
 * database element at key (37, 1, ID). GetDataSource builds a ForcedAccountCodeList sized by
 * List.GetDimension0Size for item 37-1. That list creates one ForcedAccountCode per ID through
 * createObject. The single bound column is ForcedAccount, and the row header shows the read-only
 * ID.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Branding;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{ 
    public class ForcedAccountCode37Screen : AbstractGridScreen
    {       
    
        public ForcedAccountCode37Screen() : base()
        {
				
            CaptionText = "Forced Account Code";
			      //1-header0
        		DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
        		textColumn.HeaderText = "#";
        		textColumn.MappingName = "ID";
        		textColumn.ReadOnly = true;
        		textColumn.Width = 45;
        		// The ID column serves as the row header rather than a data column, so the row
        		// number is shown but cannot be edited.
        		RowHeaderStyle = textColumn;
		  		
            // 37 - Forced Account Code (37-1-f)
			      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(37, 1), "ForcedAccount").SetAutoIncrementOnPaste());
        }
        protected override IList GetDataSource(Database database)
        {
            return new ForcedAccountCodeList(database);
        }

        public class ForcedAccountCodeList : List
        {
            private readonly Database _database;
            public ForcedAccountCodeList(Database database) : base (typeof(ForcedAccountCode), List.GetDimension0Size(database, 37, 1), 1)
            {
                _database = database;
            }
            /// <summary>
            /// IDs map to list positions one lower, so ID 1 reads position 0 and ID 3 reads
            /// position 2.
            /// </summary>
            public new ForcedAccountCode this[int ID] { get { return (ForcedAccountCode)((IList)this)[ID-1]; } }

            protected override object createObject(int ID)
            {
                return new ForcedAccountCode(ID, _database);
            }

            protected override int getId(object value)
            {
                return ((ForcedAccountCode)value).ID;
            }
        }

        public class ForcedAccountCode : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _forcedAccountCode;
            public ForcedAccountCode(int id, Database db)
            {
                _db = db;
                _id = id;
                _forcedAccountCode = new Key(37,1,id);
            }
            public int ID
            {
                get { return _id; }
            }
            public string ForcedAccount
            {
                // Only field 0 of the element is read or written, and nothing is cached, so each
                // access goes to the database.
                get { return _db[_forcedAccountCode][0]; }
                set { _db[_forcedAccountCode][0] = value; }
            }
        }
    }//EOC
}
