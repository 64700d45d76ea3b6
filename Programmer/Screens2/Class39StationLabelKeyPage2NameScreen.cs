/*
 * Shows the page-2 label names for one station at a time, with rows taken from a
 * StationLabelKeyPage2NameGrpPool built when the data source is first requested. TableIndex picks
 * the station and KTSytle picks which of that station's three label arrays is shown. KeyForCell
 * and RowForKey translate between grid cells and class 39 item 1 keys for the chosen station.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using System.ComponentModel;

namespace Programmer.Screens2
{
    public class Class39StationLabelKeyPage2NameScreen : AbstractGridScreen
    {
        private int _index;

        private short _ktStyle;

        private StationLabelKeyPage2NameGrpPool _pool;

        public Class39StationLabelKeyPage2NameScreen()
        {
            CaptionText = "Station 1   Page 2";
            DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "Label No.";
            rowHeaderStyle.MappingName = "LabelNo";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 55;
            RowHeaderStyle = rowHeaderStyle;
            Binders.Add(new ColumnBindingDescriptor(new Key(39, 1, 0, 2), "Page2").SetHeaderText("Page 2 - 1").SetWidth(110));
        }

        protected override IList GetDataSource(Database database)
        {
            _pool = new StationLabelKeyPage2NameGrpPool(database);
            // The first load always uses the first array, whatever KTSytle holds; the style only
            // takes effect when TableIndex is set later.
            return _pool.Tables[_index].KeyNameGrps;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableIndex
        {
            get
            {
                return _index;
            }
            set
            {
                // Until GetDataSource has built the pool, setting the index does nothing and
                // _index keeps its old value.
                if (_pool == null) return;
                if (value < 0) value = 0;
                // Style 0 shows the five-entry array, 1 the thirteen-entry array, and any other
                // value the array sized from metadata.
                if (_ktStyle == 0)
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps, "LabelNo");
                }
                else if (_ktStyle == 1)
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps2, "LabelNo");
                }
                else
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps3, "LabelNo");
                }
                CaptionText =
                    String.Format("Station {0}    Page 2", this._pool.Tables[value].ID);
                _index = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short KTSytle
        {
            get
            {
                return _ktStyle;
            }
            set
            {
                // Only stored here; the grid keeps its current rows until TableIndex is set again.
                _ktStyle = value;
            }
        }

        public override Pelbetro.Data.Key[] GetElementKeys()
        {
            Key[] r = new Key[1];
            r[0] = new Key(39, 1);
            return r;
        }

        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            Key k = base.KeyForCell(row,col, style);
            // Rebuilds the key with the current station ID first, followed by the base key's E2
            // and then E1, the station, page, label order that KeyPage2NameGrp uses.
            return new Key(k.Class, k.Item, _pool.Tables[TableIndex].ID, k.E2, k.E1);
        }
        protected override int RowForKey(Key k) {
            // Rows hold odd label numbers, so label 1 maps to row 0, 3 to row 1 and 5 to row 2;
            // keys for another station, or with a third element of zero or less, fall back to row
            // 0.
            if (k.E1 == _pool.Tables[TableIndex].ID && k.E3 > 0)
                return (k.E3 - 1) / 2;
            else
                return 0;
        }
    }
}
