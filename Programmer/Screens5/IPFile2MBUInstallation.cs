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
	/// <summary>
	/// Shows read-only installation data: two version numbers unpacked from single integers, and a
	/// channel total summed from two values. It also hosts lan1, a form with editors for two
	/// further keys. getData fills the text boxes on bind and again on every Refresh. The text
	/// boxes are disabled and nothing in them is written back.
	/// </summary>
	public class IPFile2MBUInstallation : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel navbar;
		private Database _db;
		private Ethernet1Screen lan1;

        /// <summary>
        /// _key1 and _key2 feed the CCSU and MBU version boxes; _key3 and _key4 are summed for the
        /// channel total.
        /// </summary>
        private Key _key1 = new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 1, 2);
        private Key _key2 = new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 2, 2);
        private Key _key3 = new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 1, 3);
        private Key _key4 = new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 2, 3);
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private TextBox textBox2;
        private Label label4;
        private TextBox textBox3;
        private System.ComponentModel.IContainer components;

		public IPFile2MBUInstallation()
		{
			InitializeComponent();
		}

        /// <summary>
        /// _db is set before getData, which reads through it.
        /// </summary>
        protected override void BindNavigationControls(Database database)
        {
            _db = database;
            getData();
        }

        protected override Key[] GetNavigationElements()
        {
            return new Key[] { _key1, _key2, _key3, _key4 };
        }

        private void getData()
        {
            // Int32.Parse throws on empty or non-numeric text. The upper 16 bits print before the
            // dot and the lower 16 bits after, each padded to two digits: 196613 (0x00030005)
            // becomes "03.05".
            Int32 val1 = Int32.Parse(_db[_key1][0]);
            textBox1.Text = String.Format("{0:d2}.{1:d2}", val1 >> 16, val1 & 0xFFFF);

            Int32 val2 = Int32.Parse(_db[_key2][0]);
            textBox2.Text = String.Format("{0:d2}.{1:d2}", val2 >> 16, val2 & 0xFFFF);

            Int32 val3 = Int32.Parse(_db[_key3][0]);
            Int32 val4 = Int32.Parse(_db[_key4][0]);
            // For example, 16 and 8 display as "24".
            textBox3.Text = (val3 + val4).ToString();
        }
        
        public override void Refresh()
        {
            base.Refresh ();
            getData();
        }

        private sealed class Ethernet1Screen : AbstractFormScreen
        {
            public Ethernet1Screen()
                : base(new DefaultEditor(new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 1, 1), false),
                       new DefaultEditor(new Key(new ClassID(PelbetroBlock.X, 2, 1), 1, 2, 1), false))
            {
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
            this.navbar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lan1 = new IPFile2MBUInstallation.Ethernet1Screen();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.navbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // navbar
            // 
            this.navbar.Controls.Add(this.textBox3);
            this.navbar.Controls.Add(this.label4);
            this.navbar.Controls.Add(this.textBox2);
            this.navbar.Controls.Add(this.label3);
            this.navbar.Controls.Add(this.textBox1);
            this.navbar.Controls.Add(this.label2);
            this.navbar.Controls.Add(this.label1);
            this.navbar.Location = new System.Drawing.Point(5, 107);
            this.navbar.Name = "navbar";
            this.navbar.Size = new System.Drawing.Size(464, 136);
            this.navbar.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Version and Revision of MBU:";
            // 
            // lan1
            // 
            this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lan1.AutoScroll = true;
            this.lan1.CaptionText = "MBU Installation";
            this.lan1.CaptionVisible = true;
            this.lan1.FieldLabelsVisible = true;
            this.lan1.Location = new System.Drawing.Point(8, 8);
            this.lan1.Name = "lan1";
            this.lan1.Size = new System.Drawing.Size(350, 96);
            this.lan1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(32, 32);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "CCSU";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(152, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(64, 20);
            this.textBox1.TabIndex = 9;
            this.textBox1.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 56);
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "MBU";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(152, 56);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(64, 20);
            this.textBox2.TabIndex = 11;
            this.textBox2.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 23);
            this.label4.TabIndex = 12;
            this.label4.Text = "Total No. of Channels for DSP:";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(192, 104);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(64, 20);
            this.textBox3.TabIndex = 13;
            this.textBox3.Text = "";
            // 
            // IPFile2MBUInstallation
            // 
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.lan1);
            this.Name = "IPFile2MBUInstallation";
            this.Size = new System.Drawing.Size(592, 264);
            this.Controls.SetChildIndex(this.lan1, 0);
            this.Controls.SetChildIndex(this.navbar, 0);
            this.navbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

    }
}
