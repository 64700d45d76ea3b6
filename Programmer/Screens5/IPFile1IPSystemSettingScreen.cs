/*
 * Edits the IP system settings with three radio-button groups. Each group writes its choice into
 * one or more database keys, and two of the groups also turn an embedded editor on or off.
 * BindNavigationControls stores the database and then checks the button that matches each stored
 * value; Refresh does the same after the base refresh. Checking a button raises its CheckedChanged
 * handler, which writes the choice back, so loading the screen can rewrite stored values. Groups 2
 * and 3 make their writes between DeferWrites and EndDeferWrites.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class IPFile1IPSystemSettingScreen : AbstractMasterScreen {
		private Database _db;
		private System.Windows.Forms.Panel navbar;
		private Ethernet1Screen lan1;
		private System.Windows.Forms.Panel panel1;
		private Ethernet3Screen lan3;
		private System.Windows.Forms.Panel panel2;
		private Ethernet4Screen lan4;
		private System.Windows.Forms.RadioButton rb1_2;
		private System.Windows.Forms.RadioButton rb1_1;
		private System.Windows.Forms.RadioButton rb2_2;
		private System.Windows.Forms.RadioButton rb2_1;
		private System.Windows.Forms.RadioButton rb3_2;
		private System.Windows.Forms.RadioButton rb3_1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components;

		public IPFile1IPSystemSettingScreen() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The Tag links a button to the editor it enables, so only "User ID" enables lan1 and
            // only "Tagging" enables lan4; rb1_2 and rb3_1 have no Tag.
            rb1_1.Tag = lan1;
			rb3_2.Tag = lan4;

			// Field initializers run before the constructor body, so the keys are already set
			// here; each panel's Tag lists the keys its radio group writes.
			navbar.Tag = new Key[] { _key1 };
			panel1.Tag = new Key[] { _key2, _key2_1 };
			panel2.Tag = new Key[] { _key3, _key3_1, _key3_2, _key3_3 };
        }

		/// <summary>
		/// Key for group 1, which stores the text of the checked button.
		/// </summary>
		private Key _key1 = new Key(new ClassID(PelbetroBlock.IP, 1, 1), 1, 1, 1);
		/// <summary>
		/// Group 2 writes the same string into this key and into _key2_1.
		/// </summary>
		private Key _key2 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 3, 1, 1);
		private Key _key2_1 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 1, 1, 1);
		/// <summary>
		/// Group 3 writes the button text into this key and the three keys after it.
		/// </summary>
		private Key _key3 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 10);
		private Key _key3_1 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 23);
		private Key _key3_2 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 2, 23);
		private Key _key3_3 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 2, 10);

		protected override void BindNavigationControls(Database database) {
			// The database is stored first because the three select methods below read from it.
			_db = database;

			selectRadioButtonSet1();
			selectRadioButtonSet2();
			selectRadioButtonSet3();
		}

		protected override Key[] GetNavigationElements() {
			return new Key[] { _key1, _key2, _key2_1, _key3, _key3_1 };
		}

		private void selectRadioButtonSet1() {
			// The stored value is compared with the button text; a value that matches neither
			// button falls back to the first button.
			string value = _db[_key1][0];

			if (rb1_1.Text == value) {
				rb1_1.Checked = true;
			} else if (rb1_2.Text == value) {
				rb1_2.Checked = true;
			} else {
				rb1_1.Checked = true;
			}
		}

		private void selectRadioButtonSet2() {
			string value = _db[_key2][0];

			// Group 2 compares against the Tag strings rather than the button text, because those
			// strings are what its handler writes.
			if ((string) rb2_1.Tag == value) {
				rb2_1.Checked = true;
			} else if ((string) rb2_2.Tag == value) {
				rb2_2.Checked = true;
			} else {
				rb2_1.Checked = true;
			}
		}

		private void selectRadioButtonSet3() {
			string value = _db[_key3][0];

			if (rb3_1.Text == value) {
				rb3_1.Checked = true;
			} else if (rb3_2.Text == value) {
				rb3_2.Checked = true;
			} else {
				rb3_1.Checked = true;
			}
		}

		/// <summary>
		/// Brings the radio buttons back in line with the current stored values after the base
		/// refresh.
		/// </summary>
		public override void Refresh() {
			base.Refresh();

			selectRadioButtonSet1();
			selectRadioButtonSet2();
			selectRadioButtonSet3();
		}

		/// <summary>
		/// Runs for the button being unchecked as well as the one being checked; lan1 is disabled
		/// first and is re-enabled only when the checked button carries it as its Tag.
		/// </summary>
		private void radioButtonSet1CheckedChanged(object sender, EventArgs e) {
			RadioButton rb = (RadioButton) sender;

			lan1.Enabled = false;

			if (rb.Checked) {
				_db[_key1][0] = rb.Text;

				// A button without a Tag gives null here, which leaves lan1 disabled.
				Control control = (Control) rb.Tag;

				if (control != null) {
					control.Enabled = true;
				}
			}
		}

		private void radioButtonSet2CheckedChanged(object sender, EventArgs e) {
			RadioButton rb = (RadioButton) sender;

			if (rb.Checked) {
				try {
					// The finally makes EndDeferWrites run even if one of the two writes throws.
					_db.DataSource.DeferWrites();

					_db[_key2][0] = (string) rb.Tag;
					_db[_key2_1][0] = (string) rb.Tag;
				} finally {
					_db.DataSource.EndDeferWrites();
				}
			}
		}

		private void radioButtonSet3CheckedChanged(object sender, EventArgs e) {
			RadioButton rb = (RadioButton) sender;

			// lan4 is disabled on every change and re-enabled only when the checked button is
			// "Tagging", whose Tag is lan4.
			lan4.Enabled = false;

			if (rb.Checked) {
				try {
					_db.DataSource.DeferWrites();

					_db[_key3][0] = rb.Text;
					_db[_key3_1][0] = rb.Text;
					_db[_key3_2][0] = rb.Text;
					_db[_key3_3][0] = rb.Text;
				} finally {
					// Enabling happens in the finally, before EndDeferWrites, so lan4 follows the
					// choice even if a write throws.
					Control control = (Control) rb.Tag;

					if (control != null) {
						control.Enabled = true;
					}

					_db.DataSource.EndDeferWrites();
				}
			}
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.navbar = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.rb1_2 = new System.Windows.Forms.RadioButton();
			this.rb1_1 = new System.Windows.Forms.RadioButton();
			this.lan1 = new Programmer.Screens5.IPFile1IPSystemSettingScreen.Ethernet1Screen();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rb2_2 = new System.Windows.Forms.RadioButton();
			this.rb2_1 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.lan3 = new Programmer.Screens5.IPFile1IPSystemSettingScreen.Ethernet3Screen();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rb3_2 = new System.Windows.Forms.RadioButton();
			this.rb3_1 = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.lan4 = new Programmer.Screens5.IPFile1IPSystemSettingScreen.Ethernet4Screen();
			this.navbar.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// navbar
			// 
			this.navbar.Controls.Add(this.label1);
			this.navbar.Controls.Add(this.rb1_2);
			this.navbar.Controls.Add(this.rb1_1);
			this.navbar.Location = new System.Drawing.Point(0, 0);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(136, 88);
			this.navbar.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Select System ID";
			// 
			// rb1_2
			// 
			this.rb1_2.Location = new System.Drawing.Point(8, 64);
			this.rb1_2.Name = "rb1_2";
			this.rb1_2.Size = new System.Drawing.Size(128, 20);
			this.rb1_2.TabIndex = 6;
			this.rb1_2.Text = "CCSU MAC Address";
			this.rb1_2.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
			// 
			// rb1_1
			// 
			this.rb1_1.Location = new System.Drawing.Point(8, 32);
			this.rb1_1.Name = "rb1_1";
			this.rb1_1.Size = new System.Drawing.Size(100, 20);
			this.rb1_1.TabIndex = 5;
			this.rb1_1.Text = "User ID";
			this.rb1_1.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
			// 
			// lan1
			// 
			this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "Select System";
			this.lan1.CaptionVisible = false;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(152, 32);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(368, 56);
			this.lan1.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb2_2);
			this.panel1.Controls.Add(this.rb2_1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(0, 104);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(136, 112);
			this.panel1.TabIndex = 8;
			// 
			// rb2_2
			// 
			this.rb2_2.Location = new System.Drawing.Point(8, 72);
			this.rb2_2.Name = "rb2_2";
			this.rb2_2.Size = new System.Drawing.Size(100, 20);
			this.rb2_2.TabIndex = 6;
			this.rb2_2.Tag = "Installation Not Restricted by MAC Address";
			this.rb2_2.Text = "Do Not Use";
			this.rb2_2.CheckedChanged += new System.EventHandler(this.radioButtonSet2CheckedChanged);
			// 
			// rb2_1
			// 
			this.rb2_1.Location = new System.Drawing.Point(8, 42);
			this.rb2_1.Name = "rb2_1";
			this.rb2_1.Size = new System.Drawing.Size(100, 20);
			this.rb2_1.TabIndex = 5;
			this.rb2_1.Tag = "Installation Restricted by MAC Address";
			this.rb2_1.Text = "Use";
			this.rb2_1.CheckedChanged += new System.EventHandler(this.radioButtonSet2CheckedChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 32);
			this.label2.TabIndex = 8;
			this.label2.Text = "IP Units Accommodation Key";
			// 
			// lan3
			// 
			this.lan3.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.lan3.AutoScroll = true;
			this.lan3.CaptionText = "MAC Address";
			this.lan3.CaptionVisible = true;
			this.lan3.FieldLabelsVisible = true;
			this.lan3.Location = new System.Drawing.Point(152, 112);
			this.lan3.Name = "lan3";
			this.lan3.Size = new System.Drawing.Size(376, 104);
			this.lan3.TabIndex = 9;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rb3_2);
			this.panel2.Controls.Add(this.rb3_1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Location = new System.Drawing.Point(0, 226);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(136, 96);
			this.panel2.TabIndex = 9;
			// 
			// rb3_2
			// 
			this.rb3_2.Location = new System.Drawing.Point(8, 55);
			this.rb3_2.Name = "rb3_2";
			this.rb3_2.Size = new System.Drawing.Size(100, 20);
			this.rb3_2.TabIndex = 6;
			this.rb3_2.Text = "Tagging";
			this.rb3_2.CheckedChanged += new System.EventHandler(this.radioButtonSet3CheckedChanged);
			// 
			// rb3_1
			// 
			this.rb3_1.Location = new System.Drawing.Point(8, 27);
			this.rb3_1.Name = "rb3_1";
			this.rb3_1.Size = new System.Drawing.Size(100, 20);
			this.rb3_1.TabIndex = 5;
			this.rb3_1.Text = "No Tagging";
			this.rb3_1.CheckedChanged += new System.EventHandler(this.radioButtonSet3CheckedChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "VLAN";
			// 
			// lan4
			// 
			this.lan4.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.lan4.AutoScroll = true;
			this.lan4.CaptionText = "VLAN";
			this.lan4.CaptionVisible = false;
			this.lan4.FieldLabelsVisible = true;
			this.lan4.Location = new System.Drawing.Point(152, 248);
			this.lan4.Name = "lan4";
			this.lan4.Size = new System.Drawing.Size(376, 72);
			this.lan4.TabIndex = 10;
			// 
			// IPFile1IPSystemSettingScreen
			// 
			this.CaptionVisible = true;
			this.Controls.Add(this.lan4);
			this.Controls.Add(this.lan3);
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.lan1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "IPFile1IPSystemSettingScreen";
			this.Size = new System.Drawing.Size(520, 360);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.Controls.SetChildIndex(this.lan3, 0);
			this.Controls.SetChildIndex(this.lan4, 0);
			this.navbar.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Embedded types
		/// <summary>
		/// Form for a single key of the IP block, shown beside group 1 and enabled only while "User
		/// ID" is checked.
		/// </summary>
		private sealed class Ethernet1Screen : AbstractFormScreen {
			public Ethernet1Screen() : base(new Key[] { new Key(new ClassID(PelbetroBlock.IP, 1, 1), 1, 1, 2) }) {
			}
		}

		private sealed class Ethernet3Screen : AbstractFormScreen {
			/// <summary>
			/// Builds two editors, each pairing one key with an array of further keys: the first
			/// pairs (4, 1, 1) with (2, 1, 1), and the second pairs (2, 2, 1) with (4, 2, 1).
			/// </summary>
			public Ethernet3Screen() : base(new IEditor[] {
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 4, 1, 1),
						new Key[] { new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 1) }),
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 2, 1),
						new Key[] { new Key(new ClassID(PelbetroBlock.IP, 1, 2), 4, 2, 1) }) }) {
			}
		}

		private sealed class Ethernet4Screen : AbstractFormScreen {
			/// <summary>
			/// Uses the same layout as the group 3 keys, one field further on: (20, 1, 11) pairs
			/// with (2, 1, 24), (2, 2, 24) and (20, 2, 11), just as _key3 at (20, 1, 10) goes with
			/// 23 and (20, 2, 10). The second editor does the same for 12 and 25.
			/// </summary>
			public Ethernet4Screen() : base(new IEditor[] {
					new MultipleKeyEditor(
					new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 11),
						new Key[] {
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 24),
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 2, 24),
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 2, 11) }),
					new MultipleKeyEditor(
					new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 12),
						new Key[] {
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 25),
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 2, 25),
						new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 2, 12) }) }) {
			}
		}
		#endregion
	}
}
