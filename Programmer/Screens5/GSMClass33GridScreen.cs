/*
 * Shows one grid row per index of the first dimension of class 33 item 1. Each row is a MyRowData
 * that reads and writes database values on demand through keys built from its 1-based row number.
 * Each column's mapping name is a MyRowData property, and GetElementKeys reports the four item
 * keys the grid covers. A Level column and the Class column for the same slot share one key, and
 * their properties differ only in using value index 0 or 1.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Displays the Group Specific Mods table for Networking features.
    /// </summary>
    public class GSMClass33GridScreen : AbstractGridScreen
    {
        public GSMClass33GridScreen()
            : base()
        {
            // The strings passed to these binders equal MyRowData property names, so rename both
            // sides together.
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 1), "Item1").SetWidth(170));
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 2), "Item2").SetWidth(170));
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 3, 0, 1), "Level1").SetHeaderText("Level[1]").SetWidth(60));
            // Class1 reuses Level1's key but adds SetFieldNumber(1), matching the Class1 property,
            // which reads index 1 where Level1 reads index 0.
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 3, 0, 1), "Class1").SetFieldNumber(1).SetHeaderText("Class[1]").SetWidth(58));
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 3, 0, 2), "Level2").SetHeaderText("Level[2]").SetWidth(60));
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 3, 0, 2), "Class2").SetFieldNumber(1).SetHeaderText("Class[2]").SetWidth(58));
            Binders.Add(new ColumnBindingDescriptor(new Key(33, 5), "Item5"));

            // Fixed width row header to take up space
            RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn { HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 40 };
        }

        public override Key[] GetElementKeys()
        {
            return new Key[]
            {
                new Key(33, 1),
                new Key(33, 2),
                new Key(33, 3),
                new Key(33, 5),
            };
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            // Only item 1's first dimension sets the row count: a dimension of 8 gives rows with
            // IDs 1 through 8, and 0 gives an empty array.
            int count = database.Metadata.Classes[33].Items[1].Dimensions[0];
            MyRowData[] dataSource = new MyRowData[count];
            for (int i = 0; i < count; i++)
            {
                dataSource[i] = new MyRowData(i + 1, database);
            }
            return dataSource;
        }

        private sealed class MyRowData : IObjectID
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly Key _item1;
            private readonly Key _item2;
            private readonly Key _level1;
            private readonly Key _level2;
            private readonly Key _item5;

            /// <summary>
            /// The keys are built once from the 1-based e1, and every get or set indexes the
            /// database directly, so the row caches no values.
            /// </summary>
            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                _item1 = new Key(33, 1, e1);
                _item2 = new Key(33, 2, e1);
                _level1 = new Key(33, 3, e1, 1);
                _level2 = new Key(33, 3, e1, 2);
                _item5 = new Key(33, 5, e1);
            }

            /// <summary>
            /// ID is the 1-based row number, shown by the read-only row header column mapped to
            /// "ID".
            /// </summary>
            public int ID
            {
                get { return _e1; }
            }

            public string Item1
            {
                get { return _db[_item1][0]; }
                set { _db[_item1][0] = value; }
            }

            public string Item2
            {
                get { return _db[_item2][0]; }
                set { _db[_item2][0] = value; }
            }

            public string Level1
            {
                get { return _db[_level1][0]; }
                set { _db[_level1][0] = value; }
            }

            public string Class1
            {
                get { return _db[_level1][1]; }
                set { _db[_level1][1] = value; }
            }

            public string Level2
            {
                get { return _db[_level2][0]; }
                set { _db[_level2][0] = value; }
            }

            public string Class2
            {
                get { return _db[_level2][1]; }
                set { _db[_level2][1] = value; }
            }

            public string Item5
            {
                get { return _db[_item5][0]; }
                set { _db[_item5][0] = value; }
            }
        }
    }
}
