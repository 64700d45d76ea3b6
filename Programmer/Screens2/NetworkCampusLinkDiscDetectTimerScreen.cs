/*
 * Shows one grid row per element of item (31, 9), each with field 0 bound as LinkDiscTimer.
 * GetDataSource takes the row count from dimension 0 of that item, and returns an empty array if
 * class 31 or its item 9 is missing from the metadata.
 */
using System.Collections;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class NetworkCampusLinkDiscDetectTimerScreen : AbstractGridScreen
	{
		public NetworkCampusLinkDiscDetectTimerScreen()
		{
			CaptionText = "Link Disconnect Detect";
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(31, 9), "LinkDiscTimer")
			);
		}

		protected override IList GetDataSource(Database database)
		{
			if (database.Metadata.Classes[31] != null
				&& database.Metadata.Classes[31].Items[9] != null)
			{
				int number = database.Metadata.Classes[31].Items[9].Dimensions[0];

				Network[] result = new Network[number];
				for (int n = 0; n < number; n++)
				{
					// Ids start at 1, so array index 0 holds element 1.
					result[n] = new Network(n + 1, database);
				}

				return result;
			}
			else
				return new Network[0];
		}


		private sealed class Network : IObjectID
		{
			private readonly int _slaveNumber;
			private readonly Database _db;

			private readonly Key _linkDiscTimer;

			public Network(int slaveNumber, Database db)
			{
				_slaveNumber = slaveNumber;
				_db = db;
				// Key (31, 9, n) addresses the timer entry for row n.
				_linkDiscTimer = new Key(31, 9, slaveNumber);
			}

			public int ID
			{
				get
				{
					return _slaveNumber;
				}
			}

			public string LinkDiscTimer
			{
				get
				{
					return _db[_linkDiscTimer][0];
				}
				set
				{
					_db[_linkDiscTimer][0] = value;
				}
			}
		}
	}
}
