/*
 * Builds a master screen whose designer code places a captionless form, docked to the top, above a
 * grid docked to the left. The form comes from a private nested form screen that passes one fixed
 * key to its base.
 */
using Programmer.Controls;
using Pelbetro.Data;
using System.Windows.Forms;

namespace Programmer.Screens5
{
	/// <summary>
	/// ระบบย่อย - ตั้งค่าโรงแรม
	/// </summary>
	public class SubSystemHotelSettingScreen : AbstractMasterScreen
	{
		private MyFormScreen	form;
		private SubSystemGrid7Screen	systemGrid7;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// ระบบย่อย - ตั้งค่าโรงแรม
		/// </summary>
		public SubSystemHotelSettingScreen()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			// The base disposal runs whether or not managed resources were released above.
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new MyFormScreen();
			this.systemGrid7 = new SubSystemGrid7Screen();
			((System.ComponentModel.ISupportInitialize)(this.systemGrid7)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(480, 51);
			this.form.TabIndex = 1;
			// 
			// systemGrid7
			// 
			this.systemGrid7.AllowDrop = true;
			this.systemGrid7.BackgroundColor = System.Drawing.SystemColors.Control;
			this.systemGrid7.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.systemGrid7.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.systemGrid7.CaptionText = "Hotel Settings";
			this.systemGrid7.CaptionVisible = false;
			this.systemGrid7.DataMember = "";
			this.systemGrid7.Dock = System.Windows.Forms.DockStyle.Left;
			this.systemGrid7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.systemGrid7.Location = new System.Drawing.Point(0, 51);
			this.systemGrid7.Name = "systemGrid7";
			this.systemGrid7.RowHeaderWidth = 48;
			this.systemGrid7.Size = new System.Drawing.Size(448, 449);
			this.systemGrid7.TabIndex = 2;
			// 
			// SubSystemHotelSettingScreen
			// 
			this.Controls.Add(this.systemGrid7);
			this.Controls.Add(this.form);
			this.Name = "SubSystemHotelSettingScreen";
			this.Size = new System.Drawing.Size(480, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.systemGrid7, 0);
			((System.ComponentModel.ISupportInitialize)(this.systemGrid7)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region private MyFormScreen
		private sealed class MyFormScreen : AbstractFormScreen
		{
			/// <summary>
			/// A one-element key array is passed to the base form screen.
			/// </summary>
			public MyFormScreen() : base(new Key[] { new Key(28, 65) })
			{
			}
		}
		#endregion
	}
}
