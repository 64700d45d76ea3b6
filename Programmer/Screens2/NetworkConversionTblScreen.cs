/*
 * Shows the network conversion table in a grid, one row per entry, with the row count taken from
 * dimension 0 of item 28,1. The columns come from sub-items 1, 2 and 7 of item 28. Three columns
 * share item 28,2 and differ only in field number: field 0 is NumberAttribute, field 1 is
 * ExpectedDigits and field 2 is ConversionTableNo. ConversionTable creates one ConversionItem per
 * ID. A ConversionItem keeps only keys and reads and writes the database on every property access.
 */
using System;
using System.Collections;

using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Screens2
{
    public class NetworkConversionTblScreen : AbstractGridScreen
    {
        public NetworkConversionTblScreen()
        {
            CaptionText = "Network Conversion Table";

            var rs = new DataGridTextBoxColumn { HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 30 };

            RowHeaderStyle = rs;

            // ConversionNo is numbered upward when pasted, but its descriptor tells row pastes to
            // leave it alone.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 1), "ConversionNo").SetWidth(85).SetAutoIncrementOnPaste().SetIgnoreOnRowPaste());
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 2), "NumberAttribute").SetHeaderText("Number Attribute").SetWidth(90));
            // This column uses the same item as the previous one. SetFieldNumber(1) selects field
            // 1, which matches ExpectedDigits reading index 1 of _networkTable.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 2), "ExpectedDigits").SetFieldNumber(1).SetHeaderText("Expected Digits").SetWidth(90));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 2), "ConversionTableNo").SetFieldNumber(2).SetHeaderText("Conversion Table No.").SetWidth(115));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 7), "IPDeviceHandlingNo"));
        }

        protected override IList GetDataSource(Pelbetro.DB.Database database)
        {
            return new ConversionTable(database);
        }

        public class ConversionTable : List
        {
            private readonly Pelbetro.DB.Database _database;

            public ConversionTable(Pelbetro.DB.Database database)
                : base(typeof(ConversionItem), GetDimension0Size(database, 28, 1), 1)
            {
                _database = database;
            }

            public ConversionItem this[int networkID]
            {
                get
                {
                    // Subtracts the inherited BaseIndex to turn a network ID into a list position.
                    return (ConversionItem)((IList)this)[networkID - BaseIndex];
                }
            }

            override protected object createObject(int networkID)
            {
                return new ConversionItem(networkID, _database);
            }

            override protected int getId(object value)
            {
                // Returns the same number that was passed to createObject when the item was built.
                return ((ConversionItem)value).ID;
            }
        }

        public class ConversionItem : Pelbetro.Metadata.IObjectID
        {
            readonly Pelbetro.DB.Database _db;
            readonly int _id;
            readonly Key _conversionNo;
            readonly Key _networkTable;
            readonly Key _ipDeviceHandlingNo;

            public ConversionItem(int id, Pelbetro.DB.Database db)
            {
                _db = db;
                _id = id;

                _conversionNo = new Pelbetro.Data.Key(28, 1, id);
                // One key serves three properties, each a different field of this entry of item
                // 28,2.
                _networkTable = new Pelbetro.Data.Key(28, 2, id);
                _ipDeviceHandlingNo = new Key(28, 7, id);
            }

            public int ID { get { return _id; } }
            public string ConversionNo { get { return _db[_conversionNo][0]; } set { _db[_conversionNo][0] = value; } }
            public string NumberAttribute { get { return _db[_networkTable][0]; } set { _db[_networkTable][0] = value; } }
            public string ExpectedDigits { get { return _db[_networkTable][1]; } set { _db[_networkTable][1] = value; } }
            public string ConversionTableNo { get { return _db[_networkTable][2]; } set { _db[_networkTable][2] = value; } }
            /// <summary>
            /// Item 28,7 has a single field here, so only index 0 is read and written.
            /// </summary>
            public string IPDeviceHandlingNo { get { return _db[_ipDeviceHandlingNo][0]; } set { _db[_ipDeviceHandlingNo][0] = value; } }

        }
    }
}
