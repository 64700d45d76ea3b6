/*
 * Edits one router/ISP setting block in the shared Database: a PPPoE sub-form, a two-choice DNS
 * option, and a DNS sub-form. The DNS sub-form is enabled only while the "Available" choice is
 * checked. BindNavigationControls and Refresh both read the stored values back into the controls.
 * Checking a radio button writes its caption into both DNS keys, so the screen and the database
 * stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	/// <summary>
	/// Summary description for IPFile1RouterISPScreen.
	/// </summary>
	public class IPFile1RouterISPScreen : AbstractMasterScreen
	{
		/// <summary>
		/// _key1 and _key2 share every argument except the third (1 and 2); _key3_1 and _key3_2
		/// differ the same way.
		/// </summary>
		private Key _key1 = new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 2);
		private Key _key2 = new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 2);
		private Key _key3_1 = new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 5, 1, 5);
		private Key _key3_2 = new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 5, 2, 5);
		/// <summary>
		/// Stays null until BindNavigationControls runs, so the select helpers and the radio
		/// handler must not run before binding.
		/// </summary>
		private Database _db;

		private Ethernet1Screen lan1;
		private Ethernet4Screen lan4;
		private Panel panel2;
		private RadioButton rb3_2;
		private RadioButton rb3_1;
		private System.Windows.Forms.Label label3;
		private Programmer.Controls.CaptionBar captionBar1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public IPFile1RouterISPScreen()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Check Section 3.
			this.rb3_2.Tag = this.lan4;
			// Only rb3_2 carries a Tag, so rb3_1 has no control to enable when it is checked.
			this.panel2.Tag = new Key[] {_key3_1, _key3_2};
		}

		protected override void BindNavigationControls( Database database )
		{
			_db = database;

			// Runs after _db is stored, because both helpers index into it.
			selectLan1();
			selectRadioButtonSet1();
		}

		protected override Key[] GetNavigationElements()
		{
			return new Key[] {_key3_1, _key3_2};
		}

		private void selectLan1()
		{
			string item07 = _db[_key1][0];
			string item09 = _db[_key2][0];

			// Either of the two records holding exactly "PPPoE" enables the PPPoE sub-form; any
			// other value, or an empty one, disables it.
			if ( item07 == "PPPoE" || item09 == "PPPoE" )
				lan1.Enabled = true;
			else
				lan1.Enabled = false;
		}

		private void selectRadioButtonSet1()
		{
			string item05 = _db[_key3_1][0];

			// A stored value that matches neither caption falls back to rb3_1. If that changes the
			// check state, the handler writes "Not Available" into both keys.
			if ( rb3_1.Text == item05 )
				rb3_1.Checked = true;
			else if ( rb3_2.Text == item05 )
				rb3_2.Checked = true;
			else
				rb3_1.Checked = true;
		}

		private void radioButtonSet1CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			// Runs on every change, including unchecking, so lan4 ends up enabled only by the
			// newly checked button.
			lan4.Enabled = false;

			if ( rb.Checked )
			{
				// Both records get the same caption. For example, checking rb3_2 stores
				// "Available" in both and enables lan4.
				_db[_key3_1][0] = rb.Text;
				_db[_key3_2][0] = rb.Text;

				Control c = (Control)rb.Tag;

				if ( c != null )
					c.Enabled = true;
			}
		}

		/// <summary>
		/// Re-reads the database after the base refresh so that external edits show up.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh ();

			selectLan1();
			selectRadioButtonSet1();
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lan1 = new IPFile1RouterISPScreen.Ethernet1Screen();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rb3_2 = new System.Windows.Forms.RadioButton();
			this.rb3_1 = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.lan4 = new IPFile1RouterISPScreen.Ethernet4Screen();
			this.captionBar1 = new Programmer.Controls.CaptionBar(this.components);
			this.panel2.SuspendLayout();
			this.lan4.SuspendLayout();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "PPPoE";
			this.lan1.CaptionVisible = true;
			this.lan1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(0, 0);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(552, 200);
			this.lan1.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rb3_2);
			this.panel2.Controls.Add(this.rb3_1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Location = new System.Drawing.Point(2, 208);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(136, 96);
			this.panel2.TabIndex = 10;
			// 
			// rb3_2
			// 
			this.rb3_2.Location = new System.Drawing.Point(8, 61);
			this.rb3_2.Name = "rb3_2";
			this.rb3_2.Size = new System.Drawing.Size(100, 20);
			this.rb3_2.TabIndex = 6;
			this.rb3_2.Text = "Available";
			this.rb3_2.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
			// 
			// rb3_1
			// 
			this.rb3_1.Location = new System.Drawing.Point(8, 32);
			this.rb3_1.Name = "rb3_1";
			this.rb3_1.Size = new System.Drawing.Size(100, 20);
			this.rb3_1.TabIndex = 5;
			this.rb3_1.Text = "Not Available";
			this.rb3_1.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "DNS Configuration";
			// 
			// lan4
			// 
			this.lan4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lan4.AutoScroll = true;
			this.lan4.CaptionText = "";
			this.lan4.CaptionVisible = false;
			this.lan4.Controls.Add(this.captionBar1);
			this.lan4.FieldLabelsVisible = true;
			this.lan4.Location = new System.Drawing.Point(152, 232);
			this.lan4.Name = "lan4";
			this.lan4.Size = new System.Drawing.Size(376, 72);
			this.lan4.TabIndex = 11;
			// 
			// captionBar1
			// 
			this.captionBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.captionBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.captionBar1.Location = new System.Drawing.Point(0, 0);
			this.captionBar1.Name = "captionBar1";
			this.captionBar1.Size = new System.Drawing.Size(376, 21);
			this.captionBar1.TabIndex = 0;
			this.captionBar1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.captionBar1.Visible = false;
			// 
			// IPFile1RouterISPScreen
			// 
			this.Controls.Add(this.lan4);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1RouterISPScreen";
			this.Size = new System.Drawing.Size(552, 360);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.lan4, 0);
			this.panel2.ResumeLayout(false);
			this.lan4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Six editors, each pairing a key whose third argument is 1 with the same key whose third
		/// argument is 2.
		/// </summary>
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			public Ethernet1Screen(): base(
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 9), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 9)}),
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 10), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 10)}),
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 26), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 26)}),
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 27), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 27)}),
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 28), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 28)}),
				new MultipleKeyEditor( new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 20), new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 20)})
				)
			{
			}
		}

		/// <summary>
		/// Two editors, each pairing a key under 13 with the matching pair of keys under 21 (fields
		/// 40 and 41).
		/// </summary>
		private sealed class Ethernet4Screen : AbstractFormScreen
		{
			public Ethernet4Screen(): base(
				new MultipleKeyEditor( 
				new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 13, 1, 5), 
				new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 40), new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 40)}),
				new MultipleKeyEditor( 
				new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 13, 1, 6), 
				new Key[]{new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 1, 41), new Key(new ClassID(PelbetroBlock.MODERN, 1, 2), 21, 2, 41)})
				)
			{
			}
		}
	}
}
