/*
 * Shows four form panels and a two-button radio group that mirrors one stored value.
 * BindNavigationControls keeps the Database and selects the radio button whose text equals the
 * first value at _key1; Refresh repeats that selection. Checking a button writes its text to both
 * _key1 and _key2 inside a deferred-write block. It also enables lan1 only when the checked button
 * holds lan1 in its Tag. BindNavigationControls must run before Refresh or any check change,
 * because both read _db, which is null until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
    public class IPFile1IPInCallAccomodationScreen:AbstractMasterScreen {
        private Database _db;

        /// <summary>
        /// The two keys differ only in their third argument, and both receive the same radio button
        /// text on every change.
        /// </summary>
        private Key _key1 = new Key(new ClassID(PelbetroBlock.File1,1,0x02),0x05,1,0x05);
        private Key _key2 = new Key(new ClassID(PelbetroBlock.File1,1,0x02),0x05,0x02,0x05);

        private System.Windows.Forms.Panel navbar;
        private IPFile1IPInCallAccomodationScreen.Ethernet1Screen lan1;
        private IPFile1IPInCallAccomodationScreen.Ethernet3Screen lan3;
        private IPFile1IPInCallAccomodationScreen.Ethernet4Screen lan4;
        private System.Windows.Forms.RadioButton rb1_2;
        private System.Windows.Forms.RadioButton rb1_1;
        private System.Windows.Forms.Label label1;
        private IPFile1IPInCallAccomodationScreen.Ethernet2Screen lan2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each nested screen hands its fixed key list to AbstractFormScreen, which builds that
        /// panel's fields from them.
        /// </summary>
        private sealed class Ethernet1Screen:AbstractFormScreen {
            public Ethernet1Screen():base(new Key[]{
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0D,0x01,0x05),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0D,0x01,0x06)}
            ){}
        }
        private sealed class Ethernet3Screen:AbstractFormScreen {
            public Ethernet3Screen():base(new Key[]{
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0A,0x01,0x02),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0A,0x01,0x04),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0A,0x01,0x05),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0A,0x01,0x06)}
            ){}
        }
        private sealed class Ethernet4Screen:AbstractFormScreen {
            public Ethernet4Screen():base(new Key[]{
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0B,0x01,0x02),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0B,0x01,0x04),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0B,0x01,0x05),
                new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x0B,0x01,0x06)}
            ){}
        }
        /// <summary>
        /// Unlike the other panels, this one passes a MultipleKeyEditor made from one key plus an
        /// array of further keys, instead of a plain key list.
        /// </summary>
        private sealed class Ethernet2Screen:AbstractFormScreen {
            public Ethernet2Screen():base(new IEditor[]{
                new MultipleKeyEditor(
                    new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x05,0x01,0x01),
                    new Key[]{
                        new Key(new ClassID(PelbetroBlock.File1,0x01,0x02),0x05,0x02,0x01)}
                )}
            ){}
        }

        /// <summary>
        /// Constructs the IPFile1IPInCallAccomodationScreen.
        /// </summary>
        public IPFile1IPInCallAccomodationScreen() {
            InitializeComponent();

            // Only rb1_2 ("Available") gets a Tag, so only that choice re-enables lan1; rb1_1's
            // Tag stays null.
            rb1_2.Tag = lan1;

            // Both keys are stored on the panel, but GetNavigationElements reports only _key1.
            navbar.Tag = new Key[]{this._key1,this._key2};
        }

        protected override void BindNavigationControls(Database database) {
            _db = database;

            selectRadioButtonSet1();
        }

        protected override Key[] GetNavigationElements() {
            return new Key[]{this._key1};
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged when the button was not already checked, so this
        /// also writes the value back. If the stored value matches neither text, rb1_1 is checked
        /// and, if that changes it, "Not Available" is written to both keys.
        /// </summary>
        private void selectRadioButtonSet1(){
            String key1 = _db[_key1][0];
            if(rb1_1.Text == key1){
                rb1_1.Checked = true; return;
            }
            if(rb1_2.Text == key1){
                rb1_2.Checked = true; return;
            }
            rb1_1.Checked = true;
        }

        public override void Refresh(){
            base.Refresh();

            selectRadioButtonSet1();
        }

        /// <summary>
        /// Both buttons share this handler, so it runs for the button being unchecked as well as
        /// the one being checked. Only the checked one writes to the database.
        /// </summary>
        private void radioButtonSet1CheckedChanged(System.Object sender, System.EventArgs e) {
            RadioButton rb = ((RadioButton)sender);

            // lan1 is disabled on every call and is re-enabled below only through the checked
            // button's Tag.
            lan1.Enabled = false;
            if (rb.Checked == true) {
                try {
                    // Both writes happen between DeferWrites and EndDeferWrites. The finally block
                    // ensures EndDeferWrites still runs if a write throws.
                    this._db.DataSource.DeferWrites();
                    this._db[this._key1][0] = rb.Text;
                    this._db[this._key2][0] = rb.Text;
                }
                finally {
                    // For rb1_1 the Tag is null, so lan1 stays disabled.
                    Control c = ((Control)rb.Tag);
                    if (c != null) {c.Enabled = true;}

                    this._db.DataSource.EndDeferWrites();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {components.Dispose();}
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            navbar = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            rb1_2 = new System.Windows.Forms.RadioButton();
            rb1_1 = new System.Windows.Forms.RadioButton();
            lan1 = new IPFile1IPInCallAccomodationScreen.Ethernet1Screen();
            lan3 = new IPFile1IPInCallAccomodationScreen.Ethernet3Screen();
            lan4 = new IPFile1IPInCallAccomodationScreen.Ethernet4Screen();
            lan2 = new IPFile1IPInCallAccomodationScreen.Ethernet2Screen();
            navbar.SuspendLayout();
            SuspendLayout();
            // 
            // navbar
            // 
            navbar.Controls.Add(label1);
            navbar.Controls.Add(rb1_2);
            navbar.Controls.Add(rb1_1);
            navbar.Location = new System.Drawing.Point(0, 56);
            navbar.Name = "navbar";
            navbar.Size = new System.Drawing.Size(136, 96);
            navbar.TabIndex = 4;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(128));
            label1.Location = new System.Drawing.Point(8, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(120, 16);
            label1.TabIndex = 7;
            label1.Text = "DNS";
            // 
            // rb1_2
            // 
            rb1_2.Location = new System.Drawing.Point(27, 64);
            rb1_2.Name = "rb1_2";
            rb1_2.Size = new System.Drawing.Size(128, 20);
            rb1_2.TabIndex = 6;
            rb1_2.Text = "Available";
            rb1_2.CheckedChanged += new System.EventHandler(radioButtonSet1CheckedChanged);
            // 
            // rb1_1
            // 
            rb1_1.Location = new System.Drawing.Point(27, 32);
            rb1_1.Name = "rb1_1";
            rb1_1.Size = new System.Drawing.Size(100, 20);
            rb1_1.TabIndex = 5;
            rb1_1.Text = "Not Available";
            rb1_1.CheckedChanged += new System.EventHandler(radioButtonSet1CheckedChanged);
            // 
            // lan1
            // 
            lan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lan1.AutoScroll = true;
            lan1.CaptionText = "";
            lan1.CaptionVisible = false;
            lan1.FieldLabelsVisible = true;
            lan1.Location = new System.Drawing.Point(152, 88);
            lan1.Name = "lan1";
            lan1.Size = new System.Drawing.Size(440, 64);
            lan1.TabIndex = 2;
            // 
            // lan3
            // 
            lan3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lan3.AutoScroll = true;
            lan3.CaptionText = "Proxy Server";
            lan3.CaptionVisible = true;
            lan3.FieldLabelsVisible = true;
            lan3.Location = new System.Drawing.Point(8, 160);
            lan3.Name = "lan3";
            lan3.Size = new System.Drawing.Size(600, 144);
            lan3.TabIndex = 9;
            // 
            // lan4
            // 
            lan4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lan4.AutoScroll = true;
            lan4.CaptionText = "Registrar Server";
            lan4.CaptionVisible = true;
            lan4.FieldLabelsVisible = true;
            lan4.Location = new System.Drawing.Point(8, 312);
            lan4.Name = "lan4";
            lan4.Size = new System.Drawing.Size(592, 152);
            lan4.TabIndex = 10;
            // 
            // lan2
            // 
            lan2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lan2.AutoScroll = true;
            lan2.CaptionText = "IP Incoming Call Accommodation - TSP";
            lan2.CaptionVisible = false;
            lan2.FieldLabelsVisible = true;
            lan2.Location = new System.Drawing.Point(8, 8);
            lan2.Name = "lan2";
            lan2.Size = new System.Drawing.Size(440, 48);
            lan2.TabIndex = 11;
            // 
            // IPFile1IPInCallAccomodationScreen
            // 
            Controls.Add(lan2);
            Controls.Add(lan4);
            Controls.Add(lan3);
            Controls.Add(navbar);
            Controls.Add(lan1);
            Name = "IPFile1IPInCallAccomodationScreen";
            Size = new System.Drawing.Size(592, 552);
            Controls.SetChildIndex(lan1, 0);
            Controls.SetChildIndex(navbar, 0);
            Controls.SetChildIndex(lan3, 0);
            Controls.SetChildIndex(lan4, 0);
            Controls.SetChildIndex(lan2, 0);
            navbar.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
