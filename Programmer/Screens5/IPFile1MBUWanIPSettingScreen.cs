/*
 * Lets the user pick an address retrieval method (PPPoE, Manual or DHCP) with three radio buttons,
 * and stores the chosen button's text as field 0 of one database key. BindNavigationControls keeps
 * the database and then checks the button whose text matches the stored value. Refresh repeats
 * that match. The CheckedChanged handler writes the text back and enables the control held in the
 * button's Tag. Binding has to happen before Refresh or any button change, because those paths
 * read `_db`.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
		/// <summary>
		/// Contient les écrans d'IP FAI 1.
		/// <p></p>
		/// </summary>
	public class IPFile1MBUWanIPSettingScreen : AbstractMasterScreen
	{
		/// <summary>
		/// The one key behind this screen: it is read to pick a button, written when a button is
		/// checked, and handed out as the navigation element.
		/// </summary>
		private readonly Key _key = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 2);
		private Database _db;
		//////////////////////////////////////////
		private System.Windows.Forms.Panel navbar;
		private Ethernet1Screen lan1;
		private Ethernet2Screen lan2;
		private System.Windows.Forms.RadioButton rb3;
		private System.Windows.Forms.RadioButton rb2;
		private System.Windows.Forms.RadioButton rb1;
		private System.Windows.Forms.Label label1;
		////////////////////////////
		private System.ComponentModel.Container components = null;

		public IPFile1MBUWanIPSettingScreen()
		{
			InitializeComponent();
			// Only the Manual button carries a Tag, so only choosing Manual enables the lan1 form.
			rb2.Tag = lan1;
			navbar.Tag = new Key[]{_key};
			// lan1 starts disabled and becomes enabled only through the handler, when rb2 is
			// checked.
			lan1.Enabled = false;
						
		}
		protected override void BindNavigationControls(Database database)
		{
			_db = database;
			selectRadioButtonSet1();
		}
		protected override Key[] GetNavigationElements()
		{
			return new Key[]{_key};
		}
		private void selectRadioButtonSet1()
		{
			// Matching is exact text, so a stored "DHCP" checks rb3. A value that matches no
			// button text also checks rb3.
			string val = _db[_key][0];
			if(rb1.Text == val)
				rb1.Checked = true;
			else if(rb2.Text == val)
				rb2.Checked = true;
			else if(rb3.Text == val)
				rb3.Checked = true;
			else
			{
				rb3.Checked = true;
			}
		}
		/// <summary>
		/// Re-reads the stored value so the buttons follow changes made to the database elsewhere.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh ();
			selectRadioButtonSet1();
		}
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			//Retrieve sender
			RadioButton rb = (RadioButton) sender;

			//disable the manual settings
			lan1.Enabled = false;
			

			// Every CheckedChanged event disables lan1, whether the button was checked or
			// unchecked. Only the newly checked button writes its text and enables its Tag
			// control.
			if(rb.Checked)
			{
				_db[_key][0] = rb.Text;
				Control tag = (Control)rb.Tag;
				// rb1 and rb3 have no Tag, so lan1 stays disabled for them.
				if(tag != null)
					tag.Enabled = true;
			}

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
		private void InitializeComponent()
		{
			this.lan2 = new Programmer.Screens5.IPFile1MBUWanIPSettingScreen.Ethernet2Screen();
			this.navbar = new System.Windows.Forms.Panel();
			this.rb3 = new System.Windows.Forms.RadioButton();
			this.rb2 = new System.Windows.Forms.RadioButton();
			this.rb1 = new System.Windows.Forms.RadioButton();
			this.lan1 = new Programmer.Screens5.IPFile1MBUWanIPSettingScreen.Ethernet1Screen();
			this.label1 = new System.Windows.Forms.Label();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// lan2
			// 
			this.lan2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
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
			// rb3
			// 
			this.rb3.Location = new System.Drawing.Point(16, 91);
			this.rb3.Name = "rb3";
			this.rb3.Size = new System.Drawing.Size(100, 20);
			this.rb3.TabIndex = 7;
			this.rb3.Text = "DHCP";
			this.rb3.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// rb2
			// 
			this.rb2.Location = new System.Drawing.Point(16, 63);
			this.rb2.Name = "rb2";
			this.rb2.Size = new System.Drawing.Size(100, 20);
			this.rb2.TabIndex = 6;
			this.rb2.Text = "Manual";
			this.rb2.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// rb1
			// 
			this.rb1.Checked = true;
			this.rb1.Location = new System.Drawing.Point(16, 35);
			this.rb1.Name = "rb1";
			this.rb1.Size = new System.Drawing.Size(100, 20);
			this.rb1.TabIndex = 5;
			this.rb1.TabStop = true;
			this.rb1.Text = "PPPoE";
			this.rb1.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// lan1
			// 
			this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "Manual Setting";
			this.lan1.CaptionVisible = true;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(152, 0);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(348, 120);
			this.lan1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(8, 5);
			this.label1.Name = "label1";
			this.label1.TabIndex = 8;
			this.label1.Text = "Retrieval Method";
			// 
			// IPFile1MBUWanIPSettingScreen
			// 
			this.CaptionVisible = true;
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.lan1);
			this.Controls.Add(this.lan2);
			this.Name = "IPFile1MBUWanIPSettingScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.lan2, 0);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Form bound to three keys that share the class and item 21 of `_key` and differ only in
		/// the last part (6, 8, 7).
		/// </summary>
		private class Ethernet1Screen: AbstractFormScreen
		{
			public Ethernet1Screen():base (new Key[]{new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 6),new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 8),new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 7)})
			{}
		}
		/// <summary>
		/// Form bound to a single key under item 20.
		/// </summary>
		private class Ethernet2Screen: AbstractFormScreen
		{
			public Ethernet2Screen():base (new Key[]{new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 2, 6)})
			{}
		}

	}
}
