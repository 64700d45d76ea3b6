/*
 * Shows a top-docked form panel above a grid that fills the remaining space; the panel is a nested
 * form screen built from one fixed key.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class DISA1DigitAccessScreen : AbstractMasterScreen
	{
		private Class4Screen form;
		private SubSystemGrid4Screen stationScreen;

		/// <summary>
		/// Nothing shown ever assigns this, so it stays null, and Dispose checks it before
		/// releasing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DISA1DigitAccessScreen()
		{
			// This call is required by the Windows Forms Designer.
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
			// Runs whether or not disposing is true, so the base class always gets to release its
			// own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new Class4Screen();
			this.stationScreen = new SubSystemGrid4Screen();
			((System.ComponentModel.ISupportInitialize)(this.stationScreen)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(576, 43);
			this.form.TabIndex = 1;
			// 
			// stationScreen
			// 
			this.stationScreen.AllowDrop = true;
			this.stationScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationScreen.CaptionText = "";
			this.stationScreen.CaptionVisible = false;
			this.stationScreen.DataMember = "";
			this.stationScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stationScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationScreen.Location = new System.Drawing.Point(0, 43);
			this.stationScreen.Name = "stationScreen";
			this.stationScreen.RowHeaderWidth = 48;
			this.stationScreen.Size = new System.Drawing.Size(576, 429);
			this.stationScreen.TabIndex = 2;
			// 
			// DISA1DigitAccessScreen
			// 
			this.Controls.Add(this.stationScreen);
			this.Controls.Add(this.form);
			this.Name = "DISA1DigitAccessScreen";
			this.Size = new System.Drawing.Size(576, 472);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.stationScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.stationScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private sealed class Class4Screen : AbstractFormScreen
		{
			public Class4Screen() : base(new Key[]{new Key(28,55)})
			{}
		}
	}
}
