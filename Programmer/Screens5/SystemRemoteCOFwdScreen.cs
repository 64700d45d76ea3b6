/*
 * Shows items 59 to 63 of class 4 as five columns of one grid. JaltetraGrid459 supplies the rows,
 * with the row count taken from item 59's first dimension. Each Class459 row builds a key (4,
 * item, id) for each column. Its properties read and write the first stored value under those
 * keys, so grid edits go straight to the database.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class SystemRemoteCOFwdScreen : AbstractGridScreen
	{
		#region Constructor
		public SystemRemoteCOFwdScreen() : base()
		{
			this.CaptionText = "System Remote CO Forward";

            // Each binder's property name matches a Class459 property with the same item number.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 59), "Item59").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 60), "Item60").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 61), "Item61").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 62), "Item62").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 63), "Item63").SetWidth(100));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			// The row header shows the row's ID, which starts at 1.
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			this.RowHeaderStyle = style;
		}
		#endregion

		#region Private data
		protected override IList GetDataSource(Database database)
		{
            // A new list is built on each call, so the rows always come from the given database.
            return new JaltetraGrid459(database);
		}
		#endregion

		#region Dirty ugly sub classes
		public class JaltetraGrid459 : Programmer.Models.List
		{
			#region Private Data
			private readonly Database _database;
		    #endregion

            #region Constructors
            /// <summary>
            /// The row count comes from item 59 alone. Items 60 to 63 are addressed with the same
            /// ids, so they need at least that many elements.
            /// </summary>
            public JaltetraGrid459(Database database)
                : base(typeof(Class459), database.Metadata.Classes[4].Items[59].Dimensions[0], 1)
			{
				_database = database;
			}
            #endregion

			//Strongly typed accessor.
            public new Class459 this[int ID]
			{
                // IDs are one-based: this[1] returns list entry 0.
                get { return (Class459)((IList)this)[ID - 1]; }
			}

			//Generate a new object.
			protected override object createObject(int ID)
			{
                // Builds the row for a given ID when the base list needs it.
                return new Class459(ID, _database);
			}

			//Return the ID
			protected override int getId(object value)
			{
                return ((Class459)value).ID;
			}
		}

		public class Class459 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
            private readonly Key _59;
            private readonly Key _60;
            private readonly Key _61;
            private readonly Key _62;
            private readonly Key _63;

			public Class459(int id, Database db)
			{
				_db = db;
				_id = id;
				// Each key uses the row id as its single element, so all five columns of a row
				// address the same index.
				_59 = new Key(4, 59, id);
                _60 = new Key(4, 60, id);
                _61 = new Key(4, 61, id);
                _62 = new Key(4, 62, id);
                _63 = new Key(4, 63, id);
			}
			public int ID
			{
				get {return _id;}
			}
            public string Item59
            {
                get { return _db[_59][0]; }
                set { _db[_59][0] = value; }
            }

            public string Item60
            {
                get { return _db[_60][0]; }
                set { _db[_60][0] = value; }
            }

            public string Item61
            {
                get { return _db[_61][0]; }
                set { _db[_61][0] = value; }
            }

            public string Item62
            {
                get { return _db[_62][0]; }
                set { _db[_62][0] = value; }
            }

            public string Item63
            {
                get { return _db[_63][0]; }
                set { _db[_63][0] = value; }
            }
		}
		#endregion

	}
}
