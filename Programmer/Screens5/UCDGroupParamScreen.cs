/*
 * A master screen that pairs a form, bound to four fixed database keys, with a grid listing one
 * row per hunt group. The grid sizes itself from the database's hunt-group capacity. Each row maps
 * its three columns to database keys numbered by that group. Reads and writes go straight to
 * element 0 of those keys, so grid edits change the database directly.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	public class UCDGroupParamScreen : AbstractMasterScreen
    {

        #region Nested types

        sealed class MyFormScreen : AbstractFormScreen
        {
            public MyFormScreen()
                : base(new[] { new Key(4, 27), new Key(4, 10, 59), new Key(4, 10, 60), new Key(4, 71, 2) })
            {
            }
        }

        sealed class MyGridScreen : AbstractGridScreen
        {
            public MyGridScreen()
            {
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 11), "HuntingTime"));
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8, 1), "HuntGrpType").SetWidth(100));
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8, 3), "HuntGrpID").SetWidth(90));

                // The row header shows each row's ID and cannot be edited.
                RowHeaderStyle = new DataGridTextBoxColumn { HeaderText = "Hunt Group", MappingName = "ID", ReadOnly = true, Width = 70 };


            }

            protected override IList GetDataSource(Database database)
            {
                // A capacity of zero yields an empty array, so the grid shows no rows.
                int count = database.Metadata.Capacity.HuntGroups;
                var rows = new MyRowData[count];
                for (int e1 = 0; e1 < count; e1++)
                {
                    // IDs are 1-based: index 0 becomes hunt group 1, whose row uses keys (4,11,1),
                    // (8,1,1) and (8,3,1).
                    rows[e1] = new MyRowData(1 + e1, database);
                }
                return rows;
            }
        }

        /// <summary>
        /// Doi tuong luu du lieu phuc vu cho viec fill du lieu vao lưới
        /// </summary>
        sealed class MyRowData : IObjectID
        {
            readonly Database _db;
            readonly int _e1;
            readonly Key _time;
            readonly Key _huntGrpType;
            readonly Key _huntGrpID;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;

                _time = new Key(4, 11, e1);
                _huntGrpType = new Key(8, 1, e1);
                _huntGrpID = new Key(8, 3, e1);
            }

            public int ID
            {
                get { return _e1; }
            }

            public string HuntingTime
            {
                // Nothing is cached, so every get or set indexes the database again.
                get { return _db[_time][0]; }
                set { _db[_time][0] = value; }
            }
            public string HuntGrpType
            {
                get { return _db[_huntGrpType][0]; }
                set { _db[_huntGrpType][0] = value; }
            }
            public string HuntGrpID
            {
                get { return _db[_huntGrpID][0]; }
                set { _db[_huntGrpID][0] = value; }
            }
        }

        #endregion

        MyFormScreen form;
        MyGridScreen grid;
        private IContainer components;

        public UCDGroupParamScreen()
        {
            InitializeComponent();
        }
        #region Comp. Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form spans x 0–280 and the grid starts at x 280, making 702 of the 744-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            this.form = new UCDGroupParamScreen.MyFormScreen();
            this.grid = new UCDGroupParamScreen.MyGridScreen();
            base.SuspendLayout();
           
                // 
                // form
                // 
                this.form.Dock = DockStyle.Left;
                this.form.Location = new System.Drawing.Point(0, 0);
                this.form.Name = "form";
                this.form.Size = new System.Drawing.Size(280, 500);
                this.form.TabIndex = 1;
                // 
                // grid
                // 
                this.grid.CaptionText = "UCD Hunting Time";
                this.grid.Dock = DockStyle.Left;
                this.grid.HeaderForeColor = SystemColors.ControlText;
                this.grid.Location = new System.Drawing.Point(280, 0);
                this.grid.Name = "grid";
                this.grid.RowHeaderWidth = 84;
                this.grid.Size = new System.Drawing.Size(422, 500);
                this.grid.TabIndex = 2;
                // 
                // UCDGroupParamScreen
                // 
                base.Controls.Add(this.grid);
                base.Controls.Add(this.form);
                base.Name = "UCDGroupParamScreen";
                base.Size = new System.Drawing.Size(744, 500);
                base.Controls.SetChildIndex(this.form, 0);
                base.Controls.SetChildIndex(this.grid, 0);
                base.ResumeLayout(false);
            
        }


        #endregion
    }
}
