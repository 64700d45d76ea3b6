/*
 * Stacks a one-key form above a system relay grid on a master screen. The form is docked to the
 * top and the grid is docked to the left beneath it.
 */
namespace Programmer.Screens5
{
	using System.ComponentModel;
	using Pelbetro.Data;
	using Programmer.Controls;
	using Programmer.Models;

	/// <summary>
	/// Relays
	/// </summary>
	public class SystemRelaySensorDoorPhoneScreen : AbstractMasterScreen
	{
		private MyFormScreen form;
		private SystemRelaysScreen systemRelaysGrid;
		private System.ComponentModel.IContainer components = null;

		#region Screens

		private sealed class MyFormScreen : AbstractFormScreen
		{
			/// <summary>
			/// This form passes a single bare key to its base, not an editor array.
			/// </summary>
			public MyFormScreen() : base(new Key[] { new Key(4, 9) }) {}
		}
		#endregion Screens
		
		public SystemRelaySensorDoorPhoneScreen()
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
			this.form = new MyFormScreen();
			this.systemRelaysGrid = new SystemRelaysScreen();
			((System.ComponentModel.ISupportInitialize)(this.systemRelaysGrid)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(624, 51);
			this.form.TabIndex = 1;
			// 
			// systemRelaysGrid
			// 
			this.systemRelaysGrid.AllowDrop = true;
			this.systemRelaysGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.systemRelaysGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.systemRelaysGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.systemRelaysGrid.CaptionText = "System Relays";
			this.systemRelaysGrid.CaptionVisible = false;
			this.systemRelaysGrid.DataMember = "";
			this.systemRelaysGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.systemRelaysGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.systemRelaysGrid.Location = new System.Drawing.Point(0, 51);
			this.systemRelaysGrid.Name = "systemRelaysGrid";
			this.systemRelaysGrid.RowHeaderWidth = 48;
			this.systemRelaysGrid.Size = new System.Drawing.Size(616, 449);
			this.systemRelaysGrid.TabIndex = 2;
			// 
			// SystemRelaySensorDoorPhoneScreen
			// 
			this.Controls.Add(this.systemRelaysGrid);
			this.Controls.Add(this.form);
			this.Name = "SystemRelaySensorDoorPhoneScreen";
			this.Size = new System.Drawing.Size(624, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.systemRelaysGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.systemRelaysGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
