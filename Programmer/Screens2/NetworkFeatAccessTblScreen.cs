/*
 * Shows a grid of feature access entries with one row per network and three editable text columns.
 * GetDataSource builds a NetworkList sized from the database, whose createObject makes a Network
 * for each ID. Each Network property goes through the database indexer on every get and set, so
 * grid edits reach the record directly.
 */
using System.Collections;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using FENROREX.Licensing;

namespace Programmer.Screens2
{
	public class NetworkFeatAccessTblScreen : AbstractGridScreen
	{
		public class Network : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _featureAccessTbl;

			public Network(int id, Database db)
			{
				_db = db;
				_id = id;
				// Uses the same item number as the column bindings and list sizing, with the
				// network ID appended, so each network addresses its own record.
				_featureAccessTbl = new Key(28, 4, id);
			}

			public int ID
			{
				get { return _id; }
			}

			public string Action
			{
				get { return _db[_featureAccessTbl][0]; }
				set { _db[_featureAccessTbl][0] = value; }
			}

			public string Feature
			{
				get { return _db[_featureAccessTbl][1]; }
				set { _db[_featureAccessTbl][1] = value; }
			}

			public string AdditionalDial
			{
				get { return _db[_featureAccessTbl][2]; }
				set { _db[_featureAccessTbl][2] = value; }
			}
		}
		public class NetworkList : List
		{
			private readonly Database _database;

			public NetworkList(Database database)
				: base(typeof(Network), GetDimension0Size(database, 28, 4), 1)
			{
				_database = database;
			}

			/// <summary>
			/// Network IDs start at 1, so ID 1 maps to list position 0.
			/// </summary>
			public Network this[int networkID]
			{
				get { return (Network)((IList)this)[networkID - 1]; }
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
		
		public NetworkFeatAccessTblScreen()
		{
			CaptionText = "Network Feature Access Table";
			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			// The read-only row header shows each Network's ID, which selects its record.
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			RowHeaderStyle = rowHeaderStyle;

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 4), "Action").SetHeaderText("Action").SetWidth(60));
			// Field numbers 1 and 2 match the indices the Feature and AdditionalDial properties
			// read and write.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 4), "Feature").SetFieldNumber(1).SetHeaderText("Feature").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 4), "AdditionalDial").SetFieldNumber(2).SetHeaderText("Additional Dial").SetWidth(90));
		}

		protected override IList GetDataSource(Database database)
		{
			return new NetworkList(database);
		}

	}


}
