/*
 * Grid editing two fields of item 6.06, with one row per entry of the item's first metadata
 * dimension. Rows are generic ElementWrapper objects keyed (6, 6, ID) instead of a screen-specific
 * row class. The second column selects field 1 through SetFieldNumber(1).
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    public class JaltetraGrid606Screen : AbstractGridScreen {
        public JaltetraGrid606Screen() {
            CaptionText = "6.06";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 6), "FirstField").SetWidth(200)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 6), "SecondField").SetFieldNumber(1).SetWidth(175)
            );

            RowHeaderStyle = new DataGridTextBoxColumn
                                 {
                                     HeaderText = "#",
                                     MappingName = "ID",
                                     ReadOnly = true,
                                     Width = 30
                                 };
        }

        protected override IList GetDataSource(Database database) {
            return new JaltetraGrid606(database);
        }

        /// <summary>
        /// Unlike the other grid lists here, it is private and has no ID indexer.
        /// </summary>
        private sealed class JaltetraGrid606 : List {
            private readonly Database _database;

            public JaltetraGrid606(Database database)
                : base(typeof(ElementWrapper), database.Metadata.Classes[6].Items[6].Dimensions[0], 1) {
                _database = database;
            }

            /// <summary>
            /// For ID 4 the wrapper is given key (6, 6, 4).
            /// </summary>
            protected override object createObject(int ID) {
                return new ElementWrapper(_database, new Key(6, 6, ID));
            }

            protected override int getId(object value) {
                return ((ElementWrapper)value).ID;
            }
        }
        
    }
}
