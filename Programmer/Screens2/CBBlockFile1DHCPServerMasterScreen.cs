/*
 * Builds a screen that stacks two child screens: an address strip on top and a captioned DHCP
 * server assignment panel below it. All layout is set once in the constructor through
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class CBBlockFile1DHCPServerMasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private Programmer.Screens2.CBBlockFile1DHCPServerScreen ipaddress;
		/// <summary>
		/// Both children dock to the top. Assignments ends at child index 0 and ipaddress at index
		/// 1, so ipaddress docks first and sits at y 21, and assignments starts below it at 21 + 35
		/// = 56.
		/// </summary>
		private Programmer.Screens2.CBBlockDHCPServerScreen assignments;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CBBlockFile1DHCPServerMasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.ipaddress = new Programmer.Screens2.CBBlockFile1DHCPServerScreen();
			this.assignments = new Programmer.Screens2.CBBlockDHCPServerScreen();
			((System.ComponentModel.ISupportInitialize)(this.assignments)).BeginInit();
			this.SuspendLayout();
			// 
			// ipaddress
			// 
			this.ipaddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.ipaddress.Location = new System.Drawing.Point(0, 21);
			this.ipaddress.Name = "ipaddress";
			this.ipaddress.Size = new System.Drawing.Size(552, 35);
			this.ipaddress.TabIndex = 0;
			// 
			// assignments
			// 
			this.assignments.CaptionVisible = true;
			this.assignments.BackgroundColor = System.Drawing.SystemColors.Control;
			this.assignments.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.assignments.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.assignments.CaptionText = "DHCP Server Assignment";
			this.assignments.Dock = System.Windows.Forms.DockStyle.Top;
			this.assignments.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.assignments.Location = new System.Drawing.Point(0, 56);
			this.assignments.Name = "assignments";
			this.assignments.Size = new System.Drawing.Size(552, 216);
			this.assignments.TabIndex = 1;
			// 
			// CBBlockFile1DHCPServerMasterScreen
			// 
			this.Controls.Add(this.assignments);
			this.Controls.Add(this.ipaddress);
			this.Name = "CBBlockFile1DHCPServerMasterScreen";
			this.Size = new System.Drawing.Size(552, 368);
			this.Controls.SetChildIndex(this.ipaddress, 0);
			this.Controls.SetChildIndex(this.assignments, 0);
			((System.ComponentModel.ISupportInitialize)(this.assignments)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
