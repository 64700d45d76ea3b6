/*
 * Shows item 2.33 in a grid with one row for each first-dimension index, and edits three values
 * per row. GetDataSource creates one TimeZone row object for each index, numbered from 1. Each row
 * object builds the keys (2.33, row, 1), (2.33, row, 2) and (2.33, row, 3). The column binders
 * find these values through the property names Item1 to Item3.
 */
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item33Screen.
	/// </summary>
	public class JaltetraClass2Item33Screen : AbstractGridScreen
	{
		public JaltetraClass2Item33Screen ()
		{
			// The binding keys leave E1 at 0 and set E2 to 1, 2 or 3, which matches the third part
			// of each row's keys.
			Binders.Add ( new ColumnBindingDescriptor( new Key( _02_33, 0, 1 )	, "Item1" ).SetWidth( 90 ) );
			Binders.Add ( new ColumnBindingDescriptor( new Key( _02_33, 0, 2 )	, "Item2" ).SetWidth( 75 ) );
			Binders.Add ( new ColumnBindingDescriptor( new Key( _02_33, 0, 3 )	, "Item3" ).SetWidth( 75 ) );

			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "BSID",
				MappingName = "ID",
				ReadOnly = true,
				Width = 35
			};
		}

		/// <summary>
		/// Row object for one E1 index. Every get or set goes straight to field 0 of the database
		/// entry, so a row holds no copy of the data.
		/// </summary>
		private class TimeZone : IObjectID
		{
			private readonly Database _db;

			private readonly int _bsid;

			private readonly Key _weekday;

            private readonly Key _saturday;

            private readonly Key _sunday;
			
			public TimeZone(int bsid, Database db)
			{
				_db = db;
				_bsid = bsid;
				_weekday = new Key(_02_33, bsid, 1);
				_saturday = new Key(_02_33, bsid, 2);
				_sunday = new Key(_02_33, bsid, 3);
			}

			public int ID 
			{
				get { return _bsid; }
			}

			public string Item1 
			{
				get { return _db[_weekday][0]; }
				set { _db[_weekday][0] = value; }
			}

			public string Item2 
			{
				get { return _db[_saturday][0]; }
				set { _db[_saturday][0] = value; }
			}

			public string Item3 
			{
				get { return _db[_sunday][0]; }
				set { _db[_sunday][0] = value; }
			}
		}

		private static readonly ItemNumber _02_33 = new ItemNumber(2,33);

		protected override System.Collections.IList GetDataSource(Database database)
		{
            CaptionText = database.Metadata.Classes[2][33].Name;
			// The array length comes from the item's first dimension. With a dimension of 8, for
			// example, the rows get IDs 1 to 8, because each ID is i+1.
			TimeZone[] tz =  new TimeZone[database.Metadata[_02_33].Dimensions[0]];
			for(int i=0; i< tz.Length; i++)
			{
				tz[i] = new TimeZone(i+1,database);
			}
			return tz;
		}
	}
}
