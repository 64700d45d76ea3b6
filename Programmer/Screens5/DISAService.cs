/*
 * Shows a master screen built from two designer-created parts: a form docked to the top and a
 * station grid captioned "Stations DISA" that fills the space below it. Each nested class sets up
 * its own key or column binding.
 */
using System.ComponentModel;
using System.Drawing;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using System.Windows.Forms;

namespace Programmer.Screens5
{
	public class DISAService : AbstractMasterScreen
	{
		private Class4Screen form;
		private StationFwdScreen stationScreen;
		private System.ComponentModel.Container components = null;

		#region Constructor
		public DISAService()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new Class4Screen();
			this.stationScreen = new StationFwdScreen();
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
			this.stationScreen.CaptionText = "Stations DISA";
			this.stationScreen.CaptionVisible = true;
			this.stationScreen.DataMember = "";
			this.stationScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stationScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationScreen.Location = new System.Drawing.Point(0, 43);
			this.stationScreen.Name = "stationScreen";
			this.stationScreen.RowHeaderWidth = 48;
			this.stationScreen.Size = new System.Drawing.Size(576, 429);
			this.stationScreen.TabIndex = 2;
			// 
			// DISAService
			this.Controls.Add(this.stationScreen);
			this.Controls.Add(this.form);
			this.Name = "DISAService";
			this.Size = new System.Drawing.Size(576, 472);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.stationScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.stationScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Passes a single Key to the base form screen's constructor and adds no other members.
		/// </summary>
		private sealed class Class4Screen : AbstractFormScreen
		{
			public Class4Screen()
				: base( new Key[]{ new Key(28, 84) } ) {}
		}

		private sealed class StationFwdScreen : StationAbstractScreen
		{
			public StationFwdScreen()
			{
				CaptionText = "Stations DISA";
				// Appends one column binding from Key(10, 6) to Item6 onto the inherited binder
				// list.
				Binders.Add(new ColumnBindingDescriptor(new Key(10, 6), "Item6"));
			}
		}
	}
}
