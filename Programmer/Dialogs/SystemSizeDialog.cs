/*
 * A fixed modal dialog edits a system size through three numeric boxes for total ports, trunks and
 * stations. The constructor binds each box to the first field of a database metadata entry and
 * leaves the boxes empty. Callers can fill the boxes through the Value setter before showing the
 * dialog, and read Value back after OK. SubSystemCount is not shown in the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;


namespace Programmer.Dialogs
{
	public class SystemSizeDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button accepter;
		private System.Windows.Forms.Button aborter;
		private Programmer.Controls.NumericFieldBox totalBox;
		private Programmer.Controls.NumericFieldBox trunkBox;
		private Programmer.Controls.NumericFieldBox stationBox;
		private System.Windows.Forms.Label warning;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SystemSizeDialog(DatabaseMetadata dm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			totalBox.Metadata = dm[new Key(1,1)].FirstField;
			trunkBox.Metadata = dm[new Key(1,7)].FirstField;
			// The metadata is set before the text is cleared, so the boxes start blank. If Value
			// is read before anything is entered, Int32.Parse throws a FormatException.
			stationBox.Metadata = dm[new Key(1,8)].FirstField;

			totalBox.Text = "";
			trunkBox.Text = "";
			stationBox.Text = "";

		}

		public Pelbetro.Data.SystemSize Value
		{
			get
			{
				Pelbetro.Data.SystemSize value = new Pelbetro.Data.SystemSize();

				value.TotalPortCount = Int32.Parse( totalBox.Text );
				// Every SystemSize this returns has SubSystemCount set to 1, whatever the original
				// value was.
				value.SubSystemCount = 1;
				value.TrunkCount = Int32.Parse( trunkBox.Text );
				value.StationCount = Int32.Parse( stationBox.Text );

				return value;
			}

			// Only three counts are copied into the boxes; the incoming SubSystemCount is dropped.
			set
			{
				totalBox.Text = value.TotalPortCount.ToString();
				trunkBox.Text = value.TrunkCount.ToString();
				stationBox.Text = value.StationCount.ToString();
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.totalBox = new Programmer.Controls.NumericFieldBox();
			this.trunkBox = new Programmer.Controls.NumericFieldBox();
			this.stationBox = new Programmer.Controls.NumericFieldBox();
			this.accepter = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.warning = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// totalBox
			// 
			this.totalBox.AllowDrop = true;
			this.totalBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.totalBox.ForGrid = false;
			this.totalBox.LabelText = "label area";
			this.totalBox.LabelVisible = true;
			this.totalBox.Location = new System.Drawing.Point(8, 16);
			this.totalBox.Max = 100;
			this.totalBox.Metadata = null;
			this.totalBox.Min = 0;
			this.totalBox.Name = "totalBox";
			this.totalBox.Size = new System.Drawing.Size(204, 20);
			this.totalBox.TabIndex = 0;
			this.totalBox.ToolTipMetadata = null;

			// 
			// trunkBox
			// 
			this.trunkBox.AllowDrop = true;
			this.trunkBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.trunkBox.ForGrid = false;
			this.trunkBox.LabelText = "label area";
			this.trunkBox.LabelVisible = true;
			this.trunkBox.Location = new System.Drawing.Point(8, 40);
			this.trunkBox.Max = 100;
			this.trunkBox.Metadata = null;
			this.trunkBox.Min = 0;
			this.trunkBox.Name = "trunkBox";
			this.trunkBox.Size = new System.Drawing.Size(204, 20);
			this.trunkBox.TabIndex = 1;
			this.trunkBox.ToolTipMetadata = null;

			// 
			// stationBox
			// 
			this.stationBox.AllowDrop = true;
			this.stationBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.stationBox.ForGrid = false;
			this.stationBox.LabelText = "label area";
			this.stationBox.LabelVisible = true;
			this.stationBox.Location = new System.Drawing.Point(8, 64);
			this.stationBox.Max = 100;
			this.stationBox.Metadata = null;
			this.stationBox.Min = 0;
			this.stationBox.Name = "stationBox";
			this.stationBox.Size = new System.Drawing.Size(204, 20);
			this.stationBox.TabIndex = 2;
			this.stationBox.ToolTipMetadata = null;

			// 
			// accepter
			// 
			this.accepter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.accepter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.accepter.Location = new System.Drawing.Point(56, 136);
			this.accepter.Name = "accepter";
			this.accepter.TabIndex = 4;
			this.accepter.Text = "OK";
			// 
			// aborter
			// 
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aborter.Location = new System.Drawing.Point(136, 136);
			this.aborter.Name = "aborter";
			this.aborter.TabIndex = 5;
			this.aborter.Text = "Cancel";
			// 
			// warning
			// 
			this.warning.Location = new System.Drawing.Point(8, 96);
			this.warning.Name = "warning";
			this.warning.Size = new System.Drawing.Size(208, 32);
			this.warning.TabIndex = 3;
			this.warning.Text = "This command will reset the system.";
			// 
			// SystemSizeDialog
			// 
			this.AcceptButton = this.accepter;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.aborter;
			this.ClientSize = new System.Drawing.Size(226, 168);
			this.ControlBox = false;
			this.Controls.Add(this.warning);
			this.Controls.Add(this.aborter);
			this.Controls.Add(this.accepter);
			this.Controls.Add(this.stationBox);
			this.Controls.Add(this.trunkBox);
			this.Controls.Add(this.totalBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SystemSizeDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Change System Size";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
