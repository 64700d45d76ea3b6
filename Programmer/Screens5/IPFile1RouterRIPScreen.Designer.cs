namespace Programmer.Screens5
{
    partial class IPFile1RouterRIPScreen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.navbar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rb1_2 = new System.Windows.Forms.RadioButton();
            this.rb1_1 = new System.Windows.Forms.RadioButton();
            this.lan3 = new Programmer.Screens5.IPFile1RouterRIPScreen.Ethernet3Screen();
            this.lan4 = new Programmer.Screens5.IPFile1RouterRIPScreen.Ethernet4Screen();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rb2_2 = new System.Windows.Forms.RadioButton();
            this.rb2_1 = new System.Windows.Forms.RadioButton();
            this.navbar.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.label1.Text = "Version";
            // 
            // rb1_2
            // 
            this.rb1_2.Location = new System.Drawing.Point(21, 62);
            this.rb1_2.Name = "rb1_2";
            this.rb1_2.Size = new System.Drawing.Size(120, 20);
            this.rb1_2.TabIndex = 6;
            this.rb1_2.Text = "Version 2";
            this.rb1_2.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
            // 
            // rb1_1
            // 
            this.rb1_1.Location = new System.Drawing.Point(21, 32);
            this.rb1_1.Name = "rb1_1";
            this.rb1_1.Size = new System.Drawing.Size(100, 20);
            this.rb1_1.TabIndex = 5;
            this.rb1_1.Text = "Version 1";
            this.rb1_1.CheckedChanged += new System.EventHandler(this.radioButtonSet1CheckedChanged);
            // 
            // lan3
            // 
            this.lan3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lan3.AutoScroll = true;
            this.lan3.CaptionText = "";
            this.lan3.CaptionVisible = false;
            this.lan3.FieldLabelsVisible = true;
            this.lan3.Location = new System.Drawing.Point(8, 96);
            this.lan3.Name = "lan3";
            this.lan3.Size = new System.Drawing.Size(520, 54);
            this.lan3.TabIndex = 9;
            // 
            // lan4
            // 
            this.lan4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lan4.AutoScroll = true;
            this.lan4.CaptionText = "Authentication Key";
            this.lan4.CaptionVisible = true;
            this.lan4.FieldLabelsVisible = true;
            this.lan4.Location = new System.Drawing.Point(8, 150);
            this.lan4.Name = "lan4";
            this.lan4.Size = new System.Drawing.Size(520, 120);
            this.lan4.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rb2_2);
            this.panel1.Controls.Add(this.rb2_1);
            this.panel1.Location = new System.Drawing.Point(144, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 88);
            this.panel1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Authentication";
            // 
            // rb2_2
            // 
            this.rb2_2.Location = new System.Drawing.Point(24, 64);
            this.rb2_2.Name = "rb2_2";
            this.rb2_2.Size = new System.Drawing.Size(120, 20);
            this.rb2_2.TabIndex = 6;
            this.rb2_2.Text = "Enable";
            this.rb2_2.CheckedChanged += new System.EventHandler(this.radioButtonSet2CheckedChanged);
            // 
            // rb2_1
            // 
            this.rb2_1.Location = new System.Drawing.Point(24, 32);
            this.rb2_1.Name = "rb2_1";
            this.rb2_1.Size = new System.Drawing.Size(100, 20);
            this.rb2_1.TabIndex = 5;
            this.rb2_1.Text = "Disable";
            this.rb2_1.CheckedChanged += new System.EventHandler(this.radioButtonSet2CheckedChanged);
            // 
            // IPFile1RouterRIPScreen
            // 
            this.CaptionVisible = true;
            this.Controls.Add(this.lan4);
            this.Controls.Add(this.lan3);
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.panel1);
            this.Name = "IPFile1RouterRIPScreen";
            this.Size = new System.Drawing.Size(520, 360);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.navbar, 0);
            this.Controls.SetChildIndex(this.lan3, 0);
            this.Controls.SetChildIndex(this.lan4, 0);
            this.navbar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel navbar;
        private Ethernet3Screen lan3;
        private Ethernet4Screen lan4;
        private System.Windows.Forms.RadioButton rb1_2;
        private System.Windows.Forms.RadioButton rb1_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb2_2;
        private System.Windows.Forms.RadioButton rb2_1;
    }
}
