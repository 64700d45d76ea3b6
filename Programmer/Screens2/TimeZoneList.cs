/*
 * Shows an hourly table of item (2,19), with one row per entry of dimension 0 and four columns for
 * weekday, Saturday, Sunday and holiday. Each row is a TimeZone that keeps four keys,
 * (2,19,hour,1) through (2,19,hour,4), and reads or writes field 0 of each through the database.
 * The list creates these rows by ID, and the row header shows the hour read-only.
 */
namespace Programmer.Screens2
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Programmer.Controls;
	using Pelbetro.Metadata;
	using Programmer.Models;

	public class TimeZoneListScreen : AbstractGridScreen
	{
		public TimeZoneListScreen()
		{
			this.CaptionText = "Time Zone";

			// The column keys hold 0 in the hour position and differ only in the day-type index 1
			// to 4. The rows fill in that same index for their actual hour.
			this.Binders.Add(new ColumnBindingDescriptor(new Key(2, 19, 0, 1), "Weekday").
				SetHeaderText("Weekday").SetWidth(55));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(2, 19, 0, 2), "Saturday").
				SetHeaderText("Saturday").SetWidth(55));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(2, 19, 0, 3), "Sunday").
				SetHeaderText("Sunday").SetWidth(50));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(2, 19, 0, 4), "Holiday").
				SetHeaderText("Holiday").SetWidth(55));

			DataGridTextBoxColumn headerStyle = new DataGridTextBoxColumn();
			headerStyle.HeaderText = "Hour";
			headerStyle.MappingName = "Hour";
			headerStyle.ReadOnly = true;
			headerStyle.Width = 35;
			this.RowHeaderStyle = headerStyle;
		}

		protected override IList GetDataSource(Database database)
		{
			return new TimeZoneList(database);
		}

		public class TimeZoneList : List
		{
			readonly Database _database;
			/// <summary>
			/// The row count comes from dimension 0 of item (2,19), so a database with a different
			/// size gets a matching number of rows.
			/// </summary>
			public TimeZoneList(Database database) : base(typeof(TimeZone), database.Metadata.Classes[2].Items[19].Dimensions[0], 1)
			{
				this._database = database;
			}

			public new TimeZone this[int ID]
			{
				// The conversion is 1-based, so hour ID 1 is the element at position 0.
				get { return (TimeZone) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) { return new TimeZone(ID, _database); }

			/// <summary>
			/// Hour is returned as the ID; it is the same value the ID property exposes.
			/// </summary>
			protected override int getId(object value) { return ((TimeZone)value).Hour; }
		}

		public class TimeZone : IObjectID
		{
			readonly Database _db;
			readonly int _hour;

			readonly Key _weekday;
			readonly Key _saturday;
			readonly Key _sunday;
			readonly Key _holiday;

			public TimeZone(int hour, Database db)
			{
				this._db = db;
				this._hour = hour;

				// The hour is the first index and the day type the second, so the weekday cell for
				// hour 5 is (2,19,5,1).
				this._weekday = new Key(2, 19, hour, 1);
				this._saturday = new Key(2, 19, hour, 2);
				this._sunday = new Key(2, 19, hour, 3);
				this._holiday = new Key(2, 19, hour, 4);
			}

			public int Hour { get { return _hour; } }
			public int ID { get { return _hour; } }

			public string Weekday { get { return _db[_weekday][0]; } set { _db[_weekday][0] = value; } }
			public string Saturday { get { return _db[_saturday][0]; } set { _db[_saturday][0] = value; } }
			public string Sunday { get { return _db[_sunday][0]; } set { _db[_sunday][0] = value; } }
			public string Holiday { get { return _db[_holiday][0]; } set { _db[_holiday][0] = value; } }
		}
	}
}
