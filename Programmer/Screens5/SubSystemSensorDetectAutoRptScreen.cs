/*
 * Lays out a form screen above a subsystem grid and adds no behaviour of its own. MyFormScreen
 * passes seven keys, all with first value 28, to its base constructor. InitializeComponent docks
 * the form at the top at 120 pixels high with field labels shown and no caption, and lets the grid
 * fill the remaining space.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Screens5
{
	/// <summary>
	/// Summary description for SubSystemSensorDetectAutoRptScreen.
	/// </summary>
	public class SubSystemSensorDetectAutoRptScreen : Programmer.Controls.AbstractMasterScreen
	{
		sealed class MyFormScreen : Programmer.Controls.AbstractFormScreen
		{
			public MyFormScreen()
				: base(	new Key( 28, 8 ),
						new Key( 28, 10 ),
						new Key( 28, 11 ),
						new Key( 28, 12 ),
						new Key( 28, 45 ),
						new Key( 28, 46 ),
						new Key( 28, 47 )
						)
			{
			}
		}

		/// <summary>
		/// Created, sized and docked in InitializeComponent; both controls are children of this
		/// screen.
		/// </summary>
		private SubSystemSensorDetectAutoRptScreen.MyFormScreen form;
		private SubSystemGrid1Screen subSystemGrid1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SubSystemSensorDetectAutoRptScreen()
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
				if (components != null) 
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
			this.form = new SubSystemSensorDetectAutoRptScreen.MyFormScreen();
			this.subSystemGrid1 = new SubSystemGrid1Screen();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.AutoScroll = true;
			this.form.CaptionText = "";
			this.form.CaptionVisible = false;
			this.form.Dock = System.Windows.Forms.DockStyle.Top;
			this.form.FieldLabelsVisible = true;
			this.form.Location = new System.Drawing.Point(0, 0);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(712, 120);
			this.form.TabIndex = 1;
			// 
			// subSystemGrid1
			// 
			this.subSystemGrid1.AllowDrop = true;
			this.subSystemGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid1.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid1.CaptionVisible = false;
			this.subSystemGrid1.DataMember = "";
			this.subSystemGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subSystemGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid1.Location = new System.Drawing.Point(0, 120);
			this.subSystemGrid1.Name = "subSystemGrid1";
			this.subSystemGrid1.RowHeaderWidth = 48;
			this.subSystemGrid1.Size = new System.Drawing.Size(712, 380);
			this.subSystemGrid1.TabIndex = 2;
			// 
			// SubSystemSensorDetectAutoRptScreen
			// 
			this.Controls.Add(this.subSystemGrid1);
			this.Controls.Add(this.form);
			this.Name = "SubSystemSensorDetectAutoRptScreen";
			this.Size = new System.Drawing.Size(712, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.subSystemGrid1, 0);
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
