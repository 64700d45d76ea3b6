/*
 * Declares station screens that each set a caption (most of them) and register column binders,
 * which map database keys to named row properties. It also declares a read-only grid of
 * installation info. Only the restriction screen overrides which element keys it reports. The
 * installation screen builds one Network row per index from 301 to 324. Each row reads its values
 * from the database on every property get. The screen maps a changed key back to its row by
 * subtracting the first index.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	public class StationVirtualSetting : StationAbstractScreen
	{
		
		public StationVirtualSetting( )
		{
			CaptionText = "Stations";
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 5 ), "Item5" ) );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 72, 0, 4 ), "Item72_4" ) );
		}

	}

	public class StationRestrictionScreen : StationAbstractScreen
	{
		public StationRestrictionScreen( )
		{
			CaptionText = "Station Restrictions";
			// Each restriction key feeds two columns: this binder and the next one, which adds
			// SetFieldNumber(1) on the same key.
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 36, 0, 1 ), "Item36_1_1" ).SetHeaderText("Toll Restriction Level(1)") );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 36, 0, 1 ), "Item36_1_2" ).SetFieldNumber(1).SetHeaderText("Toll Restriction Class(1)") );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 36, 0, 2 ), "Item36_2_1" ).SetHeaderText("Toll Restriction Level(2)")  );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 36, 0, 2 ), "Item36_2_2" ).SetFieldNumber(1).SetHeaderText("Toll Restriction Class(2)") );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 37 ), "Item37" ) );
		}

		public override Key[] GetElementKeys( )
		{
			// Reports only the keys (10,36) and (10,37), without the trailing components used by
			// the binders above.
			return new Key[] {
				new Key( 10, 36 ),
				new Key( 10, 37 )
			};
		}

	}

	public class StationICMSpeedDialGrpScreen : StationAbstractScreen
	{
		public StationICMSpeedDialGrpScreen( )
		{
			CaptionText = "Stations ICM Speed Dial Group";
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 73, 0, 10 ), "Item73_10" ) );
		}

	}

	public class StationDIDConversionScreen : StationAbstractScreen
	{
		public StationDIDConversionScreen( )
		{
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 72, 0, 2 ), "Item72_2" ) );
		}

	}

	public class StationACRSettingsScreen : StationAbstractScreen
	{
		public StationACRSettingsScreen( )
		{
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 40 ), "Item40" ) );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 70, 0, 10 ), "Item70_10" ) );
			Binders.Add( new ColumnBindingDescriptor( new Key( 10, 70, 0, 11 ), "Item70_11" ) );
		}
	}

	public class IPFile3SOLRELORInstallationInfoScreen : AbstractGridScreen
	{
		#region IIPFile3SOLRELORInstallationInfo

		/// <summary>
		/// Read-only row view: the setters discard any value, so edits in the grid never reach the
		/// database.
		/// </summary>
		private class Network : IObjectID
		{
			private readonly int _id;
			private readonly Database _db;
			private readonly Key _ipAddress;
			private readonly Key _tcpPort;
			private readonly Key _rtpPort;
			private readonly Key _version;
			private readonly Key _revision;


			public Network(
				int id, 
				Database db
				)
			{
				_id				= id;
				_db				= db;
				// The five keys differ only in their last component: 5, 6, 7, 14 and 15.
				_ipAddress		= new Key(new ClassID(PelbetroBlock.System, 3, 1), 1, id, 5);
				_tcpPort		= new Key(new ClassID(PelbetroBlock.System, 3, 1), 1, id, 6);
				_rtpPort		= new Key(new ClassID(PelbetroBlock.System, 3, 1), 1, id, 7);
				_version		= new Key(new ClassID(PelbetroBlock.System, 3, 1), 1, id, 14);
				_revision		= new Key(new ClassID(PelbetroBlock.System, 3, 1), 1, id, 15);
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}


			public string IPAddress 
			{
				// Returns the first value stored under the key, read fresh on each access.
				get { return _db[_ipAddress][0]; }
				set { /*do nothing*/ } 
			}

			public string TCPPort
			{
				get { return _db[_tcpPort][0]; }
				set { /*do nothing*/ } 
			}
			
			public string RTPPort
			{
				get { return _db[_rtpPort][0]; }
				set { /*do nothing*/ } 
			}

			public string Version
			{
				// Joins version and revision as two-digit numbers, so 3 and 7 give "03.07".
				// int.Parse throws if either stored value is not integer text.
				get { return String.Format("{0:00}.{1:d2}", int.Parse(_db[_version][0]),int.Parse(_db[_revision][0])); }
				set { /*do nothing*/ }
			}
		};


		#endregion
		
		private const int firstE1	= 301;
		private const int lastE1	= 324;
		/// <summary>
		/// Equals lastE1 - firstE1 + 1, which is 24; lastE1 itself is not read in this code.
		/// </summary>
		private const int count		= 24;


		public IPFile3SOLRELORInstallationInfoScreen( )
		{
			CaptionText = "IP-KT Installation Info";
			AllowSorting = false;
			// The row header shows each row's ID, its index from 301 to 324.
			RowHeaderStyle = new DataGridTextBoxColumn() 
			{ 
				HeaderText = "#", 
				MappingName = "ID",
				ReadOnly = true, 
				Width = 45 
			};

			Binders.Add( 
				new ColumnBindingDescriptor(
				new Key(new ClassID(PelbetroBlock.System,3,1),1,firstE1,5), 
				"IPAddress").SetReadOnly());

			Binders.Add( 
				new ColumnBindingDescriptor(
				new Key(new ClassID(PelbetroBlock.System,3,1),1,firstE1,6),
				"TCPPort").SetReadOnly());

			Binders.Add( 
				new ColumnBindingDescriptor(
				new Key(new ClassID(PelbetroBlock.System,3,1),1,firstE1,7),
				"RTPPort").SetReadOnly());

			// Bound to key 14 only, although the displayed text also uses key 15 through
			// Network.Version.
			Binders.Add( 
				new ColumnBindingDescriptor(
				new Key(new ClassID(PelbetroBlock.System,3,1),1,firstE1,14),
				"Version").SetHeaderText("Version.Revision").SetWidth(90).SetReadOnly());
		}

		protected override IList GetDataSource(Database database)
		{
			// Metadata for the first IP address key decides the result: if it is present, the
			// screen gets all 24 rows; if not, it gets an empty array.
			if (database.Metadata[new Key(new ClassID(PelbetroBlock.System,3,1),1,firstE1,5)] != null)
			{	
				Network[] lst = new Network[count];
				for (int i = 0; i < count; i++)
					lst[i] = new Network(i + firstE1,database);
				return lst;
			}
			else
				return new Network[0];
		}

		protected override int RowForKey(Key k)
		{
			// Converts an index to a zero-based row, so 303 becomes row 2. An index below 301
			// gives a negative row.
			return k.E1 - firstE1;
		}

		public override Key[] GetElementKeys()
		{
			// Includes key 15, the revision, which has no column of its own but feeds the Version
			// text.
			return new Key[]
			{
				new Key( new ClassID(PelbetroBlock.System, 3, 1),1, firstE1, 5 ),
				new Key( new ClassID(PelbetroBlock.System, 3, 1),1, firstE1, 6 ),
				new Key( new ClassID(PelbetroBlock.System, 3, 1),1, firstE1, 7 ),
				new Key( new ClassID(PelbetroBlock.System, 3, 1),1, firstE1, 14 ),
				new Key( new ClassID(PelbetroBlock.System, 3, 1),1, firstE1, 15 )
			};
		}
	}
}
