/*
 * Shows CO incoming DID ringing settings as two grids, one for business days and one for
 * non-business days, placed at the same spot so the two radio buttons swap which one is visible. A
 * small form for one more keyed field sits beside the buttons. Each grid takes its rows from a
 * pool holding one row object per entry along the second dimension of class 28 item 49. Day rows
 * and cells use mode 1 and night rows and cells use mode 2 as the third key value, so the two
 * grids read and write separate slices of the same items.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;


namespace Programmer.Screens5
{
//-------------------------------------------------
public class SubSystem49_50MasterScreen : AbstractMasterScreen
{
    private COIncomingDIDDayScreen dayCOIncoming;
    private COIncomingDIDNightScreen nightCOIncoming;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private MyFormScreen myForm;
    private CaptionBar captionBar1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    //-------------------------------------------------
    public SubSystem49_50MasterScreen()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();
    }

    //-------------------------------------------------

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
        components = new System.ComponentModel.Container();
        this.nightCOIncoming = new SubSystem49_50MasterScreen.COIncomingDIDNightScreen();
        this.dayCOIncoming = new SubSystem49_50MasterScreen.COIncomingDIDDayScreen();
        this.radioButton2 = new System.Windows.Forms.RadioButton();
        this.radioButton1 = new System.Windows.Forms.RadioButton();
        this.myForm = new SubSystem49_50MasterScreen.MyFormScreen();
        this.captionBar1 = new Programmer.Controls.CaptionBar(components);
        ((System.ComponentModel.ISupportInitialize)(this.nightCOIncoming)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dayCOIncoming)).BeginInit();
        this.myForm.SuspendLayout();
        this.SuspendLayout();
        //
        // nightCOIncoming
        //
        this.nightCOIncoming.AllowDrop = true;
        this.nightCOIncoming.AllowSorting = false;
        this.nightCOIncoming.BackgroundColor = System.Drawing.SystemColors.Control;
        this.nightCOIncoming.CaptionBackColor = System.Drawing.SystemColors.Control;
        this.nightCOIncoming.CaptionForeColor = System.Drawing.SystemColors.ControlText;
        this.nightCOIncoming.CaptionText = "Non-Business Day";
        this.nightCOIncoming.CaptionVisible = true;
        this.nightCOIncoming.DataMember = "";
        this.nightCOIncoming.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        this.nightCOIncoming.Location = new System.Drawing.Point(0, 86);
        this.nightCOIncoming.Name = "nightCOIncoming";
        this.nightCOIncoming.RowHeaderWidth = 59;
        this.nightCOIncoming.Size = new System.Drawing.Size(500, 400);
        this.nightCOIncoming.TabIndex = 1;
        this.nightCOIncoming.Visible = false;
        //
        // dayCOIncoming
        //
        this.dayCOIncoming.AllowDrop = true;
        this.dayCOIncoming.AllowSorting = false;
        this.dayCOIncoming.BackgroundColor = System.Drawing.SystemColors.Control;
        this.dayCOIncoming.CaptionBackColor = System.Drawing.SystemColors.Control;
        this.dayCOIncoming.CaptionForeColor = System.Drawing.SystemColors.ControlText;
        this.dayCOIncoming.CaptionText = "Business Day";
        this.dayCOIncoming.CaptionVisible = true;
        this.dayCOIncoming.DataMember = "";
        this.dayCOIncoming.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        this.dayCOIncoming.Location = new System.Drawing.Point(0, 86);
        this.dayCOIncoming.Name = "dayCOIncoming";
        this.dayCOIncoming.RowHeaderWidth = 59;
        this.dayCOIncoming.Size = new System.Drawing.Size(500, 408);
        this.dayCOIncoming.TabIndex = 1;
        //
        // radioButton2
        //
        this.radioButton2.Location = new System.Drawing.Point(8, 40);
        this.radioButton2.Name = "radioButton2";
        this.radioButton2.Size = new System.Drawing.Size(116, 24);
        this.radioButton2.TabIndex = 3;
        this.radioButton2.Text = "Non-Business Day";
        this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
        //
        // radioButton1
        //
        this.radioButton1.Checked = true;
        this.radioButton1.Location = new System.Drawing.Point(8, 8);
        this.radioButton1.Name = "radioButton1";
        this.radioButton1.Size = new System.Drawing.Size(120, 24);
        this.radioButton1.TabIndex = 2;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = "Business Day";
        this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
        //
        // myForm
        //
        this.myForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.myForm.AutoScroll = true;
        this.myForm.CaptionText = "";
        this.myForm.CaptionVisible = false;
        this.myForm.Controls.Add(this.captionBar1);
        this.myForm.FieldLabelsVisible = true;
        this.myForm.Location = new System.Drawing.Point(152, 8);
        this.myForm.Name = "myForm";
        this.myForm.Size = new System.Drawing.Size(312, 64);
        this.myForm.TabIndex = 4;
        //
        // captionBar1
        //
        this.captionBar1.Dock = System.Windows.Forms.DockStyle.Top;
        this.captionBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.captionBar1.Location = new System.Drawing.Point(0, 0);
        this.captionBar1.Name = "captionBar1";
        this.captionBar1.Size = new System.Drawing.Size(312, 21);
        this.captionBar1.TabIndex = 0;
        this.captionBar1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.captionBar1.Visible = false;
        //
        // SubSystem49_50MasterScreen
        //
        this.Controls.Add(this.myForm);
        this.Controls.Add(this.dayCOIncoming);
        this.Controls.Add(this.nightCOIncoming);
        this.Controls.Add(this.radioButton2);
        this.Controls.Add(this.radioButton1);
        this.Name = "SubSystem49_50MasterScreen";
        this.Size = new System.Drawing.Size(520, 504);
        this.Controls.SetChildIndex(this.radioButton1, 0);
        this.Controls.SetChildIndex(this.radioButton2, 0);
        this.Controls.SetChildIndex(this.nightCOIncoming, 0);
        this.Controls.SetChildIndex(this.dayCOIncoming, 0);
        this.Controls.SetChildIndex(this.myForm, 0);
        ((System.ComponentModel.ISupportInitialize)(this.nightCOIncoming)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dayCOIncoming)).EndInit();
        this.myForm.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
    {
        // Both handlers run on a switch, one for the button being checked and one for the button
        // being cleared. Each handler hides either the other grid or its own, so whichever runs
        // first, only the checked button's grid ends up shown.
        RadioButton b = (RadioButton)sender;
        if (b.Checked)
        {
            dayCOIncoming.Visible = true;
            nightCOIncoming.Visible = false;
        }
        else
        {
            dayCOIncoming.Visible = false;
        }
    }

    private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
    {
        RadioButton b = (RadioButton)sender;
        if (b.Checked)
        {
            nightCOIncoming.Visible = true;
            dayCOIncoming.Visible = false;
        }
        else
        {
            nightCOIncoming.Visible = false;
        }
    }

    //=============================================
    private sealed class MyFormScreen : AbstractFormScreen
    {
        public MyFormScreen() : base(new Key(28, 48)) { }
    }
    //=============================================
    private abstract class COIncomingDIDAbstractScreen : AbstractGridScreen
    {
        public COIncomingDIDAbstractScreen()
        {
            CaptionText = "CO Incoming DID Ringing";
            AllowSorting = false;
            // Columns bind to the row object's Item28_49 and Item28_50 properties, whose item
            // numbers match the keys that SubSystem49_50 builds.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 49), "Item28_49"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 50), "Item28_50"));

            // The row header shows each row object's read-only ID, numbered from 1, in a 45-pixel
            // column headed #.
            DataGridTextBoxColumn style = new DataGridTextBoxColumn();
            style.HeaderText = "#";
            style.MappingName = "ID";
            style.ReadOnly = true;
            style.Width = 45;
            this.RowHeaderStyle = style;
        }
    }

    //=============================================
    private sealed class COIncomingDIDDayScreen : COIncomingDIDAbstractScreen
    {
        protected override IList GetDataSource(Database database)
        {
            return new SubSystem49_50DayPool(database).DIDTables;
        }
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            // Keeps the class, item and E1 the base chose and forces the third value to 1, so a
            // base key with class 28, item 50 and E1 3 becomes Key(28, 50, 1, 3).
            Key k = base.KeyForCell (row, col, style);
            return new Key(k.Class, k.Item, 1, k.E1);
        }
    }

    //=============================================
    private sealed class COIncomingDIDNightScreen : COIncomingDIDAbstractScreen
    {
        protected override IList GetDataSource(Database database)
        {
            return new SubSystem49_50NightPool(database).DIDTables;
        }
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            Key k = base.KeyForCell (row, col, style);
            return new Key(k.Class, k.Item, 2, k.E1);
        }
    }

    //=============================================
    public class SubSystem49_50 : IObjectID
    {
        private readonly Database _db;
        private readonly int _id;
        private readonly Key _item28_49;
        private readonly Key _item28_50;

        /// <summary>
        /// The mode becomes the third key value for both items and the id the fourth, so id 3 in
        /// mode 2 reads Key(28, 49, 2, 3) and Key(28, 50, 2, 3).
        /// </summary>
        public SubSystem49_50(int id, int mode, Database db)
        {
            _db = db;
            _id = id;
            _item28_49 = new Key(28, 49, mode, id);
            _item28_50 = new Key(28, 50, mode, id);
        }

        public int ID
        {
            get { return _id; }
        }
        public string Item28_49
        {
            // Reads and writes only element 0 of the database entry for the key, going to the
            // database on every access with nothing cached here.
            get { return _db[_item28_49][0]; }
            set { _db[_item28_49][0] = value; }
        }
        public string Item28_50
        {
            get { return _db[_item28_50][0]; }
            set { _db[_item28_50][0] = value; }
        }
    }

    //=============================================
    public class SubSystem49_50DayPool
    {
        private readonly SubSystem49_50[] _pool;
        public SubSystem49_50DayPool(Database db)
        {
            // The pool size comes from item 49's second dimension and is used for item 50 as well;
            // a size of 4 gives rows with IDs 1 to 4, all in mode 1.
            int dim = db.Metadata.Classes[28].Items[49].Dimensions[1];
            _pool = new SubSystem49_50[dim];
            for (int i = 0; i < dim; ++i)
                _pool[i] = new SubSystem49_50(i + 1, 1, db);
        }

        public SubSystem49_50[] DIDTables
        {
            get { return _pool; }
        }
    }

    //=============================================
    public class SubSystem49_50NightPool
    {
        private readonly SubSystem49_50[] _pool;
        public SubSystem49_50NightPool(Database db)
        {
            // Same sizing as the day pool, but every row uses mode 2.
            int dim = db.Metadata.Classes[28].Items[49].Dimensions[1];
            _pool = new SubSystem49_50[dim];
            for (int i = 0; i < dim; ++i)
                _pool[i] = new SubSystem49_50(i + 1, 2, db);
        }

        public SubSystem49_50[] DIDTables
        {
            get { return _pool; }
        }
    }
}

}
