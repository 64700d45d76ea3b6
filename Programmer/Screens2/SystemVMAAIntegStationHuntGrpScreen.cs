/*
 * Stacks three top-docked panels into one screen: the VM and auto-attendant integration parameter
 * form, the VM station hunt group grid, and the hunt group VM settings form. The SetChildIndex
 * calls leave the integration form with the highest index, so it is docked first and sits on top,
 * with the grid and then the settings form below.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    public class SystemVMAAIntegStationHuntGrpScreen : AbstractMasterScreen
    {
        private SystemVMAAIntegrationParamScreen vmAAIntegrationScreen;
        private VMStationHuntGroupScreen vmStationHuntGroupScreen;
        private HuntGroupVMScreen huntGroupVMScreen;        	
        private System.ComponentModel.IContainer components;

        public SystemVMAAIntegStationHuntGrpScreen()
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
                if(components != null)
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
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			this.huntGroupVMScreen = new HuntGroupVMScreen();
			this.vmStationHuntGroupScreen = new VMStationHuntGroupScreen();
			this.vmAAIntegrationScreen = new SystemVMAAIntegrationParamScreen();
			((ISupportInitialize)(this.vmStationHuntGroupScreen)).BeginInit();
			this.SuspendLayout();

			this.vmStationHuntGroupScreen.AllowDrop = true;
			this.vmStationHuntGroupScreen.AllowSorting = false;
			this.vmStationHuntGroupScreen.BackgroundColor = SystemColors.Control;
			this.vmStationHuntGroupScreen.CaptionBackColor = SystemColors.Control;
			this.vmStationHuntGroupScreen.CaptionForeColor = SystemColors.ControlText;
			this.vmStationHuntGroupScreen.CaptionText = "VM Station Hunt Group";
			this.vmStationHuntGroupScreen.CaptionVisible = true;
			this.vmStationHuntGroupScreen.DataMember = "";
			this.vmStationHuntGroupScreen.Dock = DockStyle.Top;
			this.vmStationHuntGroupScreen.HeaderForeColor = SystemColors.ControlText;
			this.vmStationHuntGroupScreen.Location = new Point(0, 279);
			this.vmStationHuntGroupScreen.Name = "vmStationHuntGroupScreen";
			this.vmStationHuntGroupScreen.RowHeaderWidth = 65;
			this.vmStationHuntGroupScreen.Size = new Size(667, 94);
			this.vmStationHuntGroupScreen.TabIndex = 2;

            this.vmAAIntegrationScreen.AutoScroll = true;            
            this.vmAAIntegrationScreen.CaptionText = "";
            this.vmAAIntegrationScreen.CaptionVisible = false;            
            this.vmAAIntegrationScreen.Dock = DockStyle.Top;
            this.vmAAIntegrationScreen.FieldLabelsVisible = true;
            this.vmAAIntegrationScreen.Location = new Point(0, 21);
            this.vmAAIntegrationScreen.Name = "vmAAIntegrationScreen";
            this.vmAAIntegrationScreen.Size = new Size(667, 258);
            this.vmAAIntegrationScreen.TabIndex = 1;

            this.huntGroupVMScreen.AutoScroll = true;
            this.huntGroupVMScreen.CaptionText = "VM Settings";
            this.huntGroupVMScreen.CaptionVisible = false;
            this.huntGroupVMScreen.Dock = DockStyle.Top;
            this.huntGroupVMScreen.FieldLabelsVisible = true;
            this.huntGroupVMScreen.Location = new Point(0, 330);
            this.huntGroupVMScreen.Name = "huntGroupVMScreen";
            this.huntGroupVMScreen.Size = new Size(667, 258);
            this.huntGroupVMScreen.TabIndex = 2;

            this.Controls.Add(this.huntGroupVMScreen);

			this.Controls.Add(this.vmStationHuntGroupScreen);

			this.Controls.Add(this.vmAAIntegrationScreen);

			this.Name = "SystemVMAAIntegStationHuntGrpScreen";
			this.Size = new Size(667, 375);
			this.Controls.SetChildIndex(this.vmAAIntegrationScreen, 0);
			this.Controls.SetChildIndex(this.vmStationHuntGroupScreen, 0);
			this.Controls.SetChildIndex(this.huntGroupVMScreen, 0);

            ((ISupportInitialize)(this.vmStationHuntGroupScreen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private class HuntGroupVMScreen : AbstractFormScreen {
            /// <summary>
            /// The first field's key is chosen for each database by generate0702, while the second
            /// always uses the fixed key 7, 6, 48.
            /// </summary>
            public HuntGroupVMScreen()
                : base(
            new AbstractFormScreen.VariableKeyEditor(new Key(7, 2, 1),
                new AbstractFormScreen.VariableKeyEditor.Generator(generate0702)),
            new AbstractFormScreen.DefaultEditor(new Key(7, 6, 48))) {
            }
            private static void generate0702(Database database, out Key key, out FieldMetadata metadata) {
                // Metadata major version 2 or lower uses primitive 10 and later versions use 47,
                // so version 2.x gives Key(7, 2, 10) and version 3.x gives Key(7, 2, 47).
                int primitive = (database.Metadata.Version.Major <= 2) ? 10 : 47;
                key = new Key(7, 2, primitive);
                // The editor's metadata is the first field described for that chosen key.
                metadata = database.Metadata[key].FirstField;
            }
        }


    }


}
