/*
 * Builds a user control that stacks a DoorPhoneFormScreen strip at the top over a
 * StationDoorPhoneScreen grid filling the rest.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;
using Pelbetro.Data;
using Programmer.Models;

namespace Programmer.Screens5
{
    public class StationDoorPhoneMasterScreen : AbstractMasterScreen
    {
        private DoorPhoneFormScreen form;
        private StationDoorPhoneScreen stationScreen;
        private Container components;

        public StationDoorPhoneMasterScreen()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de componentes 
        /// <summary>
        /// The child-index calls leave the grid at index 0 and the form at 1, so the form docks to
        /// the top first and the grid fills only the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.form = new DoorPhoneFormScreen();
            this.stationScreen = new StationDoorPhoneScreen();
            ((ISupportInitialize)this.stationScreen).BeginInit();
            SuspendLayout();

            this.form.AutoScroll = true;
            this.form.CaptionText = "";
            this.form.CaptionVisible = false;
            this.form.Dock = DockStyle.Top;
            this.form.FieldLabelsVisible = true;
            this.form.Location = new Point(0, 0);
            this.form.Name = "form";
            this.form.Size = new Size(576, 51);
            this.form.TabIndex = 1;

            this.stationScreen.AllowDrop = true;
            this.stationScreen.BackgroundColor = SystemColors.Control;
            this.stationScreen.CaptionBackColor = SystemColors.Control;
            this.stationScreen.CaptionForeColor = SystemColors.ControlText;
            this.stationScreen.CaptionText = "Stations Call Forward";
            this.stationScreen.CaptionVisible = false;
            this.stationScreen.DataMember = "";
            this.stationScreen.Dock = DockStyle.Fill;
            this.stationScreen.HeaderForeColor = SystemColors.ControlText;
            this.stationScreen.Location = new Point(0, 51);
            this.stationScreen.Name = "stationScreen";
            this.stationScreen.RowHeaderWidth = 48;
            this.stationScreen.Size = new Size(576, 421);
            this.stationScreen.TabIndex = 2;

            Controls.Add(this.stationScreen);
            Controls.Add(this.form);

            Name = "StationDoorPhoneMasterScreen";
            Size = new Size(576, 472);

            Controls.SetChildIndex(this.form, 0);
            Controls.SetChildIndex(this.stationScreen, 0);

            ((ISupportInitialize)this.stationScreen).EndInit();
            ResumeLayout(false);
        } 
        #endregion

        #region Nested class DoorPhoneFormScreen
        private sealed class DoorPhoneFormScreen : AbstractFormScreen
        {
            /// <summary>
            /// Gives the base form a single key.
            /// </summary>
            public DoorPhoneFormScreen() : base(
                new Key[] { new Key(4, 70, 29) })
            {
            }
        }
        #endregion
    }
}
