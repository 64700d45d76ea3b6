/*
 * Builds the SMDR settings screen: a form of fifteen key-bound fields docked across the top, with
 * station and trunk grids docked left beneath it. Each grid adds one 80-wide column to the rows
 * its base screen supplies. Moving the form, then the station grid, then the trunk grid to child
 * index 0 makes the station grid dock at the left edge and the trunk grid beside it, which matches
 * their Locations.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Programmer.Screens5
{
    public class SystemSMDRScreen : Programmer.Controls.AbstractMasterScreen
    {
        private MyFormScreen form;
        private MyStationGridScreen stationGrid;
        private MyTrunkGridScreen trunkGrid;
        private IContainer components = null;

        public SystemSMDRScreen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold the grids and layout still while properties are set.
        /// The matching EndInit calls and ResumeLayout at the end release them, and must stay
        /// paired with them.
        /// </summary>
        private void InitializeComponent()
        {
            form = new MyFormScreen();
            stationGrid = new MyStationGridScreen();
            trunkGrid = new MyTrunkGridScreen();
            ((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trunkGrid)).BeginInit();
            this.SuspendLayout();
            // form
            this.form.AutoScroll = true;
            this.form.CaptionText = "";
            this.form.CaptionVisible = false;
            this.form.Dock = System.Windows.Forms.DockStyle.Top;
            this.form.FieldLabelsVisible = true;
            this.form.Location = new System.Drawing.Point(0, 0);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(856, 225);
            this.form.TabIndex = 1;
            // stationGrid
            this.stationGrid.AllowDrop = true;
            this.stationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.stationGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.stationGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.stationGrid.CaptionText = "Station SMDR";
            this.stationGrid.CaptionVisible = true;
            this.stationGrid.DataMember = "";
            this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.stationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.stationGrid.Location = new System.Drawing.Point(0, 225);
            this.stationGrid.Name = "stationGrid";
            this.stationGrid.RowHeaderWidth = 48;
            this.stationGrid.Size = new System.Drawing.Size(265, 275);
            this.stationGrid.TabIndex = 2;
            // trunkGrid
            this.trunkGrid.AllowDrop = true;
            this.trunkGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.trunkGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.trunkGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.trunkGrid.CaptionText = "Trunk SMDR";
            this.trunkGrid.CaptionVisible = true;
            this.trunkGrid.DataMember = "";
            this.trunkGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.trunkGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.trunkGrid.Location = new System.Drawing.Point(265, 225);
            this.trunkGrid.Name = "trunkGrid";
            this.trunkGrid.RowHeaderWidth = 48;
            this.trunkGrid.Size = new System.Drawing.Size(248, 275);
            this.trunkGrid.TabIndex = 3;
            // SystemSMDRScreen
            this.Controls.Add(this.trunkGrid);
            this.Controls.Add(this.stationGrid);
            this.Controls.Add(this.form);
            this.Name = "SystemSMDRScreen";
            this.Size = new System.Drawing.Size(856, 500);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.stationGrid, 0);
            this.Controls.SetChildIndex(this.trunkGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trunkGrid)).EndInit();
            this.ResumeLayout(false);

        }
        private sealed class MyFormScreen : Programmer.Controls.AbstractFormScreen
        {
            /// <summary>
            /// The class adds nothing to the base form, so this key list alone decides which fields
            /// the form shows; keys from classes 4, 25 and 28 are mixed in one form.
            /// </summary>
            public MyFormScreen()
                : base(new Pelbetro.Data.Key[] { new Pelbetro.Data.Key(4, 46), new Pelbetro.Data.Key(4, 47), new Pelbetro.Data.Key(4, 48), new Pelbetro.Data.Key(4, 49), new Pelbetro.Data.Key(4, 50), new Pelbetro.Data.Key(4, 51), new Pelbetro.Data.Key(4, 53), new Pelbetro.Data.Key(4, 54), new Pelbetro.Data.Key(25, 9), new Pelbetro.Data.Key(28, 32), new Pelbetro.Data.Key(28, 43), new Pelbetro.Data.Key(28, 57), new Pelbetro.Data.Key(28, 72), new Pelbetro.Data.Key(28, 73), new Pelbetro.Data.Key(28, 74) })
            { }
        }
        private sealed class MyStationGridScreen : StationAbstractScreen
        {
            public MyStationGridScreen()
            {
                Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(10, 10), "Item10").SetWidth(80));
            }
        }
        private sealed class MyTrunkGridScreen : TrunkAbstractScreen
        {
            public MyTrunkGridScreen()
            {
                Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(11, 41), "Item41").SetWidth(80));
            }
        }

    }
}
