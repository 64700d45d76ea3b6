/*
 * Shows a screen with a one-item form docked along the top and, filling the rest, a grid that
 * lists park orbits. GetDataSource builds a ParkOrbitList for the given database. That list makes
 * one ParkOrbit per orbit ID, and each row's Usage reads and writes element 0 of the database
 * entry keyed by that ID. The grid binds its Usage column to that property and shows the read-only
 * ID as the row header.
 */
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for SystemAttendantScreen.
    /// </summary>
    public class SystemAttendantScreen : AbstractMasterScreen
    {
        private Class4Screen form;
        private ParkOrbitsScreen gridScreen;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        public SystemAttendantScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ) {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.form = new Programmer.Screens5.SystemAttendantScreen.Class4Screen();
            this.gridScreen = new Programmer.Screens5.SystemAttendantScreen.ParkOrbitsScreen();
            ((System.ComponentModel.ISupportInitialize)(this.gridScreen)).BeginInit();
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
            this.form.Size = new System.Drawing.Size(576, 51);
            this.form.TabIndex = 1;
            // 
            // gridScreen
            // 
            this.gridScreen.AllowDrop = true;
            this.gridScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.gridScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.gridScreen.CaptionText = "Stations Call Forward";
            this.gridScreen.CaptionVisible = false;
            this.gridScreen.DataMember = "";
            this.gridScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridScreen.Location = new System.Drawing.Point(0, 51);
            this.gridScreen.Name = "gridScreen";
            this.gridScreen.RowHeaderWidth = 48;
            this.gridScreen.Size = new System.Drawing.Size(576, 421);
            this.gridScreen.TabIndex = 2;
            // 
            // SystemAttendantScreen
            // 
            this.Controls.Add(this.gridScreen);
            this.Controls.Add(this.form);
            this.Name = "SystemAttendantScreen";
            this.Size = new System.Drawing.Size(576, 472);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.gridScreen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridScreen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Hands its base exactly one key, Key(4, 70, 9), which sets the single item this form
        /// binds.
        /// </summary>
        private sealed class Class4Screen : AbstractFormScreen
        {
            public Class4Screen()
                :base( 
                    new Key[] { new Key(4, 70, 9) }
                )
            {
            }
        }

        /// <summary>
        /// Summary description for ParkOrbitsScreen.
        /// </summary>
        private sealed class ParkOrbitsScreen : AbstractGridScreen
        {
            #region Park orbit definition class
            /// <summary>
            /// Keeps no value of its own, so every read or write of Usage goes straight to the
            /// database.
            /// </summary>
            private sealed class ParkOrbit : IObjectID
            {
                private readonly Database _db;
                private readonly int      _id;
                private readonly Key      _usage;

                public ParkOrbit(int id, Database db)
                {
                    _db = db;
                    _id = id;
                    // Built once from the ID, so orbit 5 always reads and writes Key(4, 13, 5).
                    _usage = new Key(4, 13, id);
                }

                public int ID
                {
                    get { return _id; }
                }

                public string Usage
                {
                    get { return _db[_usage][0]; }
                    set { _db[_usage][0] = value; }
                }
            }
            #endregion

            #region Park orbit list class
            private sealed class ParkOrbitList : List
            {
                private readonly Database _database;

                /// <summary>
                /// The row count comes from the park orbit capacity in the database metadata, not
                /// from the stored entries.
                /// </summary>
                public ParkOrbitList(Database database)
                    :base(typeof( ParkOrbit ), database.Metadata.Capacity.ParkOrbits, 1)
                {
                    _database = database;
                }

                public ParkOrbit this[int orbitID]
                {
                    // Converts the 1-based orbit ID to a 0-based list position, so orbit 3 is read
                    // from position 2.
                    get { return (ParkOrbit)((IList)this)[orbitID - 1]; }
                }

                /// <summary>
                /// Each row object shares this list's database, so an edit in the grid writes to
                /// that same database.
                /// </summary>
                protected override object createObject(int orbitID)
                {
                    return new ParkOrbit(orbitID, _database);
                }

                protected override int getId(object value)
                {
                    return ((ParkOrbit)value).ID;
                }
            }
            #endregion

            public ParkOrbitsScreen()
            {
                // DataGrid caption text
                CaptionText = "Park Orbits Numbering";

                // Usage
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 13), "Usage").SetWidth(100));

                // Row header style
                DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
                textColumn.HeaderText = "#";
                // Maps to ParkOrbit.ID, which is read-only because it fixes the orbit's database
                // key.
                textColumn.MappingName = "ID";
                textColumn.ReadOnly = true;
                textColumn.Width = 30;
                RowHeaderStyle = textColumn;
            }

            protected override IList GetDataSource(Database database)
            {
                // Builds a new list on each call, so rows always reflect the database passed in.
                return new ParkOrbitList(database);
            }
        }
    }
}
