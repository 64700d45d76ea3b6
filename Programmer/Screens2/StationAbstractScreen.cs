/*
 * Defines two grid screens. StationAbstractScreen puts one row per station from
 * SettingsFactory.GetStations and binds the AccessNumber and Abbreviation columns. It shows the
 * station ID as a read-only row header. SystemAutoCOAnswerDayScreen builds one AutoCOAnswerDay row
 * per day; the day count is read from metadata for class 4 item 33. Each row keeps no value of its
 * own: it reads and writes field 0 of the record at Key(4, 33, day) in the database on every
 * access.
 */
using Pelbetro.DB;
using System.Windows.Forms;
using System.Collections;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for StationAbstractScreen.
	/// </summary>
	public class StationAbstractScreen:AbstractGridScreen
	{
        public StationAbstractScreen()
        {            
            this.CaptionText = "Stations";           
            // This constructor runs before any derived screen's constructor, so these two binders
            // are always at positions 0 and 1. StationNumberingScreen relies on the Abbreviation
            // binder being the last one added here.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 2), "AccessNumber").SetAutoIncrementOnPaste().SetIgnoreOnRowPaste());
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 4), "Abbreviation").SetIgnoreOnRowPaste());
            // The row header maps to the row object's ID and is read-only, so the "Log #" cannot
            // be edited from the grid.
            DataGridColumnStyle rhs = new DataGridTextBoxColumn();
            rhs.HeaderText = "Log #";
            rhs.MappingName = "ID";
            rhs.ReadOnly = true;
            rhs.Width = 34;
            this.RowHeaderStyle = rhs;
        }
        protected override IList GetDataSource(Database database)
        {
            // Rows come straight from SettingsFactory, in the order it returns them.
            return new SettingsFactory(database).GetStations();
        }
    }

    /// <summary>
    /// Summary description for SystemAutoCOAnswerDayScreen.
    /// </summary>
    public class SystemAutoCOAnswerDayScreen : AbstractGridScreen
    {
        public SystemAutoCOAnswerDayScreen()
        {
            this.CaptionText = "System Auto CO Answer Day";
            DataGridColumnStyle rhs = new DataGridTextBoxColumn();
            rhs.HeaderText = "Day";
            rhs.MappingName = "Day";
            rhs.ReadOnly = true;
            rhs.Width = 40;
            this.RowHeaderStyle = rhs;
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 33), "COAnswerDay"));
        }

        protected override IList GetDataSource(Database database)
        {
            Database db = database;
            // The row count is the first dimension of class 4 item 33. For example, a dimension of
            // 7 yields seven rows.
            int dim0 = db.Metadata.Classes[4].Items[33].Dimensions[0];
            AutoCOAnswerDay[] res = new AutoCOAnswerDay[dim0];
            for (int i = 0; i < dim0; i++)
            {
                // Days are 1-based: index 0 becomes day 1. The day is also the third part of the
                // row's key.
                res[i] = new AutoCOAnswerDay(i + 1, db);
            }
            return res;
        }

        /// <summary>
        /// A row view over one day. It stores only the database and a key, so edits in the grid are
        /// written to the database at once.
        /// </summary>
        class AutoCOAnswerDay : IObjectID
        {
            readonly Database _db;
            readonly int _day;
            readonly Key _coAnswerDay;
            public AutoCOAnswerDay(int day, Database db)
            {
                _db = db;
                _day = day;
                _coAnswerDay = new Key(4, 33, day);
            }
            #region IObjectID Members

            public int Day
            {
                get
                {
                    return _day;
                }
            }
            /// <summary>
            /// ID and Day both return the day number. The row header binds to Day, and IObjectID
            /// callers get the same number through ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return _day;
                }
            }
            /// <summary>
            /// Co answer day
            /// </summary>
            public string COAnswerDay
            {
                get
                {
                    // Reads field 0 of the record the key addresses. The setter writes the same
                    // field.
                    return _db[_coAnswerDay][0];
                }
                set
                {
                    _db[_coAnswerDay][0] = value;
                }
            }
            #endregion
        }
    }    
}
