/*
 * Extends the station grid with a read-only Parameter column and ten columns, "1" to "10", bound
 * to class 13 item 1, parts 1 to 10. Rows are built only for an ECS database; for any other
 * database the data source is null. Each StationSoftDSS row keeps keys that combine the station ID
 * with a column number. It reads and writes field 0 of those records directly in the database. The
 * row also exposes AccessNumber and Abbreviation under the names the base screen's binders use.
 */
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;
using System.Collections;
using Programmer.Models;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for StationSoftDSSGridScreen.
	/// </summary>
	public class StationSoftDSSGridScreen:StationAbstractScreen
    {
        public StationSoftDSSGridScreen()            
        {
            // The Parameter column is read-only. Its value is copied from Station.Parameter2 when
            // the rows are built, not read through this key.
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "Parameter2").SetHeaderText("Parameter").SetWidth(80).SetReadOnly());
            // In these column keys the third part is 0. Each row's own key puts the station ID
            // there, for example (13, 1, id, 1) for column "1".
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 1), "Item1").SetHeaderText("1").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 2), "Item2").SetHeaderText("2").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 3), "Item3").SetHeaderText("3").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 4), "Item4").SetHeaderText("4").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 5), "Item5").SetHeaderText("5").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 6), "Item6").SetHeaderText("6").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 7), "Item7").SetHeaderText("7").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 8), "Item8").SetHeaderText("8").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 9), "Item9").SetHeaderText("9").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            Binders.Add(new ColumnBindingDescriptor(new Key(13, 1, 0, 10), "Item10").SetHeaderText("10").SetExtensionMode().SetWidth(50).SetAlignment(HorizontalAlignment.Center));
            // The row header shows the station ID with a "#" heading and cannot be edited.
            DataGridColumnStyle rhs = new DataGridTextBoxColumn();
            rhs.HeaderText = "#";
            rhs.MappingName = "ID";
            rhs.ReadOnly = true;
            rhs.Width = 45;
            this.RowHeaderStyle = rhs;
    }
        protected override IList GetDataSource(Database database)
        {
            // For a database that is not ECS, no rows are built and null is returned.
            if (!database.IsECS())
                return null;
            // There is one row per station, kept in GetStations order. The counter i fills res in
            // step with the foreach.
            Station[] stations = new SettingsFactory(database).GetStations();
            StationSoftDSS[] res = new StationSoftDSS[stations.Length];
            int i=0;
			foreach (Station station in stations)
			{
				// Parameter2 is taken once, here. The row does not see later changes to the
				// station's Parameter2.
				res[i++] = new StationSoftDSS(station.ID, database, station.Parameter2);
			}
            return res;                
        }
        public override Pelbetro.Data.Key[] GetElementKeys()
        {
            // Only class 13 item 1 is reported as an element key. The station items behind
            // AccessNumber and Abbreviation are not included.
            return new Pelbetro.Data.Key[] { new Pelbetro.Data.Key(13, 1)};
        }
        /// <summary>
        /// A row view over one station. All keys are built once in the constructor, and every
        /// property reads or writes field 0 of its record in the database.
        /// </summary>
        class StationSoftDSS : IObjectID
        {
            readonly Database _db;
            readonly int _id;
            readonly string _param2;
            readonly Key _access;
            readonly Key _abbrev;
            readonly Key _item1;
            readonly Key _item2;
            readonly Key _item3;
            readonly Key _item4;
            readonly Key _item5;
            readonly Key _item6;
            readonly Key _item7;
            readonly Key _item8;
            readonly Key _item9;
            readonly Key _item10;
            /// <summary>
            /// For example, id 5 gives _access (10, 2, 5), _abbrev (10, 4, 5) and _item3 (13, 1, 5,
            /// 3).
            /// </summary>
            public StationSoftDSS(int id, Database db, string param2)
            {
                _db = db;
                _id = id;
                _param2 = param2;
                _access = new Key(10, 2, id);
                _abbrev = new Key(10, 4, id);
                _item1 = new Key(13, 1, id, 1);
                _item2 = new Key(13, 1, id, 2);
                _item3 = new Key(13, 1, id, 3);
                _item4 = new Key(13, 1, id, 4);
                _item5 = new Key(13, 1, id, 5);
                _item6 = new Key(13, 1, id, 6);
                _item7 = new Key(13, 1, id, 7);
                _item8 = new Key(13, 1, id, 8);
                _item9 = new Key(13, 1, id, 9);
                _item10 = new Key(13, 1, id, 10);
            }
            #region IObjectID Members

            public int ID
            {
                get
                {
                    return _id;
                }
            }
            /// <summary>
            /// AccessNumber and Abbreviation carry the property names bound by
            /// StationAbstractScreen, so the inherited columns bind to them.
            /// </summary>
            public string AccessNumber
            {
                get
                {
                    return _db[_access][0];
                }
                set
                {
                    _db[_access][0] = value;
                }
            }
            public string Abbreviation
            {
                get
                {
                    return _db [_abbrev][0];
                }
                set
                {
                    _db [_abbrev][0] = value;
                }
            }
            /// <summary>
            /// Parameter2 has no setter, which matches the read-only column bound to it.
            /// </summary>
            public string Parameter2
            {
                get
                {
                    return _param2;
                }
            }
            /// <summary>
            /// Item1 to Item10 follow one pattern. Adding an eleventh column needs a key field, a
            /// constructor line, a property and a binder that together use the same number.
            /// </summary>
            public string Item1
            {
                get
                {
                    return this._db[this._item1][0];
                }
                set
                {
                    this._db[this._item1][0] = value;
                }
            }

            public string Item2
            {
                get
                {
                    return this._db[this._item2][0];
                }
                set
                {
                    this._db[this._item2][0] = value;
                }
            }

            public string Item3
            {
                get
                {
                    return this._db[this._item3][0];
                }
                set
                {
                    this._db[this._item3][0] = value;
                }
            }

            public string Item4
            {
                get
                {
                    return this._db[this._item4][0];
                }
                set
                {
                    this._db[this._item4][0] = value;
                }
            }

            public string Item5
            {
                get
                {
                    return this._db[this._item5][0];
                }
                set
                {
                    this._db[this._item5][0] = value;
                }
            }

            public string Item6
            {
                get
                {
                    return this._db[this._item6][0];
                }
                set
                {
                    this._db[this._item6][0] = value;
                }
            }

            public string Item7
            {
                get
                {
                    return this._db[this._item7][0];
                }
                set
                {
                    this._db[this._item7][0] = value;
                }
            }

            public string Item8
            {
                get
                {
                    return this._db[this._item8][0];
                }
                set
                {
                    this._db[this._item8][0] = value;
                }
            }

            public string Item9
            {
                get
                {
                    return this._db[this._item9][0];
                }
                set
                {
                    this._db[this._item9][0] = value;
                }
            }

            public string Item10
            {
                get
                {
                    return this._db[this._item10][0];
                }
                set
                {
                    this._db[this._item10][0] = value;
                }
            }
            #endregion
        }
    }
}
