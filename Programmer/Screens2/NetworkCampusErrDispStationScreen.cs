/*
 * Shows a grid with one row per entry counted under item 31, 7 in the database. The nested list
 * turns each row ID into an ElementWrapper keyed by that ID, and the grid binds its columns to
 * those wrappers.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class NetworkCampusErrDispStationScreen : AbstractGridScreen
	{
        public NetworkCampusErrDispStationScreen()
        {
            // The row header shows each wrapper's E1, which is the same value getId reads back. It
            // is read-only so the ID cannot be edited.
            DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "#";
            rowHeaderStyle.MappingName = "E1";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 30;
            RowHeaderStyle = rowHeaderStyle;

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 7), "FirstField").SetExtensionMode());
		}

        protected override IList GetDataSource(Database database)
		{
			return new NetworkList(database);
		}

		private sealed class NetworkList : List
		{
			private readonly Database _database;

			public NetworkList(Database database)
                : base(typeof(ElementWrapper), GetDimension0Size(database, 31, 7), 1)
			{
				_database = database;
			}

			protected override object createObject(int networkID)
			{
                // A new wrapper is built for each requested ID, using the same 31, 7 prefix that
                // sizes the list.
                return new ElementWrapper(_database, new Key(31, 7, networkID));
			}

			protected override int getId(object value)
			{
                return ((ElementWrapper)value).E1;
			}
		}
	}
}
