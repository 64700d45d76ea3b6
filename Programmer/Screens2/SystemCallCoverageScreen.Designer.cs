using Pelbetro.Data;
using Programmer.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public class SystemCallCoverageScreen : AbstractMasterScreen
    {
        private SystemCallCoverageScreen.Class4Screen form;
        private SystemCallCoverageScreen.StationCallCoverageScreen stationCallCoverageScreen;
        private SystemCallCoverageScreen.TrunkCallCoverageScreen trunkCallCoverageScreen;
        private System.ComponentModel.Container components;

        public SystemCallCoverageScreen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.form = new Programmer.Screens2.SystemCallCoverageScreen.Class4Screen();
            this.trunkCallCoverageScreen = new Programmer.Screens2.SystemCallCoverageScreen.TrunkCallCoverageScreen();
            this.stationCallCoverageScreen = new Programmer.Screens2.SystemCallCoverageScreen.StationCallCoverageScreen();
            ((System.ComponentModel.ISupportInitialize)(this.trunkCallCoverageScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationCallCoverageScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // form
            // 
            this.form.Dock = System.Windows.Forms.DockStyle.Top;
            this.form.Location = new System.Drawing.Point(0, 21);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(696, 36);
            this.form.TabIndex = 1;
            // 
            // trunkCallCoverageScreen
            // 
            this.trunkCallCoverageScreen.CaptionText = "Trunk Call Coverage";
            this.trunkCallCoverageScreen.CaptionVisible = true;
            this.trunkCallCoverageScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.trunkCallCoverageScreen.Location = new System.Drawing.Point(320, 53);
            this.trunkCallCoverageScreen.Name = "trunkCallCoverageScreen";
            this.trunkCallCoverageScreen.Size = new System.Drawing.Size(246, 459);
            this.trunkCallCoverageScreen.TabIndex = 3;
            // 
            // stationCallCoverageScreen
            // 
            this.stationCallCoverageScreen.CaptionText = "Station Call Coverage";
            this.stationCallCoverageScreen.CaptionVisible = true;
            this.stationCallCoverageScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.stationCallCoverageScreen.Location = new System.Drawing.Point(0, 53);
            this.stationCallCoverageScreen.Name = "stationCallCoverageScreen";
            this.stationCallCoverageScreen.Size = new System.Drawing.Size(320, 459);
            this.stationCallCoverageScreen.TabIndex = 2;
            // 
            // SystemCallCoverageScreen
            // 
            this.Controls.Add(this.trunkCallCoverageScreen);
            this.Controls.Add(this.stationCallCoverageScreen);
            this.Controls.Add(this.form);
            this.Name = "SystemCallCoverageScreen";
            this.Size = new System.Drawing.Size(696, 512);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.stationCallCoverageScreen, 0);
            this.Controls.SetChildIndex(this.trunkCallCoverageScreen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.trunkCallCoverageScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationCallCoverageScreen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Station Call Coverage
        sealed class StationCallCoverageScreen : StationAbstractScreen
        {
            public StationCallCoverageScreen()
            {
                this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 1), "CallCovICM"));
            }
        }
        #endregion

        #region Trunk Call Coverage
        sealed class TrunkCallCoverageScreen : TrunkAbstractScreen
        {
            public TrunkCallCoverageScreen()
            {
                this.Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 1), "CallCoverageLine"));
            }
        }
        #endregion

        #region 4/70/2 4/71/1 field

        sealed class Class4Screen : AbstractFormScreen
        {
            public Class4Screen()
                : base(new Key[]
            {
                new Key(4, 70, 2),
                new Key(4, 71, 1)
            })
            {
            }
        }
        #endregion
    }
}
