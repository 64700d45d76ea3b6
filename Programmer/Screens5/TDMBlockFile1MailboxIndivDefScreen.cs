/*
 * Shows a fixed table of 120 numbered grid rows, each a Network object whose nine string
 * properties read and write database values directly by key. The constructor sets a read-only "#"
 * row header mapped to ID and binds nine columns to keys under class ID (block 6, 2, 2).
 * GetDataSource keeps the database, checks that the metadata holds the first row's AutoClear key,
 * and only then builds the rows. Each row puts its 1-based ID in the third key part, so row n
 * reads keys (…, 2, n, field). Without that metadata entry the grid gets no rows.
 */
using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for TDMBlockFile1MailboxIndivDefScreen.
    /// </summary>
    public class TDMBlockFile1MailboxIndivDefScreen : AbstractGridScreen
    {
        /// <summary>
        /// Holds the database most recently passed to GetDataSource.
        /// </summary>
        Database database_;

        public TDMBlockFile1MailboxIndivDefScreen()
        {
            base.CaptionText = "Mailbox Individual Definition Screen";

            System.Windows.Forms.DataGridTextBoxColumn headerStyle = new System.Windows.Forms.DataGridTextBoxColumn();
            headerStyle.HeaderText = "#";
            headerStyle.MappingName = "ID";
            headerStyle.ReadOnly = true;
            headerStyle.Width = 45;
            base.RowHeaderStyle = headerStyle;

            // Binder keys use row 1 in the third part, and their field numbers (1 to 7, 24 and 32)
            // and column names match the keys and property names each Network row builds. A new
            // column needs all three kept in step.
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 1), "AutoClear"));
            // Only this column gets an explicit width, of 150.
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 2), "MailAttAutoClr").SetWidth(150));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 3), "Language"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 4), "ExtDigits"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 5), "Extension"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 6), "PasswordMsg"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 7), "PasswordSetup"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 24), "Mode1GuidanceNo"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 32), "RecLowDiskSpace"));
        }

        /// <summary>
        /// Returns either 120 rows or an empty array; the choice rests on a single metadata lookup.
        /// </summary>
        protected override System.Collections.IList GetDataSource(Database database)
        {
            this.database_ = database;

            // Row 1's AutoClear key serves as a probe: if the metadata lacks it, no row is built.
            Key key = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, 1, 1);
            // Casting to object makes this a plain reference test against null, bypassing any ==
            // operator the metadata type may define.
            if ((object)database.Metadata[key] != null)
            {
                // The row count is fixed and does not depend on the database contents.
                int max = 120;
                Network[] list = new Network[max];
                for (int ix = 0; ix < max; ix++)
                {
                    // IDs are 1-based: ix 0 yields row ID 1 and ix 119 yields row ID 120.
                    list[ix] = new Network(ix + 1, database);
                }
                return list;
            }
            else
            {
                // An empty array still gives the grid a list, just one with zero rows.
                return new Network[0];
            }
        }

        /// <summary>
        /// One grid row: it stores its ID, the database and nine prebuilt keys, but no field
        /// values. Every property get or set goes through _db[key][0] at the moment of the call.
        /// </summary>
        class Network : IObjectID
        {
            readonly int _id;
            readonly Database _db;

            readonly Key _autoClear;
            readonly Key _mailAttAutoClr;
            readonly Key _language;
            readonly Key _extDigits;
            readonly Key _extension;
            readonly Key _passwordMsg;
            readonly Key _passwordSetup;
            readonly Key _mode1GuidanceNo;
            readonly Key _recLowDiskSpace;

            public Network(int id, Database db)
            {
                this._id = id;
                this._db = db;

                // These keys differ from the screen's binder keys only in the third part, which is
                // id. For example, id 5 gives (…, 2, 5, 1) for AutoClear and (…, 2, 5, 32) for
                // RecLowDiskSpace.
                this._autoClear = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 1);
                this._mailAttAutoClr = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 2);
                this._language = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 3);
                this._extDigits = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 4);
                this._extension = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 5);
                this._passwordMsg = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 6);
                this._passwordSetup = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 7);
                this._mode1GuidanceNo = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 24);
                this._recLowDiskSpace = new Key(new ClassID((PelbetroBlock)6, 2, 2), 2, id, 32);
            }

            #region IObjectID Members

            /// <summary>
            /// Satisfies IObjectID and is also what the "ID" mapping of the row header column
            /// shows.
            /// </summary>
            public int ID
            {
                get { return this._id; }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Reads and writes only element 0 of the value stored under the key.
            /// </summary>
            public string AutoClear
            {
                get { return _db[_autoClear][0]; }
                set { _db[_autoClear][0] = value; }
            }

            public string MailAttAutoClr
            {
                get { return _db[_mailAttAutoClr][0]; }
                set { _db[_mailAttAutoClr][0] = value; }
            }

            public string Language
            {
                get { return _db[_language][0]; }
                set { _db[_language][0] = value; }
            }

            public string ExtDigits
            {
                get { return _db[_extDigits][0]; }
                set { _db[_extDigits][0] = value; }
            }

            public string Extension
            {
                get { return _db[_extension][0]; }
                set { _db[_extension][0] = value; }
            }

            public string PasswordMsg
            {
                get { return _db[_passwordMsg][0]; }
                set { _db[_passwordMsg][0] = value; }
            }

            public string PasswordSetup
            {
                get { return _db[_passwordSetup][0]; }
                set { _db[_passwordSetup][0] = value; }
            }

            public string Mode1GuidanceNo
            {
                get { return _db[_mode1GuidanceNo][0]; }
                set { _db[_mode1GuidanceNo][0] = value; }
            }

            /// <summary>
            /// Field 32 is the last of the nine. A new property here needs its own key in the
            /// constructor and a binder with the same name in the screen's constructor.
            /// </summary>
            public string RecLowDiskSpace
            {
                get { return _db[_recLowDiskSpace][0]; }
                set { _db[_recLowDiskSpace][0] = value; }
            }

            #endregion
        }
    }
}
