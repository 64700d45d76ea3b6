/*
 * Lists paging groups in a grid with one editable access-number column bound to class 7 item 4 and
 * the group number as read-only row header. PagingGroupList makes one PagingGroup per group, sized
 * by Dimensions[0] of that item, and each group reads and writes field 0 of its key. GetDataSource
 * keeps the database so that paintRowHeader, run after each base paint, can find the group to
 * label " (All Call)".
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class PagingGroupScreen : AbstractGridScreen
	{
		public PagingGroupScreen()
		{
			CaptionText = "Paging Group Access #";

			// Build the column bindings.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 4), "AccessNumber").SetAutoIncrementOnPaste());

			// Have to create a new DataGridTableStyle for each Row Header style you wish to use.
			DataGridTextBoxColumn groupIDs = new DataGridTextBoxColumn();
			groupIDs.HeaderText = "#";
			groupIDs.MappingName = "ID";
			groupIDs.ReadOnly = true;
			groupIDs.Width = 90;
			RowHeaderStyle = groupIDs;
		}

        public class PagingGroup : IObjectID
        {
            readonly Database _db;
            readonly int _id;
            readonly Key _dial;

            public PagingGroup(int id, Database db)
            {
                _db = db;
                _id = id;
                _dial = new Key(7, 4, id);
            }
            public int ID
            {
                get { return _id; }
            }

            public string AccessNumber
            {
                get { return _db[_dial][0]; }
                set { _db[_dial][0] = value; }
            }

            public FieldMetadata AccessNumberMetadata
            {
                get { return _db[_dial].Metadata.FirstField; }
            }
        }

        public class PagingGroupList : List
        {
            readonly Database _database;

            public PagingGroupList(Database database)
                : base(typeof(PagingGroup), database.Metadata.Classes[7].Items[4].Dimensions[0], 1)
			{
				_database = database;
            }

            public PagingGroup this[int pagingGroupID]
            {
                get
                {
                    // Converts the 1-based group ID to a 0-based list position, so group 1 is at
                    // position 0.
                    return (PagingGroup)((IList)this)[pagingGroupID - 1];
                }
            }

            protected override object createObject(int pagingGroupID)
            {
                return new PagingGroup(pagingGroupID, _database);
            }

            protected override int getId(object value)
            {
                return ((PagingGroup)value).ID;
            }
        }

		private Database _database;

		protected override IList GetDataSource(Database database)
		{
            _database = database;
            return new PagingGroupList(database);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			paintRowHeader(e);
		}

		private void paintRowHeader(PaintEventArgs e)
		{
			if(ListManager != null && ListManager.Count > 0)
			{	
				Brush brush = new SolidBrush(HeaderForeColor);
				// The label starts right of the ID text: with a header font of size 8, w is 15 +
				// 20 = 35 pixels; h is the header band height, and rows whose text would start
				// inside it are skipped.
				int w = 15 + (int) (2.5 * HeaderFont.Size);
				int h = 1 + HeaderFont.Height + 6;
				Rectangle r = GetCellBounds(0, 0);
				RectangleF b = new RectangleF(w, r.Top + 2, TableStyles[0].RowHeaderWidth - w - 2, Font.Height);
				for(int i = 0; i < ListManager.Count && b.Top < Height; i++)
				{	
					// Moves down one row height plus one pixel at a time, stopping at the last row
					// or the bottom of the control, and labels only the group whose ID equals
					// Dimensions[0], such as group 8 of 8.
					if(h < b.Top)
						if(((PagingGroup)ListManager.List[i]).ID == _database.Metadata.Classes[7].Items[4].Dimensions[0])
						{	e.Graphics.DrawString(" (All Call)", Font, brush, b);
							break;
						}
					b.Offset(0, r.Height + 1);
				}
			}
		}
	}
}
