/*
 * Shows zone paging groups, one grid row per group, drawn from the upper half of the first
 * dimension of item 08-04. GetDataSource builds the rows and rebinds one repeated Ports column
 * each time it runs. Each row wraps a MiscPorts indexer that reads and writes field 0 of the
 * database entry for its group ID and a 1-based second-dimension index.
 */
using System.Collections;
using System.Windows.Forms;

using Programmer.Controls;

using FENROREX.Logging;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	public class COIncomingPagingGroupMiscScreen : AbstractGridScreen
	{
		public COIncomingPagingGroupMiscScreen()
		{
			CaptionText = "Zone Paging Group";

            this.RowHeaderStyle = new DataGridTextBoxColumn() { HeaderText = "Grp #", MappingName = "ID", ReadOnly = true, Width = 35 };
        }

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			// Example: a first dimension of 16 gives rowCount 8 and offset 9, so the rows carry
			// IDs 9 through 16. With an odd size, integer division drops the remainder.
			int rowCount = database.Metadata[_08_04].Dimensions[0] / 2;
			int offset = 1 + rowCount;

            // The Ports column repeats across columns, one per entry of the second dimension. Its
            // entry numbers start at offset, the first row's ID. A rebind replaces the binder the
            // last bind added.
            if (Binders.Count > 0)
                Binders.Remove(Binders[0]);
            Binders.Add(new ColumnBindingDescriptor(
				new Key(_08_04, offset, 0),
				"Ports"
			).SetRepeated(ColumnRepetition.Columns)
                .SetWidth(40).SetAlignment(HorizontalAlignment.Center)
			);

			PagingGroup[] rows = new PagingGroup[rowCount];

			for(int i = 0; i < rowCount; i++)
			    rows[i] = new PagingGroup(database, i + offset);
				
			return rows;
		}

        public override Key[] GetElementKeys()
        {
            return new Key[] { new Key(8, 4) };
        }

        static readonly ItemNumber _08_04 = new ItemNumber(8, 4);

		sealed private class PagingGroup : IObjectID
		{
			private readonly MiscPorts positions_;
			private readonly int id_;
			
			public PagingGroup(Pelbetro.DB.Database database, int id)
			{
				positions_ = new MiscPorts(database, id);
				id_ = id;
			}

			public MiscPorts Ports { get { return positions_; } }
			public int ID { get { return id_; } }
		}

		sealed private class MiscPorts
		{
			readonly Database _db;
			readonly int _count;
			readonly int _id;

			public MiscPorts(Database database, int id)
			{
				_db = database;

				// Count is the size of the second dimension, which sets how many index positions
				// the repeated Ports column can address for this group.
				_count = _db.Metadata[_08_04].Dimensions[1];

				_id = id;
			}

			public string this[int index]
			{
				// The grid's 0-based index maps to the 1-based second key part, so index 0 reads
				// entry (id, 1).
				get { return _db[new Key(_08_04, _id, index + 1)][0]; }
				set { _db[new Key(_08_04, _id, index + 1)][0] = value; }
			}

			public int Count { get { return _count; } }
		}
	}
}
