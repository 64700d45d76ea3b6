/*
 * Shows one route class at a time as a grid of area-code rows, whose Route Table and Local Area
 * Code Flag cells read and write fields 0 and 1 of a class 17, item 15 key. GetDataSource builds
 * nested AreaCodePool, RouteClass and AreaCode objects from that item's two dimensions.
 * TableNumber then switches the grid to another route class in the same pool. Moving the current
 * cell, resizing once bound, or starting an edit in column 0 raises RouteTableChanged with the
 * number in column 0. GetSelectKeys rewrites the selected keys to the shown route class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Item = Pelbetro.Metadata.ItemMetadata;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    /// <summary>
    /// Summary description for OptimizedRouting1715_2ECS2Screen.
    /// </summary>
    public class OptimizedRouting1715_2ECS2Screen : AbstractGridScreen
    {
        #region RelatedIndexChangeCallback
        public delegate void RelatedIndexChangeCallback(object sender, int tableID);
        /// <summary>
        /// Backing delegate for RouteTableChanged; it stays null until a handler is added, so every
        /// raise checks it first.
        /// </summary>
        private event RelatedIndexChangeCallback _routeTableChanged;
        /// <summary>
        /// Invoked when the value of the related index class/item changes.
        /// </summary>
        public event RelatedIndexChangeCallback RouteTableChanged
        {
            add
            {
                _routeTableChanged += value;
            }
            remove
            {
                _routeTableChanged -= value;
            }
        }
        #endregion
     
        /// <summary>
        /// Zero-based position of the shown route class in _pool.RouteClasses; it starts at 0 and
        /// is kept when GetDataSource rebuilds the pool.
        /// </summary>
        private int _index;
        private AreaCodePool _pool;

        public OptimizedRouting1715_2ECS2Screen()
        {
            //
            // Set caption text
            //
            CaptionText = "Area Code Table";


            //
            // modify default column
            //
            DataGridTextBoxColumn labelCol = new DataGridTextBoxColumn();
            // The row header shows AreaCodeID, which AreaCode derives from its one-based row
            // number, so it cannot be edited.
            labelCol.HeaderText = "Area Code";
            labelCol.MappingName = "AreaCodeID";
            labelCol.ReadOnly = true;
            labelCol.Width = 70;

            RowHeaderStyle = labelCol;

            // Both columns bind to class 17, item 15; the second is set to field 1, the field that
            // LocalAreaCodeFlag reads.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 15), "RouteTable").SetHeaderText("Route Table").SetWidth(80));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 15), "LocalAreaCodeFlag").SetFieldNumber(1).SetHeaderText("Local Area Code Flag").SetWidth(130));

            CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
            // Resizing replays the current-cell handler so listeners learn the current row's route
            // table; the handler does nothing until the grid is bound.
            SizeChanged += new EventHandler(OptimizedRouting1715_2ECS2Screen_Load);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableNumber
        {
            get { return _index; }
            // Takes a one-based route class number and falls back to the first class when it is
            // out of range: with four classes, 3 selects index 2, while 0 or 9 select index 0.
            // Before GetDataSource has run, nothing changes. The getter returns the zero-based
            // index, so it reads one less than the number assigned.
            set
            {
                if (_pool == null) return;
                int newIndex = value - 1;
                if (newIndex < 0 || _pool.RouteClasses.Length <= newIndex)
                    newIndex = 0;
                CaptionText = string.Format("Route Class {0}", _pool.RouteClasses[newIndex].ID);
                DataSource = _pool.RouteClasses[newIndex].Tables;
                _index = newIndex;
            }
        }

        /// <summary>
        /// Returns one key per non-null base key, with its fourth part replaced by the shown route
        /// class ID and packed to the front. The array keeps the base length, so a base of [a,
        /// null, b] yields [a', b', null].
        /// </summary>
        public override Key[] GetSelectKeys()
        {
            Key[] keys = base.GetSelectKeys();
            Key[] newKeys = new Key[keys.Length];
            int i = 0;
            foreach (Key key in keys)
            {
                if (key != null)
                {
                    Key k = new Key(key.Class, key.Item, key.E1,_pool.RouteClasses[_index].ID);
                    newKeys[i++] = k;
                }
            }
            return newKeys;


        }

        #region Overrides
        protected override System.Collections.IList GetDataSource(Database database)
        {
            // Every call builds a new pool and drops the earlier AreaCode rows, while _index keeps
            // the previously chosen route class.
            _pool = new AreaCodePool(database);

            CaptionText = string.Format("Route Class {0}", _pool.RouteClasses[_index].ID);

            return _pool.RouteClasses[_index].Tables;
        }

        protected override void ColumnStartedEditing(Control editingControl)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only edits in column 0 raise the event. int.Parse throws on text that is not a
                // whole number, and the finally block still restores the cursor and runs the base
                // handler.
                if (_routeTableChanged != null)
                {
                    int index;
                    if (CurrentCell.ColumnNumber == 0)
                    {
                        index = int.Parse(editingControl.Text);
                        _routeTableChanged(this, index);

                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
                base.ColumnStartedEditing(editingControl);
            }
        }

        #endregion

        #region Event Handlers
        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                int index = this.CurrentCell.RowNumber;

                // A value in the first cell that is not a number throws here, after which finally
                // resets the cursor.
                int data = int.Parse(this[index, 0].ToString());

                if (_routeTableChanged != null)
                    _routeTableChanged(this, data);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OptimizedRouting1715_2ECS2Screen_Load(object sender, EventArgs e)
        {
            // ListManager is null until the grid is bound, so a resize before then raises nothing.
            if (ListManager != null)
            {
                grid_CurrentCellChanged(sender, e);
            }
        }


        #endregion
        #region .: inner classes ...
        /// <summary>
        /// Holds one RouteClass per entry in the second dimension of class 17, item 15, with IDs
        /// numbered from 1.
        /// </summary>
        private class AreaCodePool
        {
            readonly RouteClass[] _routeClasses;

            public AreaCodePool(Database db)
            {
                Item item = db.Metadata.Classes[17].Items[15];
                int dim2 = item.Dimensions[1];
                _routeClasses = new RouteClass[dim2];
                for (int i = 0; i < dim2; ++i)
                    _routeClasses[i] = new RouteClass(i + 1,  db);
            }

            public RouteClass[] RouteClasses
            {
                get { return _routeClasses; }
            }
        }

        private class RouteClass
        {
            readonly int _id;
            readonly AreaCode[] _tables;
    
            /// <summary>
            /// Creates one AreaCode per entry in the first dimension of the same item, so every
            /// route class has the same number of rows.
            /// </summary>
            public RouteClass(int id,Database db)
            {
                _id = id;
                Item item = db.Metadata.Classes[17].Items[15];
                int dim1 = item.Dimensions[0];
                _tables = new AreaCode[dim1];
                for(int j =0; j < dim1; ++j)
                {
                    _tables[j] = new AreaCode(this,j + 1, db);
                }
            }

            public int ID
            {
                get { return _id; }
            }

            public AreaCode[] Tables
            {
                get { return _tables;}
            }
        }

        private class AreaCode : IObjectID
        {
            readonly int _id;
            readonly Database _db;
            readonly Key _1715;

            public AreaCode(RouteClass routeClass,int id, Database db)
            {
                _db = db;
                _id = id;
                // The one-based row number and the route class ID together address this row's
                // values.
                _1715 = new Key(17, 15, id,routeClass.ID);
            }

            public int ID
            {
                get { return _id; }
            }

            public int AreaCodeID
            {
                // Offsets the one-based row number, so row 1 shows 200 and row 5 shows 204.
                get { return (_id + 200 - 1); }
            }

            public string RouteTable
            {
                // Reads and writes go through the database indexer on every access; the property
                // holds no value of its own.
                get { return _db[_1715][0]; }
                set { _db[_1715][0] = value; }
            }

            public string LocalAreaCodeFlag
            {
                get { return _db[_1715][1]; }
                set { _db[_1715][1] = value; }
            }
        }
        #endregion
    }
}
