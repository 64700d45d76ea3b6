/*
 * Shows five child panels as one screen and chains them through their events. Choosing an add
 * table in _1707_1709 loads that table into _1710, and a change in _1710's office code table then
 * loads _1712. A zero table reference hides _1708 or _1713, and any other value shows it. Each
 * handler shows a wait cursor while the child updates and restores the default cursor in a finally
 * block, even if the child throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class OptimizedRoutingAddDelete10DigitScreen : AbstractMasterScreen
	{
		private OptimizedRoutingTrunkGroupScreen _1707_1709;
		private OptimizedRouting1710Screen _1710;
		private OptimizedRouting1712Screen _1712;
		private OptimizedRouting1708Screen _1708;
		private OptimizedRouting1713Screen _1713;

		private System.ComponentModel.Container _components = null;

		public OptimizedRoutingAddDelete10DigitScreen()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (_components != null) 
				{
					_components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this._1713 = new Programmer.Screens2.OptimizedRouting1713Screen();
			this._1708 = new Programmer.Screens2.OptimizedRouting1708Screen();
			this._1712 = new Programmer.Screens2.OptimizedRouting1712Screen();
			this._1710 = new Programmer.Screens2.OptimizedRouting1710Screen();
			this._1707_1709 = new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen();
			this.SuspendLayout();
			// 
			// _1713
			// 
			this._1713.CaptionVisible = true;
			this._1713.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._1713.Location = new System.Drawing.Point(0, 438);
			this._1713.Name = "_1713";
			this._1713.Size = new System.Drawing.Size(656, 82);
			this._1713.TabIndex = 5;
			this._1713.Visible = false;
			// 
			// _1708
			// 
			this._1708.CaptionVisible = true;
			this._1708.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._1708.Location = new System.Drawing.Point(0, 377);
			this._1708.Name = "_1708";
			this._1708.Size = new System.Drawing.Size(656, 61);
			this._1708.TabIndex = 4;
			this._1708.Visible = false;
			// 
			// _1712
			// 
			this._1712.CaptionVisible = true;
			this._1712.Dock = System.Windows.Forms.DockStyle.Left;
			this._1712.Location = new System.Drawing.Point(436, 0);
			this._1712.Name = "_1712";
			this._1712.Size = new System.Drawing.Size(202, 377);
			this._1712.TabIndex = 2;
			this._1712.TableReferenceChanged += new Programmer.Screens2.OptimizedRouting1712Screen.RelatedIndexChangeCallback(this._1712_TableReferenceChanged);
			// 
			// _1710
			// 
			this._1710.CaptionVisible = true;
			this._1710.Dock = System.Windows.Forms.DockStyle.Left;
			this._1710.Location = new System.Drawing.Point(200, 0);
			this._1710.Name = "_1710";
			this._1710.Size = new System.Drawing.Size(236, 377);
			this._1710.TabIndex = 1;
			this._1710.OfficeCodeTableNumberChanged += new System.EventHandler(this._1710_OfficeCodeTableNumberChanged);
			this._1710.AddTableNumberChanged += new System.EventHandler(this._1710_AddTableNumberChanged);
			// 
			// _1707_1709
			// 
			this._1707_1709.CaptionVisible = true;
			this._1707_1709.Dock = System.Windows.Forms.DockStyle.Left;
			this._1707_1709.Location = new System.Drawing.Point(0, 0);
			this._1707_1709.Name = "_1707_1709";
			this._1707_1709.Size = new System.Drawing.Size(200, 377);
			this._1707_1709.TabIndex = 0;
			this._1707_1709.DeleteTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1707_1709_DeleteTableReferenceChanged);
			this._1707_1709.AddTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1707_1709_AddTableReferenceChanged);
			// 
			// OptimizedRoutingAddDelete10DigitScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this._1712);
			this.Controls.Add(this._1710);
			this.Controls.Add(this._1707_1709);
			this.Controls.Add(this._1708);
			this.Controls.Add(this._1713);
			this.Name = "OptimizedRoutingAddDelete10DigitScreen";
			this.Size = new System.Drawing.Size(656, 520);
			this.Controls.SetChildIndex(this._1713, 0);
			this.Controls.SetChildIndex(this._1708, 0);
			this.Controls.SetChildIndex(this._1707_1709, 0);
			this.Controls.SetChildIndex(this._1710, 0);
			this.Controls.SetChildIndex(this._1712, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Passes the chosen add table id to _1710, so the _1710 event handlers below may then
		/// carry the change on to _1712 and _1713.
		/// </summary>
		private void _1707_1709_AddTableReferenceChanged(object sender,System.Int32 tableID)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this._1710.TableNumber = tableID;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void _1707_1709_DeleteTableReferenceChanged(object sender,System.Int32 tableID)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// A table id of zero hides _1708, and any nonzero id shows it.
				this._1708.Visible = (tableID != 0);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void _1710_OfficeCodeTableNumberChanged(object sender,System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this._1712.TableNumber = this._1710.OfficeCodeTableNumber;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void _1712_TableReferenceChanged(object sender,System.Int32 tableID)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this._1713.Visible = (tableID != 0);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// _1712_TableReferenceChanged also sets _1713's visibility, so whichever of the two events
		/// fires last decides it.
		/// </summary>
		private void _1710_AddTableNumberChanged(object sender,System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this._1713.Visible = (this._1710.AddTableNumber != 0);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}


	}
}
