/*
 * Shows a grid of packet codes with one row per element of item 76 in metadata class 28.
 * GetDataSource reads the size of that item's first dimension and builds that many PacketCode
 * rows. Each row's editable Packet column reads and writes field 0 of the row's database entry.
 * The read-only ID column is used as the row header, and sorting is turned off.
 */
namespace Programmer.Screens5
{
    using System.Collections;
    using System.Windows.Forms;

    using Pelbetro.Data;
    using Pelbetro.DB;
    using Pelbetro.Metadata;
    using Programmer.Controls;
    using Programmer.Models;

    public class SubSystemVMPacketCodesScreen : AbstractGridScreen
    {
        public SubSystemVMPacketCodesScreen()
        {
            CaptionText = "System VM/AA Packet Codes";
            AllowSorting = false;
            var rc = new DataGridTextBoxColumn();
            rc.HeaderText = "#";
            rc.MappingName = "ID";
            rc.ReadOnly = true;
            rc.Width = 50;
            RowHeaderStyle = rc;
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 76), "Packet"));
        }

        protected override IList GetDataSource(Database database)
        {
            var db = database;
            // The first dimension's size is the row count; a size of 16 gives 16 rows.
            var d = db.Metadata.Classes[28].Items[76].Dimensions[0];
	        var result = new PacketCode[d];
	        for (int i = 0; i < d; ++i)
	        {
                // IDs are one-based while the array index is zero-based, so slot 0 holds packet 1
                // and the Key is Key(28, 76, 1).
                result[i] = new PacketCode(i+1, db);
	        }
	        return result;
        }

        /// <summary>
        /// Each row keeps only its number and the database, so reads and writes go straight to the
        /// database entry each time.
        /// </summary>
        private class PacketCode : IObjectID
        {
            private readonly Database _db;
            private readonly int _packetNo;
	        private readonly Key _packet;

            public PacketCode(int packetNo, Database db)
            {
                _db = db;
	            _packetNo = packetNo;
	            _packet = new Key(28, 76, packetNo);
            }

            public int ID
            {
                get { return _packetNo; }
            }

            public string Packet
            {
                get { return _db[_packet][0]; }
                set { _db[_packet][0] = value; }
            }

            public FieldMetadata PacketMetadata
            {
                // Exposes the metadata of the same first field that Packet reads and writes.
                get { return _db[_packet].Metadata.FirstField; }
            }
        }
    }
}
