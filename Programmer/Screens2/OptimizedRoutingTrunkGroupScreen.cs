/*
 * Shows a grid of trunk groups with two bound columns: the delete-digits table id (item 17/7) and
 * the add-digits table id (item 17/9). Starting an edit in either column, or moving to a new row,
 * parses the column text as an integer and raises the matching event with it. Resizing with a list
 * manager present re-runs the row-change handler.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Designer supported control for Optimized Routing Trunk Table.
	/// </summary>
	public class OptimizedRoutingTrunkGroupScreen : AbstractGridScreen
	{
		public delegate void RelatedIndexChangeCallback(object sender,int tableID);

		public event RelatedIndexChangeCallback AddTableReferenceChanged;
		public event RelatedIndexChangeCallback DeleteTableReferenceChanged;

		/// <summary>
		/// Designer supported constructor.
		/// </summary>
		public OptimizedRoutingTrunkGroupScreen()
		{
			CaptionText = "Trunk Group Add/Delete Indexes";
			CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
			SizeChanged +=new EventHandler(OptimizedRoutingTrunkGroupScreen_Load);
			// Setup trunk group row header column.
			DataGridColumnStyle hdr = new DataGridTextBoxColumn();
			hdr.HeaderText = "Trunk Grp";
			hdr.MappingName = "ID";
			hdr.ReadOnly = true;
			hdr.Width = 56;
			RowHeaderStyle = hdr;
			Binders.Add
			(
				new ColumnBindingDescriptor(new ItemNumber(17,7),"DeleteDigitsTableId").SetWidth(60)
			);
			Binders.Add
			(
				new ColumnBindingDescriptor(new ItemNumber(17,9),"AddDigitsTableId").SetWidth(48)
			);
		}

		protected override IList GetDataSource(Database database)
		{
			return new TrunkGroupList(database);
		}

		protected override void ColumnStartedEditing(Control editingControl)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				DataGridCell	currentCell = CurrentCell;

				switch(currentCell.ColumnNumber)
				{
					case 0:
						// Delete Digits table column
						notifyTableChange(editingControl.Text,DeleteTableReferenceChanged);
						break;

					case 1:
						// Add Digits table column
						notifyTableChange(editingControl.Text,AddTableReferenceChanged);
						break;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
				// The base editing step runs after the notification, and still runs if parsing
				// threw.
				base.ColumnStartedEditing (editingControl);
			}
		}

		private void notifyTableChange(string table,RelatedIndexChangeCallback cb)
		{
			if(cb != null)
			{
				// The text must parse as an integer; otherwise the exception propagates, and the
				// caller's finally block still restores the cursor.
				int tableId = Int32.Parse(table);
				cb( this,tableId);
			}
		}

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// Staying on the same row raises nothing; because _lastRow starts at -1, the first
				// call on row 0 still notifies.
				if(_lastRow == CurrentCell.RowNumber)
				{
					return;
				}
				_lastRow = CurrentCell.RowNumber;
				// Column 0 is delete-digits and column 1 is add-digits, matching the binder order
				// in the constructor.
				notifyTableChange(this[_lastRow,0].ToString(),DeleteTableReferenceChanged);
				notifyTableChange(this[_lastRow,1].ToString(),AddTableReferenceChanged);			
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OptimizedRoutingTrunkGroupScreen_Load(object sender, EventArgs e)
		{
			// Runs only once a list manager exists, since the handler reads cells of the current
			// row.
			if(ListManager != null)
			{
				grid_CurrentCellChanged(sender,e);
			}
		}

		private int _lastRow = -1;
	}
}
