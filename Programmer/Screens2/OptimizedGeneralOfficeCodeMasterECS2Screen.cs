/*
 * Lays out an office code grid docked left and a route table panel docked bottom, and links them.
 * When the office code grid raises RouteTableChanged with a table number, the handler passes that
 * number to the route table's TableNumber property, which is the only way the lower panel learns
 * which table to show.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for OptimizedGeneralOfficeCodeMasterECS2Screen.
	/// </summary>
	public class OptimizedGeneralOfficeCodeMasterECS2Screen : AbstractMasterScreen
	{
		private OptimizedRoutingGeneralOfficeCodeScreen officecode;		
		private OptimizedRoutingRouteTblMasterScreen routetable;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OptimizedGeneralOfficeCodeMasterECS2Screen()
		{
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
			this.officecode = new Programmer.Screens2.OptimizedRoutingGeneralOfficeCodeScreen();
			this.routetable = new Programmer.Screens2.OptimizedRoutingRouteTblMasterScreen();
			((System.ComponentModel.ISupportInitialize)(this.officecode)).BeginInit();
			this.SuspendLayout();
			// 
			// officecode
			// 
			this.officecode.CaptionVisible = true;
			this.officecode.AllowDrop = true;
			this.officecode.BackgroundColor = System.Drawing.SystemColors.Control;
			this.officecode.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.officecode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.officecode.CaptionText = "Office Code Table";
			this.officecode.DataMember = "";
			this.officecode.Dock = System.Windows.Forms.DockStyle.Left;
			this.officecode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.officecode.Location = new System.Drawing.Point(0, 0);
			this.officecode.Name = "officecode";
			this.officecode.RowHeaderWidth = 84;
			this.officecode.Size = new System.Drawing.Size(182, 280);
			this.officecode.TabIndex = 0;
			this.officecode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingGeneralOfficeCodeScreen.RelatedIndexChangeCallback(this.officecode_RouteTableChanged);
			// 
			// routetable
			// 
			this.routetable.AutoScroll = true;
			this.routetable.CaptionText = "";
			this.routetable.CaptionVisible = false;
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 280);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(488, 128);
			this.routetable.TabIndex = 1;
			// 
			// OptimizedGeneralOfficeCodeMasterECS2Screen
			// 
			this.Controls.Add(this.officecode);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedGeneralOfficeCodeMasterECS2Screen";
			this.Size = new System.Drawing.Size(488, 408);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this.officecode, 0);
			((System.ComponentModel.ISupportInitialize)(this.officecode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void officecode_RouteTableChanged(object sender, int table)
		{			 
			try
			{
				// The wait cursor covers the TableNumber assignment, and the finally block
				// restores the default cursor even if that setter throws.
				this.Cursor = Cursors.WaitCursor;
				this.routetable.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
