/*
 * Lets the user pick how the WAN address is retrieved, using three radio buttons whose captions
 * (PPPoE, Manual, DHCP) are stored as the text value at _key. Binding and Refresh load the stored
 * text and check the matching button. Checking a button writes its caption back to the same key.
 * The Manual button is tied to lan1 through its Tag, so the manual-setting form is enabled only
 * while Manual is selected. lan2 shows a separate form for another key below the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
	public class IPFile1CCSUWanIPSettingScreen : AbstractMasterScreen
	{
		private Database _db;
		private System.Windows.Forms.Panel navbar;
		private Ethernet1Screen lan1;
        private Ethernet2Screen lan2;
        private RadioButton rb3;
        private RadioButton rb2;
        private RadioButton rb1;
        private Label label1;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Holds the retrieval method as caption text. It is returned as the navigation element and
        /// also placed on navbar's Tag.
        /// </summary>
        private Key _key =  new Key(new ClassID(PelbetroBlock.X, 1, 2), 21, 1, 2);

		public IPFile1CCSUWanIPSettingScreen()
		{
			InitializeComponent();
            // Only rb2 carries a Tag, so only Manual enables a panel in radioButtonCheckedChanged.
            rb2.Tag = lan1;
            navbar.Tag = new Key[] { _key };
            lan1.Enabled = false;
		}

        /// <summary>
        /// _db must be set before selectRadioButtonSet1 runs, because that method reads through it.
        /// </summary>
        protected override void BindNavigationControls(Database database)
        {
            _db = database;
            selectRadioButtonSet1();
        }

        protected override Key[] GetNavigationElements()
        {
            return new Key[] {_key};
        }

        private void selectRadioButtonSet1()
        {
            // A stored value is matched against captions by exact string comparison. Any other
            // text, empty text included, falls through to DHCP below.
            string strRadio = _db[_key][0];

            if (rb1.Text == strRadio) //PPPoE
            {
                rb1.Checked = true;
                return;
            }
            if (rb2.Text == strRadio) // Manual
            {
                rb2.Checked = true;
                return;
            }
            if (rb3.Text == strRadio) // DHCP
            {
                rb3.Checked = true;
                return;
            }

            // Setting Checked here raises radioButtonCheckedChanged if rb3 was not already
            // checked, which then writes "DHCP" to _key.
            rb3.Checked = true;
        }
        
        public override void Refresh()
        {
            base.Refresh ();
            selectRadioButtonSet1();
        }

        private sealed class Ethernet1Screen : AbstractFormScreen
        {
            public Ethernet1Screen()
                : base(new Key(new ClassID(PelbetroBlock.X, 1, 2), 21, 1, 6),
                       new Key(new ClassID(PelbetroBlock.X, 1, 2), 21, 1, 8),
                       new Key(new ClassID(PelbetroBlock.X, 1, 2), 21, 1, 7))
            {
            }
        }

        private sealed class Ethernet2Screen : AbstractFormScreen
        {
            public Ethernet2Screen()
                : base(new Key(new ClassID(PelbetroBlock.X, 1, 2), 20, 1, 6))
            {
            }
        }

        /// <summary>
        /// Fires for both the button being unchecked and the one being checked. lan1 is disabled
        /// every time and re-enabled only if the newly checked button's Tag holds it.
        /// </summary>
        private void radioButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            lan1.Enabled = false;

            if (rb.Checked)
            {
                _db[_key][0] = rb.Text;
                Control control = (Control)rb.Tag;
                if (control != null)
                {
                    control.Enabled = true;
                }
            }
        }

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
		private void InitializeComponent()
        {
            this.lan2 = new IPFile1CCSUWanIPSettingScreen.Ethernet2Screen();
            this.navbar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.lan1 = new IPFile1CCSUWanIPSettingScreen.Ethernet1Screen();
            this.navbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lan2
            // 
            this.lan2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lan2.AutoScroll = true;
            this.lan2.CaptionText = "";
            this.lan2.CaptionVisible = false;
            this.lan2.FieldLabelsVisible = true;
            this.lan2.Location = new System.Drawing.Point(0, 128);
            this.lan2.Name = "lan2";
            this.lan2.Size = new System.Drawing.Size(500, 368);
            this.lan2.TabIndex = 0;
            // 
            // navbar
            // 
            this.navbar.Controls.Add(this.label1);
            this.navbar.Controls.Add(this.rb3);
            this.navbar.Controls.Add(this.rb2);
            this.navbar.Controls.Add(this.rb1);
            this.navbar.Location = new System.Drawing.Point(0, 0);
            this.navbar.Name = "navbar";
            this.navbar.Size = new System.Drawing.Size(128, 120);
            this.navbar.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 23);
            this.label1.TabIndex = 8;
            this.label1.Text = "Retrieval Method";
            // 
            // rb3
            // 
            this.rb3.Location = new System.Drawing.Point(16, 92);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(100, 20);
            this.rb3.TabIndex = 7;
            this.rb3.Text = "DHCP";
            this.rb3.CheckedChanged += new System.EventHandler(radioButtonCheckedChanged);
            // 
            // rb2
            // 
            this.rb2.Location = new System.Drawing.Point(16, 61);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(100, 20);
            this.rb2.TabIndex = 6;
            this.rb2.Text = "Manual";
            this.rb2.CheckedChanged += new System.EventHandler(radioButtonCheckedChanged);
            // 
            // rb1
            // 
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(16, 30);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(100, 20);
            this.rb1.TabIndex = 5;
            this.rb1.TabStop = true;
            this.rb1.Text = "PPPoE";
            this.rb1.CheckedChanged += new System.EventHandler(radioButtonCheckedChanged);
            // 
            // lan1
            // 
            this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lan1.AutoScroll = true;
            this.lan1.CaptionText = "Manual Setting";
            this.lan1.CaptionVisible = true;
            this.lan1.FieldLabelsVisible = true;
            this.lan1.Location = new System.Drawing.Point(152, 0);
            this.lan1.Name = "lan1";
            this.lan1.Size = new System.Drawing.Size(348, 120);
            this.lan1.TabIndex = 2;
            // 
            // IPFile1CCSUWanIPSettingScreen
            // 
            this.CaptionVisible = true;
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.lan1);
            this.Controls.Add(this.lan2);
            this.Name = "IPFile1CCSUWanIPSettingScreen";
            this.Size = new System.Drawing.Size(500, 500);
            this.Controls.SetChildIndex(this.lan2, 0);
            this.Controls.SetChildIndex(this.lan1, 0);
            this.Controls.SetChildIndex(this.navbar, 0);
            this.navbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
