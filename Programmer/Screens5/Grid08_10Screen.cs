using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// This screen is designed for all actively programmed tables of key class 08 item 10.  It lists
    /// every element in the table and shows its fields repeated across the row.
    /// </summary>
    public class Grid08_10Screen : AbstractGridScreen {

        private static readonly ItemNumber Key_08_10 = new ItemNumber(8, 10);

        public Grid08_10Screen() {
            // Create the row header style, it only shows the row ID.
            RowHeaderStyle = new DataGridTextBoxColumn {
                HeaderText = "Trunk Grp",
                MappingName = "ID",
                ReadOnly = true,
                Width = 55
            };

            // a single binder which is repeated across the row.
            Binders.Add(new ColumnBindingDescriptor(new Key(Key_08_10), "Fields").SetRepeated(ColumnRepetition.FieldNumberDivergence).SetWidth(55).SetAlignment(HorizontalAlignment.Center));
        }

        /// <summary>
        /// Builds one row per trunk group from dimension 0 of item 08-10, so the row count follows
        /// the loaded metadata.
        /// </summary>
        protected override IList GetDataSource(Database database) {
            int tables = database.Metadata[Key_08_10].Dimensions[0];
            Table08_10[] itemsTable = new Table08_10[tables];
            for (int i = 0; i < tables; i++) {
                // Row IDs are 1-based while the loop is 0-based: i = 0 gives ID 1.
                itemsTable[i] = new Table08_10(database, i + 1);
            }
            return itemsTable;
        }

        private sealed class Table08_10 : IObjectID {

            private readonly Field08_10 _fields;
            private readonly int _id;

            public Table08_10(Database database, int id) {
                _fields = new Field08_10(database, id);
                _id = id;
            }

            public Field08_10 Fields {
                get { return _fields; }
            }

            #region IObjectID Members

            public int ID {
                get { return _id; }
            }

            #endregion
        }

        /// <summary>
        /// Exposes one row's fields as an indexed list, which the repeated binder spreads across
        /// the row; Count comes from dimension 1.
        /// </summary>
        private sealed class Field08_10 {
            private readonly Database _db;
            private readonly int _count;
            private readonly int _id;

            public Field08_10(Database database, int id) {
                _db = database;
                _count = _db.Metadata[Key_08_10].Dimensions[1];
                _id = id;
            }

            /// <summary>
            /// Index is 0-based from the grid but the key's element is 1-based, so index 2 reads
            /// element 3. Reads and writes go straight to the database.
            /// </summary>
            public string this[int index] {
                get { return _db[new Key(Key_08_10, _id, index + 1)][0]; }
                set { _db[new Key(Key_08_10, _id, index + 1)][0] = value; }
            }

            public int Count {
                get { return _count; }
            }
        }
    }
}
