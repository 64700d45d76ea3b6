/*
 * Shows items 4 and 5 of class 6 as an allow column and a deny column. There is one row per
 * element of item 4's first dimension. Each TollRestrictionTable row holds a key for each item at
 * its id and reads and writes the first stored value there.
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
	public class TollRestrictionListScreen : AbstractGridScreen
	{
		public TollRestrictionListScreen() : base()
		{
			this.CaptionText = "Toll Restriction List";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 4), "AllowList"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 5), "DenyList"));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			// The row header shows the row's ID, which starts at 1.
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 35;
			this.RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Database database)
		{
			// A new list is built on each call over the given database.
			return new TollRestrictionTableList(database);
		}

        #region TollRestriction List Class
		private class TollRestrictionTableList : Programmer.Models.List
		{
			private readonly Database _database;

			public TollRestrictionTableList(Database database)
                : base(typeof(TollRestrictionTable), database.Metadata.Classes[6].Items[4].Dimensions[0], 1)
			{
                this._database = database;
			}
			//Strongly typed accessor.
			public new TollRestrictionTable this[int ID]
			{
				// IDs are one-based: this[1] returns list entry 0.
				get {return (TollRestrictionTable) ((IList) this)[ID-1];}
			}

			//Generate a new object.
			protected override object createObject(int ID)
			{
				return new TollRestrictionTable(ID, _database);
			}

			//Return the ID
			protected override int getId(object value)
			{
                return ((TollRestrictionTable)value).ID;
			}
		}
        #endregion

        #region TollRestriction
        private class TollRestrictionTable : IObjectID
        {
            #region Private members
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _allow;
            private readonly Key _deny;
            #endregion

            public TollRestrictionTable(int id, Database db)
            {
                _db = db;
                _id = id;
                // Both keys use the row id as their single element, so a row's allow and deny
                // values share an index.
                _allow = new Key(6, 4, id);
                _deny = new Key(6, 5, id);
            }
            public int ID
            {
                get { return _id; }
            }
            public string AllowList
            {
                get { return _db[_allow][0]; }
                set { _db[_allow][0] = value; }
            }
            public string DenyList
            {
                get { return _db[_deny][0]; }
                set { _db[_deny][0] = value; }
            }
        }
        #endregion
	}
}
