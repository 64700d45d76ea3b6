using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens5 {
	partial class COIncomingDIDMasterScreen {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private Panel navbar;
        private COIncomingDIDMasterScreen.GeneralScreen general;
        private COIncomingDIDMasterScreen.BothScreen both;
        private COIncomingDIDMasterScreen.NightScreen night;
        private COIncomingDIDMasterScreen.DayScreen day;
        private RadioButton radioBoth;
        private RadioButton radioNight;
        private RadioButton radioDay;

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.both = new COIncomingDIDMasterScreen.BothScreen();
            this.night = new COIncomingDIDMasterScreen.NightScreen();
            this.day = new COIncomingDIDMasterScreen.DayScreen();
            this.navbar = new System.Windows.Forms.Panel();
            this.radioBoth = new System.Windows.Forms.RadioButton();
            this.radioNight = new System.Windows.Forms.RadioButton();
            this.radioDay = new System.Windows.Forms.RadioButton();
            this.general = new COIncomingDIDMasterScreen.GeneralScreen();
            ((System.ComponentModel.ISupportInitialize)(this.both)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.night)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
            this.navbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // both
            // 
            this.both.AllowDrop = true;
            this.both.AllowSorting = false;
            this.both.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.both.BackgroundColor = System.Drawing.SystemColors.Control;
            this.both.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.both.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.both.CaptionText = "CO Incoming DNIS Ringing";
            this.both.CaptionVisible = false;
            this.both.DataMember = "";
            this.both.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.both.Location = new System.Drawing.Point(0, 88);
            this.both.Name = "both";
            this.both.RowHeaderWidth = 59;
            this.both.Size = new System.Drawing.Size(500, 412);
            this.both.TabIndex = 2;
            this.both.Visible = false;
            // 
            // night
            // 
            this.night.AllowDrop = true;
            this.night.AllowSorting = false;
            this.night.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.night.BackgroundColor = System.Drawing.SystemColors.Control;
            this.night.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.night.CaptionText = "CO Incoming DNIS Ringing";
            this.night.CaptionVisible = false;
            this.night.DataMember = "";
            this.night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.night.Location = new System.Drawing.Point(0, 88);
            this.night.Name = "night";
            this.night.RowHeaderWidth = 59;
            this.night.Size = new System.Drawing.Size(500, 412);
            this.night.TabIndex = 1;
            this.night.Visible = false;
            // 
            // day
            // 
            this.day.AllowDrop = true;
            this.day.AllowSorting = false;
            this.day.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.day.BackgroundColor = System.Drawing.SystemColors.Control;
            this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.day.CaptionText = "CO Incoming DNIS Ringing";
            this.day.CaptionVisible = false;
            this.day.DataMember = "";
            this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.day.Location = new System.Drawing.Point(0, 88);
            this.day.Name = "day";
            this.day.RowHeaderWidth = 59;
            this.day.Size = new System.Drawing.Size(500, 412);
            this.day.TabIndex = 0;
            // 
            // navbar
            // 
            this.navbar.Controls.Add(this.radioBoth);
            this.navbar.Controls.Add(this.radioNight);
            this.navbar.Controls.Add(this.radioDay);
            this.navbar.Location = new System.Drawing.Point(0, 0);
            this.navbar.Name = "navbar";
            this.navbar.Size = new System.Drawing.Size(128, 72);
            this.navbar.TabIndex = 4;
            // 
            // radioBoth
            // 
            this.radioBoth.Location = new System.Drawing.Point(16, 44);
            this.radioBoth.Name = "radioBoth";
            this.radioBoth.Size = new System.Drawing.Size(100, 20);
            this.radioBoth.TabIndex = 7;
            this.radioBoth.Text = "Day/Night";
            this.radioBoth.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // radioNight
            // 
            this.radioNight.Location = new System.Drawing.Point(16, 24);
            this.radioNight.Name = "radioNight";
            this.radioNight.Size = new System.Drawing.Size(100, 20);
            this.radioNight.TabIndex = 6;
            this.radioNight.Text = "Night Ringing";
            this.radioNight.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // radioDay
            // 
            this.radioDay.Checked = true;
            this.radioDay.Location = new System.Drawing.Point(16, 4);
            this.radioDay.Name = "radioDay";
            this.radioDay.Size = new System.Drawing.Size(100, 20);
            this.radioDay.TabIndex = 5;
            this.radioDay.TabStop = true;
            this.radioDay.Text = "Day Ringing";
            this.radioDay.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // general
            // 
            this.general.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.general.AutoScroll = true;
            this.general.CaptionText = "";
            this.general.CaptionVisible = false;
            this.general.Location = new System.Drawing.Point(152, 0);
            this.general.Name = "general";
            this.general.Size = new System.Drawing.Size(348, 88);
            this.general.TabIndex = 2;
            // 
            // COIncomingDIDMasterScreen
            // 
            this.CaptionVisible = false;
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.general);
            this.Controls.Add(this.both);
            this.Controls.Add(this.night);
            this.Controls.Add(this.day);
            this.Name = "COIncomingDIDMasterScreen";
            this.Size = new System.Drawing.Size(500, 500);
            this.Controls.SetChildIndex(this.day, 0);
            this.Controls.SetChildIndex(this.night, 0);
            this.Controls.SetChildIndex(this.both, 0);
            this.Controls.SetChildIndex(this.general, 0);
            this.Controls.SetChildIndex(this.navbar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.both)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.night)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.day)).EndInit();
            this.navbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
