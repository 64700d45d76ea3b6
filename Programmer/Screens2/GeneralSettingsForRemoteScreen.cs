/*
 * Shows one grid row per slave system, with item (31, 14) bound as Direction and two BL-block keys
 * (class blClass, item 7, last index 1 and 2) bound as PayLoad and PacketInterval. GetDataSource
 * returns an empty array when class 31 or its item 14 is absent from the metadata. Otherwise it
 * returns MaxSlaveSystems Network rows. Each Network row builds its three keys from its slave
 * number and forwards reads and writes to field 0 of each.
 */
using System.Collections;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class GeneralSettingsForRemoteScreen : AbstractGridScreen
	{
		private static readonly ClassID blClass = new ClassID(PelbetroBlock.BL, 1, 6);

		public GeneralSettingsForRemoteScreen()
		{
			CaptionText = "General Settings For Remote";
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(31, 14), "Direction")
			);

			// The binder key carries 0 in the slave position, while each Network row builds its
			// own key with its slave number there.
			Binders.Add(
				new ColumnBindingDescriptor(new Key(blClass, 7, 0, 1), "PayLoad")
			);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(blClass, 7, 0, 2), "PacketInterval")
			);

		}

		protected override IList GetDataSource(Database database)
		{
			// Only class 31 item 14 is checked here. The row count then comes from the capacity
			// metadata, not from that item's dimensions.
			if (database.Metadata.Classes[31] == null)
			{
				return new Network[0];
			}
			else if (database.Metadata.Classes[31].Items[14] == null)
			{
				return new Network[0];
			}

			int number = database.Metadata.Capacity.MaxSlaveSystems;

			Network[] result = new Network[number];
			for (int n = 0; n < number; n++)
			{
				// Slave numbers start at 1, so array index 0 holds slave 1.
				result[n] = new Network(n + 1, database);
			}

			return result;
		}


		/// <summary>
		/// Row object for one slave system; ID is the slave number shown in the row header.
		/// </summary>
		private sealed class Network : IObjectID
		{
			private readonly int _slaveNumber;
			private readonly Database _db;

			private readonly Key _timeDifference;
			private readonly Key _payLoad;
			private readonly Key _packetInterval;

			public Network(int slaveNumber, Database db)
			{
				_slaveNumber = slaveNumber;
				_db = db;
				_timeDifference = new Key(31, 14, slaveNumber);
				_payLoad = new Key(blClass, 7, slaveNumber, 1);
				_packetInterval = new Key(blClass, 7, slaveNumber, 2);
			}

			public int ID
			{
				get
				{
					return _slaveNumber;
				}
			}

			public string Direction
			{
				get
				{
					return _db[_timeDifference][0];
				}
				set
				{
					_db[_timeDifference][0] = value;
				}
			}

			public string PayLoad
			{
				get
				{
					return _db[_payLoad][0];
				}
				set
				{
					_db[_payLoad][0] = value;
				}
			}

			public string PacketInterval
			{
				get
				{
					return _db[_packetInterval][0];
				}
				set
				{
					_db[_packetInterval][0] = value;
				}
			}
		}
	}
}
