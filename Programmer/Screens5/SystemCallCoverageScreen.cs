/*
 * Builds a call-coverage editing screen with a thin form bound to two keys across the top and
 * three grids docked left beneath it: station, trunk and covered-station coverage. The station and
 * trunk grids take their rows from their base screens and only add column bindings. The
 * covered-station grid overrides GetDataSource to build its own list model from the given
 * Database, and each of its row objects reads and writes one database value by ID. Each control is
 * moved to child index 0 in turn, so the grids dock from the left edge as station, trunk, covered
 * station, matching their Locations.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
    public class SystemCallCoverageScreen : Programmer.Controls.AbstractMasterScreen
    {
        private Class4Screen form;
        private StationCallCoverageScreen stationCallCoverageScreen;
        private TrunkCallCoverageScreen trunkCallCoverageScreen;
        private Container components = null;
        private JaltetraGrid806_1_3Screen jaltetra0806CoverageScreen;

        public SystemCallCoverageScreen()
            : base()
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            form = new Class4Screen();
            trunkCallCoverageScreen = new TrunkCallCoverageScreen();
            stationCallCoverageScreen = new StationCallCoverageScreen();
            jaltetra0806CoverageScreen = new JaltetraGrid806_1_3Screen();
            ((System.ComponentModel.ISupportInitialize)(this.trunkCallCoverageScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationCallCoverageScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jaltetra0806CoverageScreen)).BeginInit();
            this.SuspendLayout();
            // form
            this.form.AutoScroll = true;
            this.form.CaptionText = "";
            this.form.CaptionVisible = false;
            this.form.Dock = System.Windows.Forms.DockStyle.Top;
            this.form.FieldLabelsVisible = true;
            this.form.Location = new System.Drawing.Point(0, 0);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(952, 36);
            this.form.TabIndex = 1;
            // trunkCallCoverageScreen
            this.trunkCallCoverageScreen.AllowDrop = true;
            this.trunkCallCoverageScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.trunkCallCoverageScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.trunkCallCoverageScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.trunkCallCoverageScreen.CaptionText = "Trunk Call Coverage";
            this.trunkCallCoverageScreen.CaptionVisible = true;
            this.trunkCallCoverageScreen.DataMember = "";
            this.trunkCallCoverageScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.trunkCallCoverageScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.trunkCallCoverageScreen.Location = new System.Drawing.Point(390, 36);
            this.trunkCallCoverageScreen.Name = "trunkCallCoverageScreen";
            this.trunkCallCoverageScreen.RowHeaderWidth = 48;
            this.trunkCallCoverageScreen.Size = new System.Drawing.Size(268, 476);
            this.trunkCallCoverageScreen.TabIndex = 3;
            // stationCallCoverageScreen
            this.stationCallCoverageScreen.AllowDrop = true;
            this.stationCallCoverageScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.stationCallCoverageScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.stationCallCoverageScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.stationCallCoverageScreen.CaptionText = "Station Call Coverage";
            this.stationCallCoverageScreen.CaptionVisible = true;
            this.stationCallCoverageScreen.DataMember = "";
            this.stationCallCoverageScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.stationCallCoverageScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.stationCallCoverageScreen.Location = new System.Drawing.Point(0, 36);
            this.stationCallCoverageScreen.Name = "stationCallCoverageScreen";
            this.stationCallCoverageScreen.RowHeaderWidth = 48;
            this.stationCallCoverageScreen.Size = new System.Drawing.Size(390, 476);
            this.stationCallCoverageScreen.TabIndex = 2;
            // jaltetra0806CoverageScreen
            this.jaltetra0806CoverageScreen.AllowDrop = true;
            this.jaltetra0806CoverageScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.jaltetra0806CoverageScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.jaltetra0806CoverageScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.jaltetra0806CoverageScreen.CaptionText = "CCV Covered Station";
            this.jaltetra0806CoverageScreen.CaptionVisible = true;
            this.jaltetra0806CoverageScreen.DataMember = "";
            this.jaltetra0806CoverageScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.jaltetra0806CoverageScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.jaltetra0806CoverageScreen.Location = new System.Drawing.Point(658, 36);
            this.jaltetra0806CoverageScreen.Name = "jaltetra0806CoverageScreen";
            this.jaltetra0806CoverageScreen.RowHeaderWidth = 48;
            this.jaltetra0806CoverageScreen.Size = new System.Drawing.Size(240, 476);
            this.jaltetra0806CoverageScreen.TabIndex = 3;
            // SystemCallCoverageScreen
            this.Controls.Add(this.jaltetra0806CoverageScreen);
            this.Controls.Add(this.trunkCallCoverageScreen);
            this.Controls.Add(this.stationCallCoverageScreen);
            this.Controls.Add(this.form);
            this.Name = "SystemCallCoverageScreen";
            this.Size = new System.Drawing.Size(952, 512);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.stationCallCoverageScreen, 0);
            this.Controls.SetChildIndex(this.trunkCallCoverageScreen, 0);
            this.Controls.SetChildIndex(this.jaltetra0806CoverageScreen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.trunkCallCoverageScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationCallCoverageScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jaltetra0806CoverageScreen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private sealed class Class4Screen : Programmer.Controls.AbstractFormScreen
        {
            /// <summary>
            /// The class adds nothing to the base form, so these two keys are its whole
            /// configuration.
            /// </summary>
            public Class4Screen()
                : base(new Pelbetro.Data.Key[] { new Pelbetro.Data.Key(4, 70, 2), new Pelbetro.Data.Key(4, 71, 1) })
            {
            }
        }

        private sealed class StationCallCoverageScreen : StationAbstractScreen
        {
            public StationCallCoverageScreen()
            {
                // Each binder pairs a key with a string that names the row property the column
                // binds to, so the string has to match a property on the rows
                // StationAbstractScreen supplies.
                Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(10, 70, 0, 1), "Item70_1"));
                Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(10, 77, 0, 1), "Item77_1"));
            }
        }

        private sealed class TrunkCallCoverageScreen : TrunkAbstractScreen
        {
            public TrunkCallCoverageScreen()
            {
                // Only one column is added to the trunk rows from TrunkAbstractScreen. It uses the
                // same property name as the station grid's first column, but its key starts with
                // 11 instead of 10.
                Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(11, 70, 0, 1), "Item70_1"));
            }
        }

        /// <summary>
        /// Grid of covered stations; rows come from JaltetraGrid806 rather than the station or
        /// trunk models, so this class supplies its own data source and row header.
        /// </summary>
        private sealed class JaltetraGrid806_1_3Screen : Programmer.Controls.AbstractGridScreen
        {
            public JaltetraGrid806_1_3Screen()
            {
                // Binds the column to Class806.Item3 with width 170. The key has the same 8, 6 and
                // 3 parts that Class806 builds per row, with 0 where Class806 puts the row ID.
                Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(8,6,0,3), "Item3").SetWidth(170).SetExtensionMode());
                // A separate read-only style shows each row's ID in the row header under "#",
                // because MappingName "ID" matches Class806.ID.
                DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
                rowHeaderStyle.HeaderText = "#";
                rowHeaderStyle.MappingName = "ID";
                rowHeaderStyle.ReadOnly = true;
                rowHeaderStyle.Width = 30;
                this.RowHeaderStyle = rowHeaderStyle;
            }

            /// <summary>
            /// Returns a new JaltetraGrid806 on every call, so no list is kept here between calls.
            /// </summary>
            protected override IList GetDataSource(Database database)
            {
                return new JaltetraGrid806(database);
            }

            public class JaltetraGrid806 : Programmer.Models.List
            {
                private readonly Database _database;

                /// <summary>
                /// The base list gets the row type, the first dimension of metadata class 8 item 6,
                /// and the value 1. The database is kept because createObject needs it for every
                /// row.
                /// </summary>
                public JaltetraGrid806(Database database)
                    : base(typeof(Class806), database.Metadata.Classes[8].Items[6].Dimensions[0], 1)
                {
                    _database = database;
                }

                /// <summary>
                /// Hides the base indexer with a typed one that treats ID as 1-based: ID 1 reads
                /// list position 0 and ID 5 reads position 4.
                /// </summary>
                public new Class806 this[int ID]
                {
                    get
                    {
                        return (Class806)((IList)this)[ID - 1];
                    }
                }

                /// <summary>
                /// Each row the base list asks for becomes a Class806 that shares this list's
                /// database.
                /// </summary>
                protected override object createObject(int ID)
                {
                    return new Class806(ID, _database);
                }

                /// <summary>
                /// Gives the base list the ID of a row; the cast throws InvalidCastException for
                /// anything that is not a Class806.
                /// </summary>
                protected override int getId(object value)
                {
                    return ((Class806)value).ID;
                }
            }

            /// <summary>
            /// The row object holds no field value itself, only the key for its one field, so every
            /// read and write goes to the database.
            /// </summary>
            public class Class806 : IObjectID
            {
                private readonly Database _db;
                private readonly int _id;
                private readonly Key _item3;

                public Class806(int id, Database db)
                {
                    _db = db;
                    _id = id;
                    // The row ID fills the third part of the key, so row 4 uses Key(8, 6, 4, 3).
                    _item3 = new Key(8, 6, id, 3);
                }

                public int ID
                {
                    get
                    {
                        return _id;
                    }
                }

                public string Item3
                {
                    get
                    {
                        // Both get and set use element 0 of whatever the database returns for this
                        // row's key.
                        return _db[_item3][0];
                    }
                    set
                    {
                        _db[_item3][0] = value;
                    }
                }
            }
        }
    }
}
