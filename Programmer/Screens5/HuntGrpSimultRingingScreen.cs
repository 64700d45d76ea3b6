/*
 * Displays one grid row per entry of the /LIN RING item so its ringing value can be edited.
 * GetDataSource reads the entry count from metadata and builds one Network per entry. Each Network
 * reads and writes its entry on every access instead of holding a value.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    public class HuntGrpSimultRingingScreen : AbstractGridScreen
    {
        public HuntGrpSimultRingingScreen()
        {
            CaptionText = "Hunt Group Simultaneous Ringing";
            RowHeaderStyle = new DataGridTextBoxColumn
            {
                HeaderText = "#",
                MappingName = "ID",
                ReadOnly = true,
                Width = 30
            };
            Binders.Add(
                new ColumnBindingDescriptor(
                    new ItemNumber(
                        8, // /LIN
                        11 // RING
                        ),
                    "Ringing"));
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            // The row count is the first dimension of item 8/11. For example, a dimension of 4
            // gives rows with IDs 1 to 4.
            var n = database.Metadata.Classes[8 /* /LIN */ ][11 /* RING */ ].Dimensions[0];
            var array = new Network[n];
            for (var i = 0; i < n; i++)
            {
                // IDs are 1-based, so array index i holds ID i+1 and key (8, 11, i+1).
                array[i] = new Network(i + 1, database);
            }
            return array;
        }

        private sealed class Network : IObjectID
        {
            private readonly int _id;
            private readonly Database _db;
            private readonly Key _ring;

            public Network(int id, Database db)
            {
                _db = db;
                _id = id;
                _ring = new Key(8 /* /LIN */, 11 /* RING */, id);
            }

            public int ID
            {
                get { return _id; }
            }

            public string Ringing
            {
                get
                {
                    // The value lives only in the database, at index 0 of this key's entry.
                    return _db[_ring][0];
                }
                set
                {
                    _db[_ring][0] = value;
                }
            }
        }
    }
}
