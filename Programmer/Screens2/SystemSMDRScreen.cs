/*
 * Builds the system SMDR screen from three child panels: a form of fixed keys docked across the
 * top, then a station grid and a trunk grid docked left side by side beneath it. Each nested
 * screen class declares its fields or columns in its constructor, and the outer screen only
 * creates, sizes and arranges them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class SystemSMDRScreen : AbstractMasterScreen
	{
		#region Screen declaration
        private sealed class StationSMDRScreen : StationAbstractScreen {
			public StationSMDRScreen() {
                // Adds the station column shown as ForcedAccountDisp, read through the four-part
                // key.
                Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 3), "ForcedAccountDisp"));
                Binders.Add(new ColumnBindingDescriptor(new Key(10, 18), "SMDRReport").SetWidth(120));
			}
		}
		private sealed class Class4Screen : AbstractFormScreen {
			public Class4Screen() : base(new Key(4, 25, 10), new Key(4, 50), new Key(4, 51), new Key(4, 52), new Key(4, 53), new Key(4, 54)) {
			}
		}
		private sealed class TrunkSMDRScreen : TrunkAbstractScreen {
			public TrunkSMDRScreen() {
                // The trunk grid has one column, SMDRReport, located by an item number rather than
                // a Key, and it is narrower than the station grid's SMDRReport column (80 against
                // 120).
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 29), "SMDRReport").SetWidth(80));
			}
		}
        #endregion
        private Class4Screen form;
		private StationSMDRScreen stationSMDRScreen;
		private TrunkSMDRScreen trunkSMDRScreen;
		private System.ComponentModel.Container components;
		#region Constructors and Destructors
		public SystemSMDRScreen() {
			// This call is required by the Win Form Designer.
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor
		/// </summary>
		private void InitializeComponent() {
			this.form = new SystemSMDRScreen.Class4Screen();
			this.stationSMDRScreen = new SystemSMDRScreen.StationSMDRScreen();
			this.trunkSMDRScreen = new SystemSMDRScreen.TrunkSMDRScreen();
			((ISupportInitialize)(this.stationSMDRScreen)).BeginInit();
			((ISupportInitialize)(this.trunkSMDRScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.Dock = DockStyle.Top;
			this.form.Location = new System.Drawing.Point(0, 0);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(664, 90);
			this.form.TabIndex = 1;
			// 
			// stationSMDRScreen
			// 
			this.stationSMDRScreen.CaptionVisible = true;
			this.stationSMDRScreen.CaptionText = "Station SMDR";
			this.stationSMDRScreen.Dock = DockStyle.Left;
			this.stationSMDRScreen.Location = new System.Drawing.Point(0, 90);
			this.stationSMDRScreen.Name = "stationSMDRScreen";
			this.stationSMDRScreen.Size = new System.Drawing.Size(435, 454);
			this.stationSMDRScreen.TabIndex = 2;
			// 
			// trunkSMDRScreen
			// 
			this.trunkSMDRScreen.CaptionVisible = true;
			this.trunkSMDRScreen.CaptionText = "Trunk SMDR";
			this.trunkSMDRScreen.Dock = DockStyle.Left;
			this.trunkSMDRScreen.Location = new System.Drawing.Point(435, 90);
			this.trunkSMDRScreen.Name = "trunkSMDRScreen";
			this.trunkSMDRScreen.Size = new System.Drawing.Size(214, 454);
			this.trunkSMDRScreen.TabIndex = 3;
			// 
			// SystemSMDRScreen
			// 
			this.Controls.AddRange(new Control[]
				{
					this.trunkSMDRScreen,
					this.stationSMDRScreen,
					this.form
				});
			this.Name = "SystemSMDRScreen";
			this.Size = new System.Drawing.Size(664, 544);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.stationSMDRScreen, 0);
			this.Controls.SetChildIndex(this.trunkSMDRScreen, 0);
			((ISupportInitialize)(this.stationSMDRScreen)).EndInit();
			((ISupportInitialize)(this.trunkSMDRScreen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
