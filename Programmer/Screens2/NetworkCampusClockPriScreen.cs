/*
 * Shows a grid with one row per network, where each row's two editable columns read and write
 * fields 0 and 1 of the database record keyed by 31, 2 and that network's ID. The screen sets up
 * the columns and gives the grid a NetworkList. Each Network property goes through the database
 * indexer on every get and set, with no local copy.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class NetworkCampusClockPriScreen : AbstractGridScreen
	{
		public NetworkCampusClockPriScreen()
		{
			CaptionText = "Campus Clocking Priority";

			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();

			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			// Using the ID column as a read-only row header shows each network's number without
			// letting it be edited.
			RowHeaderStyle = rowHeaderStyle;

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 2), "CardNo")
				.SetWidth(60));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 2), "CircuitNo")
				.SetFieldNumber(1)
				.SetHeaderText("Circuit No.")
				.SetWidth(80));
		}

		protected override IList GetDataSource(Database database)
		{
			return new NetworkList(database);
		}

		public class NetworkList : Programmer.Models.List
		{
			private readonly Database _database;

			public NetworkList(Database database)
				: base(typeof(Network), GetDimension0Size(database, 31, 2), 1)
			{
				_database = database;
			}

			/// <summary>
			/// Network IDs are one-based, so this[3] returns the item at list position 2.
			/// </summary>
			public Network this[int networkID]
			{
				get
				{
					return (Network)((IList)this)[networkID - 1];
				}
			}

			protected override object createObject(int networkID)
			{
				return new Network(networkID, _database);
			}

			protected override int getId(object value)
			{
				return ((Network)value).ID;
			}
		}

		public class Network : IObjectID
		{
			private readonly int _id;
			private readonly Database _db;
			private readonly Key _clockPriority;

			public Network(int id, Database db)
			{
				_id = id;
				_db = db;
				// One key per network is built here and shared by both properties, which differ
				// only in field index.
				_clockPriority = new Key(31, 2, id);
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public string CardNo
			{
				get
				{
					return _db[_clockPriority][0];
				}

				set
				{
					_db[_clockPriority][0] = value;
				}
			}

			public string CircuitNo
			{
				get
				{
					return _db[_clockPriority][1];
				}

				set
				{
					_db[_clockPriority][1] = value;
				}
			}
		}
	}
}
