/*
 * Builds a master screen that docks two panels to the left: a form with three editors and a grid
 * of emergency-specific code entries. The form's first editor picks its record number from the
 * database metadata when it is generated. The grid gets one row per element of item 17/18, and the
 * row count is that item's first dimension.
 */
namespace Programmer.Screens2
{
    using Pelbetro.Data;
    using Pelbetro.Metadata;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class OptimizedRoutingGeneralECS2Screen : Programmer.Controls.AbstractMasterScreen
    {
        private MyFormScreen form;
        private EmergencyNumberScreen emergencyGrid;

        private Container components = null;

        public OptimizedRoutingGeneralECS2Screen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.form = new MyFormScreen();
            this.emergencyGrid = new EmergencyNumberScreen();
            ((System.ComponentModel.ISupportInitialize)(this.emergencyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // form
            // 
            this.form.Dock = System.Windows.Forms.DockStyle.Left;
            this.form.Location = new System.Drawing.Point(0, 21);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(208, 479);
            this.form.TabIndex = 1;
            // 
            // emergencyGrid
            // 
            this.emergencyGrid.CaptionText = "Emergency Specific Code";
            this.emergencyGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.emergencyGrid.Location = new System.Drawing.Point(384, 21);
            this.emergencyGrid.Name = "emergencyGrid";
            this.emergencyGrid.Size = new System.Drawing.Size(176, 479);
            this.emergencyGrid.TabIndex = 3;
            // 
            // OptimizedRoutingGeneralECS2Screen
            // 
            this.Controls.Add(this.emergencyGrid);
            this.Controls.Add(this.form);
            this.Name = "OptimizedRoutingGeneralECS2Screen";
            this.Size = new System.Drawing.Size(700, 500);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.emergencyGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.emergencyGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private sealed class MyFormScreen : Programmer.Controls.AbstractFormScreen
        {
            public MyFormScreen()
                : base(new IEditor[] { 
                    new VariableKeyEditor(new Key(7, 3, 1), new VariableKeyEditor.Generator(generate0703)), 
                    new SpecificEditor(new Key(2, 17), 1, new Programmer.Controls.BoolFieldBox()),
                    new SpecificEditor(new Key(17, 16), 1, new Programmer.Controls.BoolFieldBox())
                })
            {
            }

            private static void generate0703(Pelbetro.DB.Database database, out Key key, out FieldMetadata metadata)
            {
                // Uses 0xff when metadata entry [1][9] exists. Otherwise it uses 1 for major
                // version 2 or lower, and 0x3f for later versions, so a 3.x database without
                // [1][9] gets record 63.
                int record = ((object)database.Metadata[1][9] != null) ? 0xff : (database.Metadata.Version.Major <= 2) ? 1 : 0x3f;
                key = new Key(7, 3, record);
                // The editor takes its metadata from the first field of the chosen key's entry.
                metadata = database.Metadata[key].FirstField;
            }
        }

        private sealed class EmergencyNumberScreen : Programmer.Controls.AbstractGridScreen
        {
            public EmergencyNumberScreen()
            {
                DataGridTextBoxColumn rowColumn = new DataGridTextBoxColumn();

                rowColumn.HeaderText = "#";
                rowColumn.MappingName = "E1";
                rowColumn.ReadOnly = true;
                rowColumn.Width = 35;

                // A read-only "#" column, mapped to E1, is used as the row header.
                RowHeaderStyle = rowColumn;

                this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(17, 18), "FirstField"));
            }

            protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database db)
            {
                int count = db.Metadata.Classes[17].Items[18].Dimensions[0];
                var array = new Programmer.Models.ElementWrapper[count];
                for (int i = 0; i < count; i++)
                {
                    // Keys are 1-based: row i reads record i + 1, so a dimension of 4 gives
                    // records 1 to 4.
                    array[i] = new Programmer.Models.ElementWrapper(db, new Key(17, 18, i + 1));
                }
                return array;
            }
        }
    }
}
