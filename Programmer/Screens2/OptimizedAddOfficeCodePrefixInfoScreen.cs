/*
 * Shows item 17/17 as an editable grid with one row per office code and one column per table
 * entry. GetDataSource builds a MyOfficeCodeList, whose MyOfficeCode objects each hold a
 * MyTableList. That list reads and writes database cells directly on every access. The column
 * binder repeats over Tables, and the row header shows the read-only OfficeCode.
 */
using System.Windows.Forms;
using Programmer.Controls;
using FENROREX.Licensing;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using System.Collections;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class OptimizedAddOfficeCodePrefixInfoScreen : AbstractGridScreen
	{
        /// <summary>
        /// Both ID and the table list use the office code minus 199, so office code 200 maps to
        /// position 1.
        /// </summary>
        private class MyOfficeCode : IObjectID
        {
            private readonly MyTableList tables_;
            private readonly int officeCode_;

            public MyOfficeCode(Database database, int officeCode)
            {
                tables_ = new MyTableList(database, officeCode);
                officeCode_ = officeCode;
            }

            public MyTableList Tables
            { get { return tables_; } }

            public int OfficeCode
            { get { return officeCode_; } }

            public int ID
            {
                get
                {
                    return officeCode_ - 199;
                }
            }
        }

        /// <summary>
        /// Nothing is cached, so every get or set goes straight to the database cell.
        /// </summary>
        private class MyTableList
        {
            private readonly Database _db;
            private readonly int _count;
            private readonly int _e2;

            public MyTableList(Database database, int officeCode)
            {
                _db = database;
                // The entry count is the item's first dimension, while the office-code range comes
                // from the second.
                _count = database.Metadata[17][17].Dimensions[0];
                _e2 = officeCode - 199;
            }

            public string this[int index]
            {
                get
                {
                    // For example, index 0 for office code 205 reads key (17, 17, 1, 6).
                    return _db[new Key(17, 17, index + 1, _e2)][0];
                }
                set
                {
                    _db[new Key(17, 17, index + 1, _e2)][0] = value;
                }
            }

            public int Count
            { get { return _count; } }
        }

        private class MyOfficeCodeList : List
        {
            private readonly Database _database;

            /// <summary>
            /// Sized by the item's second dimension, with 200 passed to the base as the starting
            /// value.
            /// </summary>
            public MyOfficeCodeList(Database database)
                : base(typeof(MyOfficeCode), database.Metadata[17][17].Dimensions[1], 200)
            {
                _database = database;
            }

            public MyOfficeCode this[int officeCode]
            {
                get
                {
                    // Turns an office code back into a zero-based list position by subtracting
                    // BaseIndex.
                    return (MyOfficeCode)((IList)this)[officeCode - BaseIndex];
                }
            }

            protected override object createObject(int officeCode)
            {
                return new MyOfficeCode(_database, officeCode);
            }

            protected override int getId(object value)
            {
                // Objects are identified by office code, not by the offset ID.
                return ((MyOfficeCode)value).OfficeCode;
            }
        }

		public OptimizedAddOfficeCodePrefixInfoScreen()
		{
			CaptionText = "Additional Office Code Prefix Information";

            // This column repeats once per Tables entry, and each copy is bound to one cell of
            // item 17/17.
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 17), "Tables")
                .SetRepeated(ColumnRepetition.ObjectSubObject)
                .SetWidth(65)
                .SetHeaderText("Table "));

            RowHeaderStyle = new DataGridTextBoxColumn()
            {
                HeaderText = "Office Code",
                MappingName = "OfficeCode",
                ReadOnly = true,
                Width = 65
            };
		}

		protected override IList GetDataSource(Database database)
		{
			return new MyOfficeCodeList(database);
		}
	}
}
