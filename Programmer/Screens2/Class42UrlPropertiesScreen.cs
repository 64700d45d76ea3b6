/*
 * Grid screen for class 42. Each row is a TFDUrlProperties object with a 1-based ID, and its Url,
 * UserId and Password properties read and write field 0 of items 1, 2 and 3 directly.
 * TFDUrlPropertiesList takes its row count from class 42, item 1 and creates each row through
 * createObject.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public class Class42UrlPropertiesScreen : AbstractGridScreen
    {
        #region Construction

        public Class42UrlPropertiesScreen()
        {
            CaptionText = "URL Properties";

            DataGridTextBoxColumn idCol = new DataGridTextBoxColumn();
            idCol.HeaderText = "#";
            idCol.MappingName = "ID";
            idCol.ReadOnly = true;
            idCol.Width = 45;
            RowHeaderStyle = idCol;

            // Each binding's second argument matches the name of a TFDUrlProperties property.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(42, 1), "Url").SetWidth(400));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(42, 2), "UserId").SetWidth(120));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(42, 3), "Password").SetWidth(120));
        }

        #endregion

        protected override System.Collections.IList GetDataSource(Database database)
        {
            return new TFDUrlPropertiesList(database);
        }
        public class TFDUrlPropertiesList : List
        {
            private readonly Database _database;

            public TFDUrlPropertiesList(Database database)
                : base(typeof(TFDUrlProperties), GetDimension0Size(database, 42, 1), 1)
            {
                _database = database;
            }
            /// <summary>
            /// Hides the base indexer so it returns typed rows, converting the 1-based ID to a
            /// 0-based position.
            /// </summary>
            public new TFDUrlProperties this[int ID] { get { return (TFDUrlProperties)((System.Collections.IList)this)[ID - 1]; } }

            protected override object createObject(int ID)
            {
                // Each row gets its own ID and shares the list's database.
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
            private readonly Key _url;
            private readonly Key _userId;
            private readonly Key _password;
            /// <summary>
            /// The keys are built once per row, but values are not stored, so each property access
            /// goes to the database element.
            /// </summary>
            public TFDUrlProperties(int id, Database db)
            {
                _db = db;
                _id = id;
                _url = new Key(42, 1, id);
                _userId = new Key(42, 2, id);
                _password = new Key(42, 3, id);
            }
            public int ID { get { return _id; } }
            public string Url
            {
                get { return _db[_url][0]; }
                set { _db[_url][0] = value; }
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
        }
    }
}
