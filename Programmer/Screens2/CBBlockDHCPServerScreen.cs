/*
 * Shows the DHCP server settings as a grid of eight networks, each stored under the CBUnit class,
 * item 2. A row's E1 is 4 to 11 and its E2 is 1 to 7, one per field. GetDataSource builds one
 * Network per E1, and each Network property reads or writes its database value by key. The column
 * binders are built on keys with E1 = firstE1. RowForKey maps a key's E1 back to a grid row. If
 * the metadata lacks the first key, the grid is left empty.
 */
using System.Collections;
using System.ComponentModel;

using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for CBBlockDHCPServerScreen.
	/// </summary>
	public class CBBlockDHCPServerScreen : AbstractGridScreen
	{
		/// <summary>
		/// E1 runs from firstE1 to lastE1, so count is 11 - 4 + 1 = 8 rows.
		/// </summary>
		private const int firstE1 = 4;
		private const int lastE1 = 11;
		private const int count = 8;

		/// <summary>
		/// One network.
		/// </summary>
		private class Network : IObjectID
		{
			/// <summary>
			/// Builds seven keys that share the class, item 2 and E1 = id; they differ only in E2,
			/// 1 to 7, in the same order as the column binders.
			/// </summary>
			public Network( int id, Database db )
			{
				_id = id;
				_db = db;

				_time = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					1 );
				_startIP = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					2 );
				_endIP = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					3 );
				_netMask = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					4 );
				_gateway = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					5 );
				_dns1 = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					6 );
				_dns2 = new Key(
					new ClassID( PelbetroBlock.CBUnit, 1, 1 ),
					2,
					id,
					7 );
			}

			/// <summary>
			/// ID is the raw E1 (4..11). DisplayID subtracts firstE1 - 1 = 3, so E1 4 shows as row
			/// 1 and E1 11 as row 8.
			/// </summary>
			public int ID { get { return _id; } }

			/// <summary>
			/// Display ID is used for the grid.
			/// </summary>
			public int DisplayID { get { return _id - (firstE1 - 1); } }


			public string Time
			{
				// Each getter and setter indexes the database by its key and uses element 0 of the
				// value found there.
				get { return _db[_time][0]; }
				set { _db[_time][0] = value; }
			}
			public string StartIP
			{
				get { return _db[_startIP][0]; }
				set { _db[_startIP][0] = value; }
			}
			public string EndIP
			{
				get { return _db[_endIP][0]; }
				set { _db[_endIP][0] = value; }
			}
			public string NetMask
			{
				get { return _db[_netMask][0]; }
				set { _db[_netMask][0] = value; }
			}
			public string Gateway
			{
				get { return _db[_gateway][0]; }
				set { _db[_gateway][0] = value; }
			}
			public string DNS1
			{
				get { return _db[_dns1][0]; }
				set { _db[_dns1][0] = value; }
			}
			public string DNS2
			{
				get { return _db[_dns2][0]; }
				set { _db[_dns2][0] = value; }
			}

			private readonly int _id;
			private readonly Database _db;

			private readonly Key _time;
			private readonly Key _startIP;
			private readonly Key _endIP;
			private readonly Key _netMask;
			private readonly Key _gateway;
			private readonly Key _dns1;
			private readonly Key _dns2;

		} // Network


		public CBBlockDHCPServerScreen()
		{
			CaptionText = "DHCP Server Assignment";
			AllowSorting = false;

			// The row header shows DisplayID and is read-only, so the row numbers can't be edited.
			DataGridTextBoxColumn rowHeaderStyle =
				new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "DisplayID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 45;
			RowHeaderStyle = rowHeaderStyle;

			// The E2 of each descriptor's key matches the E2 that Network uses for the property of
			// the same name, so the two lists must change together.
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 1 ), "Time" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 2 ), "StartIP" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 3 ), "EndIP" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 4 ), "NetMask" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 5 ), "Gateway" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 6 ), "DNS1" ) );
			Binders.Add( new ColumnBindingDescriptor(
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 7 ), "DNS2" ) );
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			Network[] networks;
			// #727831: if the CBUnitBlock11Basic field doesn't exist in the metadata (e.g. when
			// PGM is being used in a G2, we just show an empty grid.  It used to crash if we
			// didn't check this on startup.
			if (null != database.Metadata[
				new Key( new ClassID( PelbetroBlock.CBUnit, 1, 1 ), 2, firstE1, 1 )] )
			{
				// Row i wraps E1 = firstE1 + i, so row 0 is E1 4 and row 7 is E1 11.
				networks = new Network[ count ];
				for (int i = 0; i < count; i++)
				{
					networks[i] = new Network( firstE1 + i, database );
				}
			}
			else
			{
				// An empty array gives a grid with no rows, and no Network ever touches a missing
				// key.
				networks = new Network[0];
			}

			return networks;
		}

		protected override int RowForKey(Key k)
		{
			// This is the inverse of the row layout in GetDataSource: E1 7 gives row 3.
			return k.E1 - firstE1;
		}
	
	} // CBBlockDHCPServerScreen
}
