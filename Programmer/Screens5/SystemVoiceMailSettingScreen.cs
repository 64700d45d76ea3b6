/*
 * A settings screen that stacks a caption-less form, docked across the top, above a captioned
 * station grid docked to the left; InitializeComponent creates both controls. Each child is set up
 * by the keys its own class declares.
 */
using Programmer.Controls;
using Pelbetro.Data;
using Programmer.Models;

namespace Programmer.Screens5
{
	public class SystemVoiceMailSettingScreen : AbstractMasterScreen
	{
		private MyFormScreen form;
		private MyStationGridScreen stationGrid;
		private System.ComponentModel.IContainer components;

		public SystemVoiceMailSettingScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new MyFormScreen();
			this.stationGrid = new MyStationGridScreen();
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(664, 51);
			this.form.TabIndex = 1;
			// 
			// stationGrid
			// 
			this.stationGrid.AllowDrop = true;
			this.stationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.CaptionText = "Station VoiceMail Settings";
			this.stationGrid.CaptionVisible = true;
			this.stationGrid.DataMember = "";
			this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.stationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.Location = new System.Drawing.Point(0, 51);
			this.stationGrid.Name = "stationGrid";
			this.stationGrid.RowHeaderWidth = 48;
			this.stationGrid.Size = new System.Drawing.Size(656, 509);
			this.stationGrid.TabIndex = 2;
			// 
			// SystemVoiceMailSettingScreen
			// 
			this.Controls.Add(this.stationGrid);
			this.Controls.Add(this.form);
			this.Name = "SystemVoiceMailSettingScreen";
			this.Size = new System.Drawing.Size(664, 560);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.stationGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// This runs whether or not disposing is true, so the base class gets its cleanup call
			// on both paths.
			base.Dispose(disposing);
		}

		private sealed class MyFormScreen : AbstractFormScreen
		{
			/// <summary>
			/// The two keys go straight to AbstractFormScreen's constructor; this class adds
			/// nothing else.
			/// </summary>
			public MyFormScreen() : base(new Key[] { 
								   new Key(28, 71),
								   new Key(4, 70, 26) 
							   })
			{
			}
		}

		#region Nested Class: MyStationGridScreen

		private sealed class MyStationGridScreen : StationAbstractScreen
		{
			#region Constructors
			public MyStationGridScreen()
			{
				// Each descriptor pairs a four-part Key with a column name string.
				this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 2), "Item75_2"));
				this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 6), "Item73_6"));
			}
			#endregion
		}
		#endregion
	}
}
