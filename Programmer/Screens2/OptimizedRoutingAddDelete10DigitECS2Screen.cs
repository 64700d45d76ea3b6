/*
 * Lays out five linked grid screens and chains their selections. A change of add-table reference
 * in _1709 loads that table into _1710, and _1710's office code table number in turn loads _1712.
 * The delete digits grid (_1708) and the additional dial grid (_1713) are docked along the bottom
 * and start hidden. Each is shown only while the value driving it is nonzero.
 */
namespace Programmer.Screens2
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Pelbetro.Data;

	using FENROREX.Primitives;

	using Programmer.Controls;
	using Programmer.Models;

	public class OptimizedRoutingAddDelete10DigitECS2Screen : Programmer.Controls.AbstractMasterScreen
	{
		private OptimizedRoutingTrunkGroupScreen _1709;
		private OptimizedRouting1710Screen _1710;
		private OptimizedRouting1712Screen _1712;
		private OptimizedRouting1708Screen _1708;
		private OptimizedRouting1713ECS2Screen _1713;
	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OptimizedRoutingAddDelete10DigitECS2Screen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._1713 = new OptimizedRouting1713ECS2Screen();
			this._1708 = new OptimizedRouting1708Screen();
			this._1712 = new OptimizedRouting1712Screen();
			this._1710 = new OptimizedRouting1710Screen();
			this._1709 = new OptimizedRoutingTrunkGroupScreen();
			((System.ComponentModel.ISupportInitialize)(this._1713)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1708)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1712)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1710)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1709)).BeginInit();
			this.SuspendLayout();
			// 
			// _1713
			// 
			this._1713.AllowDrop = true;
			this._1713.AllowSorting = false;
			this._1713.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1713.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1713.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1713.CaptionText = "Additional Dial Table";
			this._1713.CaptionVisible = true;
			this._1713.DataMember = "";
			this._1713.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._1713.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1713.Location = new System.Drawing.Point(0, 384);
			this._1713.Name = "_1713";
			this._1713.RowHeadersVisible = false;
			this._1713.Size = new System.Drawing.Size(656, 136);
			this._1713.TabIndex = 5;
			this._1713.Visible = false;
			// 
			// _1708
			// 
			this._1708.AllowDrop = true;
			this._1708.AllowSorting = false;
			this._1708.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1708.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1708.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1708.CaptionText = "Delete Digits Table";
			this._1708.CaptionVisible = true;
			this._1708.DataMember = "";
			this._1708.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._1708.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1708.Location = new System.Drawing.Point(0, 304);
			this._1708.Name = "_1708";
			this._1708.RowHeadersVisible = false;
			this._1708.Size = new System.Drawing.Size(656, 80);
			this._1708.TabIndex = 4;
			this._1708.Visible = false;
			// 
			// _1712
			// 
			this._1712.AllowDrop = true;
			this._1712.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1712.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1712.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1712.CaptionVisible = true;
			this._1712.DataMember = "";
			this._1712.Dock = System.Windows.Forms.DockStyle.Left;
			this._1712.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1712.Location = new System.Drawing.Point(436, 21);
			this._1712.Name = "_1712";
			this._1712.RowHeaderWidth = 76;
			this._1712.Size = new System.Drawing.Size(202, 283);
			this._1712.TabIndex = 2;
			this._1712.TableReferenceChanged += new Programmer.Screens2.OptimizedRouting1712Screen.RelatedIndexChangeCallback(this._1712_TableReferenceChanged);
			// 
			// _1710
			// 
			this._1710.AllowDrop = true;
			this._1710.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1710.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1710.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1710.CaptionVisible = true;
			this._1710.DataMember = "";
			this._1710.Dock = System.Windows.Forms.DockStyle.Left;
			this._1710.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1710.Location = new System.Drawing.Point(200, 21);
			this._1710.Name = "_1710";
			this._1710.RowHeaderWidth = 74;
			this._1710.Size = new System.Drawing.Size(236, 283);
			this._1710.TabIndex = 1;
			this._1710.OfficeCodeTableNumberChanged += new System.EventHandler(this._1710_OfficeCodeTableNumberChanged);
			this._1710.AddTableNumberChanged += new System.EventHandler(this._1710_AddTableNumberChanged);
			// 
			// _1709
			// 
			this._1709.AllowDrop = true;
			this._1709.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1709.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1709.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1709.CaptionText = "Trunk Group Add/Delete Indexes";
			this._1709.CaptionVisible = true;
			this._1709.DataMember = "";
			this._1709.Dock = System.Windows.Forms.DockStyle.Left;
			this._1709.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1709.Location = new System.Drawing.Point(0, 21);
			this._1709.Name = "_1707_1709";
			this._1709.RowHeaderWidth = 70;
			this._1709.Size = new System.Drawing.Size(200, 283);
			this._1709.TabIndex = 0;
			this._1709.AddTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1709_AddTableReferenceChanged);
			this._1709.DeleteTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1709_DeleteTableReferenceChanged);
			// 
			// OptimizedRoutingAddDelete10DigitECS2Screen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this._1712);
			this.Controls.Add(this._1710);
			this.Controls.Add(this._1709);
			this.Controls.Add(this._1708);
			this.Controls.Add(this._1713);
			this.Name = "OptimizedRoutingAddDelete10DigitECS2Screen";
			this.Size = new System.Drawing.Size(656, 520);
			this.Controls.SetChildIndex(this._1713, 0);
			this.Controls.SetChildIndex(this._1708, 0);
			this.Controls.SetChildIndex(this._1709, 0);
			this.Controls.SetChildIndex(this._1710, 0);
			this.Controls.SetChildIndex(this._1712, 0);
			((System.ComponentModel.ISupportInitialize)(this._1713)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1708)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1712)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1710)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1709)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Each handler shows the wait cursor during the update and sets it to the default in
		/// finally, so a throwing setter cannot leave it stuck. The cursor that was showing before
		/// is not restored.
		/// </summary>
		private void _1709_AddTableReferenceChanged(object sender, int tableID)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				_1710.TableNumber = tableID;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		private void _1709_DeleteTableReferenceChanged(object sender, int tableID)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				this._1708.Visible = tableID == 0 ? false : true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Reads _1710.OfficeCodeTableNumber instead of using the event arguments, so _1712 gets
		/// whatever value _1710 holds when the event fires.
		/// </summary>
		private void _1710_OfficeCodeTableNumberChanged(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				_1712.TableNumber = _1710.OfficeCodeTableNumber;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// _1713 is also toggled by _1710_AddTableNumberChanged, so whichever of the two events
		/// fires last decides its visibility.
		/// </summary>
		private void _1712_TableReferenceChanged(object sender, int tableID)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				this._1713.Visible = tableID == 0 ? false : true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		private void _1710_AddTableNumberChanged(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				this._1713.Visible = _1710.AddTableNumber == 0 ? false : true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
