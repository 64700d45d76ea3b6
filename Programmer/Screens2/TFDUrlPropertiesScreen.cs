/*
 * Grid screen for TFD URL properties. A nested list creates one row object per ID. Each row object
 * reads and writes its five fields directly through database keys (40, 4..8, id), so every grid
 * edit goes straight to the database.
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
	
	public class TFDUrlPropertiesScreen : AbstractGridScreen
	{
		public TFDUrlPropertiesScreen()
		{
			CaptionText = "TFD URL Properties";

			var style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 45;
			RowHeaderStyle = style;

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 4), "Url").SetWidth(400));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 5), "RefreshInterval"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 6), "UserId").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 7), "Password").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 8), "Name").SetWidth(120));
		}

		protected override IList GetDataSource(Database database)
		{
			return new TFDUrlPropertiesList(database);
		}

		public class TFDUrlPropertiesList : List
		{
			private readonly Database _database;

			public TFDUrlPropertiesList(Database database)
				: base(typeof(TFDUrlProperties), GetDimension0Size(database, 40, 4), 1)
			{
				_database = database;
			}

			public TFDUrlProperties this[int ID]
			{
				// IDs are 1-based: ID 1 maps to list index 0, and ID 3 maps to index 2.
				get { return (TFDUrlProperties)((IList)this)[ID - 1]; }
			}

			/// <summary>
			/// The base list calls this to build the row for a given ID, and every row shares the
			/// stored database.
			/// </summary>
			protected override object createObject(int ID)
			{
				return new TFDUrlProperties(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((TFDUrlProperties)value).ID;
			}
		}

		public class TFDUrlProperties : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _url, _refreshInterval, _userId, _password, _name;


			/// <summary>
			/// Keys are built once per row, with the row ID as their third part. For example, row 2
			/// reads its URL from key (40, 4, 2).
			/// </summary>
			public TFDUrlProperties(int id, Database db)
			{
				_db = db;
				_id = id;
				_url = new Key(40, 4, id);
				_refreshInterval = new Key(40, 5, id);
				_userId = new Key(40, 6, id);
				_password = new Key(40, 7, id);
				_name = new Key(40, 8, id);
			}

			public int ID
			{
				get { return _id; }
			}

			public string Url
			{
				// Every get and set goes to element 0 of the key's value in the database, with no
				// local caching.
				get { return _db[_url][0]; }
				set { _db[_url][0] = value; }
			}

			public string RefreshInterval
			{
				get { return _db[_refreshInterval][0]; }
				set { _db[_refreshInterval][0] = value; }
			}

			public string UserId
			{
				get { return _db[_userId][0]; }
				set { _db[_userId][0] = value; }
			}

			public string Password
			{
				get { return _db[_password][0]; }
				set { _db[_password][0] = value; }
			}

			public string Name
			{
				get { return _db[_name][0]; }
				set { _db[_name][0] = value; }
			}
		}
	}
}
