/*
 * Lists SIP virtual trunk cards in a grid, one row per card, whose columns read and write fields
 * of class B1-1-2 items 5, 10, 11, 14 and 16 in the database. GetDataSource sets the row count
 * from two sources: the metadata size of item 5 and the trunk board entries in item 1-8. It then
 * builds one Network object per card ID, starting at 1. Each Network holds keys built for its own
 * ID, and its properties read or write field 0 of those elements. When the current cell changes or
 * editing starts, the screen raises VTrunkChanged and passes the row's card ID to any subscribers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Programmer.Branding;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public class IPBlockFile1SIPVTrunkCardScreen : AbstractGridScreen
    {

        public IPBlockFile1SIPVTrunkCardScreen() : base()
        {
            //description
            CaptionText = "SIP Virtual Trunk Cards";
            AllowSorting = false;

            //1-header0
            DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
            textColumn.HeaderText = "VTrunk Card #";
            textColumn.MappingName = "ID";
            textColumn.ReadOnly = true;
            textColumn.Width = 75;
            RowHeaderStyle = textColumn;

            //2-Network-B1F2C5
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 5, 1, 1), "Protocol"));
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 5, 1, 5), "DNSServer"));
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 10, 1, 5), "ProxyIP").SetWidth(180));
                
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 11, 1, 5), "RegistrarIP").SetWidth(180));

            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 14, 1, 3), "TrunkIPReg"));
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 16, 1, 1), "AuthRegister"));
            Binders.Add(new ColumnBindingDescriptor(
                new Key(new ClassID(PelbetroBlock.B1, 1, 2), 16, 1, 2), "AuthInvite"));



            CurrentCellChanged +=new EventHandler(grid_CurrentCellChanged);
        }


        /// <summary>
        /// Raised with the 1-based ID of the selected card. It stays null until a subscriber
        /// attaches, and both handlers test for that.
        /// </summary>
        public event RelatedIndexChangeCallback VTrunkChanged = null;

        public delegate void RelatedIndexChangeCallback(object sender, int tableID);

        protected override IList GetDataSource(Database database)
        {
            // When the metadata has no item 5 for this class, the grid gets an empty array and
            // shows no rows.
            if (database.Metadata[new ClassID(PelbetroBlock.B1, 1, 2)][5] != null)
            {
                int vTrunkCardSize = database.Metadata.Classes[new ClassID(PelbetroBlock.B1, 1, 2)][5].Dimensions[0];
                int diskValue = 0;

                //preserve current trunk board sizing
                for (int i = 1; i <= database.Metadata[1][8].Dimensions[0]; i++)
                {
                    Element ele = database[new Key(1, 8, i)];
                    // Only entries whose first binary byte is 70 count. For each one, field 1 is
                    // parsed as a short and the largest value is kept, so a non-numeric field 1
                    // makes short.Parse throw.
                    if (70 == ele.Binary[0])
                    {
                        if (diskValue < short.Parse(ele[1]))
                        {
                            diskValue = short.Parse(ele[1]);
                        }
                    }

                }
                // The row count is the smaller of that largest value and the metadata size. For
                // example, matching entries holding 4 and 8 with a size of 6 give min(8, 6) = 6
                // rows, and no matching entries give 0 rows.
                int amount = Math.Min(diskValue, vTrunkCardSize);

                Network[] interfaces = new Network[amount];
                for (int i = 0; i < amount; i++)
                {
                    Network ii = new Network(i + 1, database);
                    interfaces[i] = ii;
                }
                return interfaces;
            }
            else
            {
                return new Network[0];
            }

        }

        /// <summary>
        /// Row object for one card. Its getters read the database on every access, so the grid
        /// shows the current stored values.
        /// </summary>
        private class Network : IObjectID
        {
            private readonly int _id;
            private readonly Database _db;

            private readonly Key _protocol;
            private readonly Key _dnsServer;
            private readonly Key _proxyIP;
            private readonly Key _secproxyIP;
            private readonly Key _registrarIP;
            private readonly Key _secregistrarIP;
            private readonly Key _trunkIPReg;
            private readonly Key _authReg;
            private readonly Key _authInvite;
            /// <summary>
            /// Each key puts the card ID in the third position, with the other parts fixed per
            /// property, so card 3's proxy key is (B1-1-2, 10, 3, 5).
            /// </summary>
            public Network(int id, Database db)
            {
                _id = id;
                _db = db;
                _protocol = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 5, id, 1);
                _dnsServer = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 5, id, 5);
                _proxyIP = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 10, id, 5);
                _secproxyIP = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 10, id, 6);
                _registrarIP = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 11, id, 5);
                _secregistrarIP = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 11, id, 6);
                _trunkIPReg = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 14, id, 3);
                _authReg = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 16, id, 1);
                _authInvite = new Key(new ClassID(PelbetroBlock.B1, 1, 2), 16, id, 2);

            }
            public int ID
            {
                get { return _id; }
            }

            public string Protocol
            {
                get { return _db[_protocol][0]; }
                set { _db[_protocol][0] = value; }
            }

            public string DNSServer
            {
                get { return _db[_dnsServer][0]; }
                set { _db[_dnsServer][0] = value; }
            }

            public string ProxyIP
            {
                get
                {
                    string ip = _db[_proxyIP][0];
                    if (_db.Metadata.Version.Major < 2822)
                        return ip;
                    //here we need to fix some bad data
                    if (ip.Contains(" "))
                    {
                        string tempIP = ip.Replace(" ", "").Trim();
                        //we have to convert this
                        _db[_proxyIP][0] = tempIP;
                        return tempIP;
                    }
                    return ip;
                }
                set { _db[_proxyIP][0] = value; }
            }

            public string SecondaryProxyIP
            {
                get { return _db[_secproxyIP][0]; }
                set { _db[_secproxyIP][0] = value; }
            }

            public string RegistrarIP
            {
                get { return _db[_registrarIP][0]; }
                set { _db[_registrarIP][0] = value; }
            }

            public string SecondaryRegistrarIP
            {
                get { return _db[_secregistrarIP][0]; }
                set { _db[_secregistrarIP][0] = value; }
            }

            public string TrunkIPReg
            {
                get { return _db[_trunkIPReg][0]; }
                set { _db[_trunkIPReg][0] = value; }
            }

            public string AuthRegister
            {
                get { return _db[_authReg][0]; }
                set { _db[_authReg][0] = value; }
            }

            public string AuthInvite
            {
                get { return _db[_authInvite][0]; }
                set { _db[_authInvite][0] = value; }
            }


        }

        /// <summary>
        /// Runs on each current-cell change. It shows a wait cursor, looks up the Network at the
        /// current row in the list manager and raises VTrunkChanged with its ID. The finally block
        /// restores the cursor even if a subscriber throws.
        /// </summary>
        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (VTrunkChanged != null && DataSource != null)
                {
                    int row = CurrentCell.RowNumber;
                    int id = ((Network)ListManager.List[row]).ID;
                    VTrunkChanged(this, id);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Raises the same event when a cell editor starts, but without the DataSource check. The
        /// base call sits in the finally block, so the base editing setup still runs if the lookup
        /// or a subscriber throws.
        /// </summary>
        protected override void ColumnStartedEditing(Control editingControl)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (VTrunkChanged != null)
                {
                    int row = CurrentCell.RowNumber;
                    int id = ((Network)ListManager.List[row]).ID;
                    VTrunkChanged(this, id);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
                base.ColumnStartedEditing(editingControl);
            }
        }
    }


}
