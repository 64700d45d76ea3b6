using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Designer supported control for screen 17/15 (LCR Area Code Table).
	/// </summary>
	public class OptimizedRouting1715ECS2Screen : AbstractGridScreen
	{
		public delegate void RelatedIndexChangeCallback(object sender,int tableID);

		/// <summary>
		/// Raised with the route table number of the selected row, or of the value being edited.
		/// </summary>
		public event RelatedIndexChangeCallback RouteTableChanged;

		/// <summary>
		/// Designer supported constructor.
		/// </summary>
		public OptimizedRouting1715ECS2Screen()
		{
			CaptionText = "Area Code Table";
			// Setup route class table row header column.
			DataGridTextBoxColumn	hdr = new DataGridTextBoxColumn();
			hdr.HeaderText = "Route Class";
			// The ID property is the route class number in this data set.
			hdr.MappingName = "ID";
			hdr.ReadOnly = true;
			hdr.Width = 70;
			RowHeaderStyle = hdr;
			Binders.Add
			(
				new ColumnBindingDescriptor(new ItemNumber(17,15),"RouteTable")
				.SetHeaderText("Route Table")
				.SetWidth(80)
			);
			Binders.Add
			(
                new ColumnBindingDescriptor(new ItemNumber(17, 15), "LocalAreaCodeFlag")
                .SetFieldNumber(1)
                .SetHeaderText("Local Area Code Flag")
				.SetWidth(130)
			);
			// Handlers are wired after the binders so column 0 is already the route table column.
			CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
			SizeChanged +=new EventHandler(OptimizedRouting1715ECS2Screen_Load);
		}

		/// <summary>
		/// Index of screen data table to load and modify.
		/// </summary>
		/// <remarks>
		/// Tables starting at 200 map to indexes starting at 0.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableNumber
		{
			get
			{
				return _index;
			}
			set
			{
				// Before the data source is loaded there is no pool, so assignments are ignored
				// and the index stays unchanged.
				if(_pool == null)
				{
					// Don't call into base classes with nulls.
					return;
				}
				// Table numbers start at 200, e.g. 203 selects index 3; out-of-range values fall
				// back to index 0 rather than throwing.
				int tableIndex = value - 200;
				if(tableIndex < 0 || _pool.Tables.Length <= tableIndex)
				{
					tableIndex = 0;
				}
				// Caption and data source are updated together so the heading always names the
				// area code being shown.
				CaptionText = string.Format("Area Code {0}",_pool.Tables[tableIndex].AreaCodeID);
				DataSource = _pool.Tables[tableIndex].RouteClasses;
				_index = tableIndex;
			}
		}

		/// <summary>
		/// Override for hidden property, gets keys for delegation to profile.
		/// </summary>
		public override Key[] GetSelectKeys()
		{
			Key[]	keys = base.GetSelectKeys();
			// Sized to the base keys; null keys are skipped, which leaves trailing null slots in
			// the returned array.
			Key[]	tkeys = new Key[keys.Length];
			int	cnt = 0;
			foreach(Key k in keys)
			{
				if(null == k)
				{
					continue;
				}
				// Override Profile nibble with table row.
				Key	tk = new Key(k.Class,k.Item,_pool.Tables[_index].ID,k.E1);
				tkeys[cnt++] = tk;
			}
			return tkeys;
		}

		protected override IList GetDataSource(Database database)
		{
			_pool = new AreaCodePool(database);
			// Uses the current index, which is 0 unless TableNumber was set against an earlier
			// pool.
			CaptionText = string.Format("Area Code {0}",_pool.Tables[_index].AreaCodeID);
			return _pool.Tables[_index].RouteClasses;
		}

		protected override void ColumnStartedEditing(Control editingControl)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Only column 0 holds the route table; the flag column raises nothing.
				if(RouteTableChanged != null)
				{
					DataGridCell	currentCell = CurrentCell;
					switch(currentCell.ColumnNumber)
					{
						case 0:
						{
							int targetTable = Int32.Parse(editingControl.Text);
							RouteTableChanged(this,targetTable);
							break;
						}
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
				base.ColumnStartedEditing (editingControl);
			}
		}

		/// <summary>
		/// This screen is not event driven, for the screen(s) that reference it we need
		/// a way to update summary information.
		/// </summary>
		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				int row = CurrentCell.RowNumber;
				// Parsed before the subscriber check, so a non-numeric route table throws here
				// even with no listener.
				int targetTable = Int32.Parse(this[row,0].ToString());
				if(RouteTableChanged != null)
				{
					RouteTableChanged(this,targetTable);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OptimizedRouting1715ECS2Screen_Load(object sender, EventArgs e)
		{
			if(ListManager != null)
			{
				grid_CurrentCellChanged(sender,e);
			}
		}

		#region Class-level pool implementation details
		private class AreaCodePool
		{
			public AreaCodePool(Database db)
			{
				// The item's first dimension is the area code count; each table gets a 1-based ID.
				int areaCodes = db.Metadata.Classes[17].Items[15].Dimensions[0];
				_tables = new AreaCode[areaCodes];
				for(int i=0;i<areaCodes;++i)
				{
					_tables[i] = new AreaCode(i+1,db);
				}
			}

			public AreaCode[] Tables
			{
				get
				{
					return _tables;
				}
			}

			private readonly AreaCode[] _tables;
		}

		private class AreaCode
		{
			public AreaCode(int id,Database db)
			{
				_id = id;
				// Route classes come from the item's second dimension.
				int tables = db.Metadata.Classes[17].Items[15].Dimensions[1];
				_routeClasses = new RouteClass[tables];
				for(int i = 0;i < tables;++i)
				{
					_routeClasses[i] = new RouteClass(this,i+1,db);
				}
			}

			public int AreaCodeID
			{
				get
				{
					// Maps 1-based ID back to the table number, e.g. ID 1 gives 200, the inverse
					// of TableNumber.
					return _id + 200 - 1;
				}
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public RouteClass[] RouteClasses
			{
				get
				{
					return _routeClasses;
				}
			}

			private readonly int _id;
			private readonly RouteClass[] _routeClasses;
		}

		private class RouteClass : IObjectID
		{
			public RouteClass(AreaCode areaCode,int id,Database db)
			{
				_db = db;
				_id = id;
				// Key holds the 1-based area code and route class; field 0 is the route table and
				// field 1 the local flag.
				_1715 = new Key(17,15,areaCode.ID,id);
			}

			#region IObjectID implementation
			public int ID
			{
				get
				{
					return _id;
				}
			}
			#endregion

			public string RouteTable
			{
				get
				{
					return _db[_1715][0];
				}
				set
				{
					_db[_1715][0] = value;
				}
			}

			public string LocalAreaCodeFlag
			{
				get
				{
					return _db[_1715][1];
				}
				set
				{
					_db[_1715][1] = value;
				}
			}

			private readonly int _id;
			private readonly Database _db;
			private readonly Key _1715;
		}
		#endregion

		private int _index;
		private AreaCodePool _pool;
	}
}
