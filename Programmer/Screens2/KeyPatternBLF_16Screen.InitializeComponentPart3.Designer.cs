namespace Programmer.Screens2 {

    public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen {

        private void InitializeComponentPart3() {
            // 
            // keyFieldBox12
            // 
            this.keyFieldBox12.AllowDrop = true;
            this.keyFieldBox12.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox12.ForGrid = false;
            this.keyFieldBox12.LabelText = "62";
            this.keyFieldBox12.LabelVisible = true;
            this.keyFieldBox12.Location = new System.Drawing.Point(394, 78);
            this.keyFieldBox12.Metadata = null;
            this.keyFieldBox12.Name = "keyFieldBox12";
            this.keyFieldBox12.ParameterText = null;
            this.keyFieldBox12.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox12.TabIndex = 82;
            this.keyFieldBox12.Tag = "83";
            this.keyFieldBox12.ToolTipMetadata = null;
            // 
            // keyFieldBox13
            // 
            this.keyFieldBox13.AllowDrop = true;
            this.keyFieldBox13.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox13.ForGrid = false;
            this.keyFieldBox13.LabelText = "62";
            this.keyFieldBox13.LabelVisible = true;
            this.keyFieldBox13.Location = new System.Drawing.Point(345, 78);
            this.keyFieldBox13.Metadata = null;
            this.keyFieldBox13.Name = "keyFieldBox13";
            this.keyFieldBox13.ParameterText = null;
            this.keyFieldBox13.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox13.TabIndex = 72;
            this.keyFieldBox13.Tag = "73";
            this.keyFieldBox13.ToolTipMetadata = null;
            // 
            // keyFieldBox14
            // 
            this.keyFieldBox14.AllowDrop = true;
            this.keyFieldBox14.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox14.ForGrid = false;
            this.keyFieldBox14.LabelText = "62";
            this.keyFieldBox14.LabelVisible = true;
            this.keyFieldBox14.Location = new System.Drawing.Point(296, 78);
            this.keyFieldBox14.Metadata = null;
            this.keyFieldBox14.Name = "keyFieldBox14";
            this.keyFieldBox14.ParameterText = null;
            this.keyFieldBox14.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox14.TabIndex = 62;
            this.keyFieldBox14.Tag = "63";
            this.keyFieldBox14.ToolTipMetadata = null;
            // 
            // keyFieldBox15
            // 
            this.keyFieldBox15.AllowDrop = true;
            this.keyFieldBox15.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox15.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox15.ForGrid = false;
            this.keyFieldBox15.LabelText = "62";
            this.keyFieldBox15.LabelVisible = true;
            this.keyFieldBox15.Location = new System.Drawing.Point(247, 78);
            this.keyFieldBox15.Metadata = null;
            this.keyFieldBox15.Name = "keyFieldBox15";
            this.keyFieldBox15.ParameterText = null;
            this.keyFieldBox15.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox15.TabIndex = 52;
            this.keyFieldBox15.Tag = "53";
            this.keyFieldBox15.ToolTipMetadata = null;
            // 
            // keyFieldBox16
            // 
            this.keyFieldBox16.AllowDrop = true;
            this.keyFieldBox16.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox16.ForGrid = false;
            this.keyFieldBox16.LabelText = "62";
            this.keyFieldBox16.LabelVisible = true;
            this.keyFieldBox16.Location = new System.Drawing.Point(198, 78);
            this.keyFieldBox16.Metadata = null;
            this.keyFieldBox16.Name = "keyFieldBox16";
            this.keyFieldBox16.ParameterText = null;
            this.keyFieldBox16.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox16.TabIndex = 42;
            this.keyFieldBox16.Tag = "43";
            this.keyFieldBox16.ToolTipMetadata = null;
            // 
            // keyFieldBox17
            // 
            this.keyFieldBox17.AllowDrop = true;
            this.keyFieldBox17.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox17.ForGrid = false;
            this.keyFieldBox17.LabelText = "62";
            this.keyFieldBox17.LabelVisible = true;
            this.keyFieldBox17.Location = new System.Drawing.Point(149, 78);
            this.keyFieldBox17.Metadata = null;
            this.keyFieldBox17.Name = "keyFieldBox17";
            this.keyFieldBox17.ParameterText = null;
            this.keyFieldBox17.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox17.TabIndex = 32;
            this.keyFieldBox17.Tag = "33";
            this.keyFieldBox17.ToolTipMetadata = null;
            // 
            // k23
            // 
            this.k23.AllowDrop = true;
            this.k23.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k23.ForGrid = false;
            this.k23.LabelText = "62";
            this.k23.LabelVisible = true;
            this.k23.Location = new System.Drawing.Point(100, 78);
            this.k23.Metadata = null;
            this.k23.Name = "k23";
            this.k23.ParameterText = null;
            this.k23.Size = new System.Drawing.Size(49, 35);
            this.k23.TabIndex = 22;
            this.k23.Tag = "23";
            this.k23.ToolTipMetadata = null;
            // 
            // k13
            // 
            this.k13.AllowDrop = true;
            this.k13.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k13.ForGrid = false;
            this.k13.LabelText = "62";
            this.k13.LabelVisible = true;
            this.k13.Location = new System.Drawing.Point(51, 78);
            this.k13.Metadata = null;
            this.k13.Name = "k13";
            this.k13.ParameterText = null;
            this.k13.Size = new System.Drawing.Size(49, 35);
            this.k13.TabIndex = 12;
            this.k13.Tag = "13";
            this.k13.ToolTipMetadata = null;
            // 
            // k3
            // 
            this.k3.AllowDrop = true;
            this.k3.BackColor = System.Drawing.SystemColors.Control;
            this.k3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k3.ForGrid = false;
            this.k3.LabelText = "62";
            this.k3.LabelVisible = true;
            this.k3.Location = new System.Drawing.Point(2, 78);
            this.k3.Metadata = null;
            this.k3.Name = "k3";
            this.k3.ParameterText = null;
            this.k3.Size = new System.Drawing.Size(49, 35);
            this.k3.TabIndex = 2;
            this.k3.Tag = "3";
            this.k3.ToolTipMetadata = null;
            // 
            // keyFieldBox1
            // 
            this.keyFieldBox1.AllowDrop = true;
            this.keyFieldBox1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox1.ForGrid = false;
            this.keyFieldBox1.LabelText = "62";
            this.keyFieldBox1.LabelVisible = true;
            this.keyFieldBox1.Location = new System.Drawing.Point(443, 43);
            this.keyFieldBox1.Metadata = null;
            this.keyFieldBox1.Name = "keyFieldBox1";
            this.keyFieldBox1.ParameterText = null;
            this.keyFieldBox1.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox1.TabIndex = 91;
            this.keyFieldBox1.Tag = "92";
            this.keyFieldBox1.ToolTipMetadata = null;
            // 
            // keyFieldBox2
            // 
            this.keyFieldBox2.AllowDrop = true;
            this.keyFieldBox2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox2.ForGrid = false;
            this.keyFieldBox2.LabelText = "62";
            this.keyFieldBox2.LabelVisible = true;
            this.keyFieldBox2.Location = new System.Drawing.Point(394, 43);
            this.keyFieldBox2.Metadata = null;
            this.keyFieldBox2.Name = "keyFieldBox2";
            this.keyFieldBox2.ParameterText = null;
            this.keyFieldBox2.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox2.TabIndex = 81;
            this.keyFieldBox2.Tag = "82";
            this.keyFieldBox2.ToolTipMetadata = null;
            // 
            // keyFieldBox3
            // 
            this.keyFieldBox3.AllowDrop = true;
            this.keyFieldBox3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox3.ForGrid = false;
            this.keyFieldBox3.LabelText = "62";
            this.keyFieldBox3.LabelVisible = true;
            this.keyFieldBox3.Location = new System.Drawing.Point(345, 43);
            this.keyFieldBox3.Metadata = null;
            this.keyFieldBox3.Name = "keyFieldBox3";
            this.keyFieldBox3.ParameterText = null;
            this.keyFieldBox3.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox3.TabIndex = 71;
            this.keyFieldBox3.Tag = "72";
            this.keyFieldBox3.ToolTipMetadata = null;
            // 
            // keyFieldBox4
            // 
            this.keyFieldBox4.AllowDrop = true;
            this.keyFieldBox4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox4.ForGrid = false;
            this.keyFieldBox4.LabelText = "62";
            this.keyFieldBox4.LabelVisible = true;
            this.keyFieldBox4.Location = new System.Drawing.Point(296, 43);
            this.keyFieldBox4.Metadata = null;
            this.keyFieldBox4.Name = "keyFieldBox4";
            this.keyFieldBox4.ParameterText = null;
            this.keyFieldBox4.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox4.TabIndex = 61;
            this.keyFieldBox4.Tag = "62";
            this.keyFieldBox4.ToolTipMetadata = null;
            // 
            // keyFieldBox5
            // 
            this.keyFieldBox5.AllowDrop = true;
            this.keyFieldBox5.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox5.ForGrid = false;
            this.keyFieldBox5.LabelText = "62";
            this.keyFieldBox5.LabelVisible = true;
            this.keyFieldBox5.Location = new System.Drawing.Point(247, 43);
            this.keyFieldBox5.Metadata = null;
            this.keyFieldBox5.Name = "keyFieldBox5";
            this.keyFieldBox5.ParameterText = null;
            this.keyFieldBox5.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox5.TabIndex = 51;
            this.keyFieldBox5.Tag = "52";
            this.keyFieldBox5.ToolTipMetadata = null;
            // 
            // keyFieldBox6
            // 
            this.keyFieldBox6.AllowDrop = true;
            this.keyFieldBox6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox6.ForGrid = false;
            this.keyFieldBox6.LabelText = "62";
            this.keyFieldBox6.LabelVisible = true;
            this.keyFieldBox6.Location = new System.Drawing.Point(198, 43);
            this.keyFieldBox6.Metadata = null;
            this.keyFieldBox6.Name = "keyFieldBox6";
            this.keyFieldBox6.ParameterText = null;
            this.keyFieldBox6.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox6.TabIndex = 41;
            this.keyFieldBox6.Tag = "42";
            this.keyFieldBox6.ToolTipMetadata = null;
            // 
            // keyFieldBox7
            // 
            this.keyFieldBox7.AllowDrop = true;
            this.keyFieldBox7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox7.ForGrid = false;
            this.keyFieldBox7.LabelText = "62";
            this.keyFieldBox7.LabelVisible = true;
            this.keyFieldBox7.Location = new System.Drawing.Point(149, 43);
            this.keyFieldBox7.Metadata = null;
            this.keyFieldBox7.Name = "keyFieldBox7";
            this.keyFieldBox7.ParameterText = null;
            this.keyFieldBox7.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox7.TabIndex = 31;
            this.keyFieldBox7.Tag = "32";
            this.keyFieldBox7.ToolTipMetadata = null;
            // 
            // k22
            // 
            this.k22.AllowDrop = true;
            this.k22.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k22.ForGrid = false;
            this.k22.LabelText = "62";
            this.k22.LabelVisible = true;
            this.k22.Location = new System.Drawing.Point(100, 43);
            this.k22.Metadata = null;
            this.k22.Name = "k22";
            this.k22.ParameterText = null;
            this.k22.Size = new System.Drawing.Size(49, 35);
            this.k22.TabIndex = 21;
            this.k22.Tag = "22";
            this.k22.ToolTipMetadata = null;
            // 
            // k12
            // 
            this.k12.AllowDrop = true;
            this.k12.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k12.ForGrid = false;
            this.k12.LabelText = "62";
            this.k12.LabelVisible = true;
            this.k12.Location = new System.Drawing.Point(51, 43);
            this.k12.Metadata = null;
            this.k12.Name = "k12";
            this.k12.ParameterText = null;
            this.k12.Size = new System.Drawing.Size(49, 35);
            this.k12.TabIndex = 11;
            this.k12.Tag = "12";
            this.k12.ToolTipMetadata = null;
            // 
            // k2
            // 
            this.k2.AllowDrop = true;
            this.k2.BackColor = System.Drawing.SystemColors.Control;
            this.k2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k2.ForGrid = false;
            this.k2.LabelText = "62";
            this.k2.LabelVisible = true;
            this.k2.Location = new System.Drawing.Point(2, 43);
            this.k2.Metadata = null;
            this.k2.Name = "k2";
            this.k2.ParameterText = null;
            this.k2.Size = new System.Drawing.Size(49, 35);
            this.k2.TabIndex = 1;
            this.k2.Tag = "2";
            this.k2.ToolTipMetadata = null;
            // 
            // k91
            // 
            this.k91.AllowDrop = true;
            this.k91.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k91.ForGrid = false;
            this.k91.LabelText = "62";
            this.k91.LabelVisible = true;
            this.k91.Location = new System.Drawing.Point(443, 8);
            this.k91.Metadata = null;
            this.k91.Name = "k91";
            this.k91.ParameterText = null;
            this.k91.Size = new System.Drawing.Size(49, 35);
            this.k91.TabIndex = 90;
            this.k91.Tag = "91";
            this.k91.ToolTipMetadata = null;
            // 
            // k81
            // 
            this.k81.AllowDrop = true;
            this.k81.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k81.ForGrid = false;
            this.k81.LabelText = "62";
            this.k81.LabelVisible = true;
            this.k81.Location = new System.Drawing.Point(394, 8);
            this.k81.Metadata = null;
            this.k81.Name = "k81";
            this.k81.ParameterText = null;
            this.k81.Size = new System.Drawing.Size(49, 35);
            this.k81.TabIndex = 80;
            this.k81.Tag = "81";
            this.k81.ToolTipMetadata = null;
            // 
            // k71
            // 
            this.k71.AllowDrop = true;
            this.k71.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k71.ForGrid = false;
            this.k71.LabelText = "62";
            this.k71.LabelVisible = true;
            this.k71.Location = new System.Drawing.Point(345, 8);
            this.k71.Metadata = null;
            this.k71.Name = "k71";
            this.k71.ParameterText = null;
            this.k71.Size = new System.Drawing.Size(49, 35);
            this.k71.TabIndex = 70;
            this.k71.Tag = "71";
            this.k71.ToolTipMetadata = null;
            // 
            // k61
            // 
            this.k61.AllowDrop = true;
            this.k61.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k61.ForGrid = false;
            this.k61.LabelText = "62";
            this.k61.LabelVisible = true;
            this.k61.Location = new System.Drawing.Point(296, 8);
            this.k61.Metadata = null;
            this.k61.Name = "k61";
            this.k61.ParameterText = null;
            this.k61.Size = new System.Drawing.Size(49, 35);
            this.k61.TabIndex = 60;
            this.k61.Tag = "61";
            this.k61.ToolTipMetadata = null;
            // 
            // k51
            // 
            this.k51.AllowDrop = true;
            this.k51.BackColor = System.Drawing.SystemColors.Control;
            this.k51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k51.ForGrid = false;
            this.k51.LabelText = "62";
            this.k51.LabelVisible = true;
            this.k51.Location = new System.Drawing.Point(247, 8);
            this.k51.Metadata = null;
            this.k51.Name = "k51";
            this.k51.ParameterText = null;
            this.k51.Size = new System.Drawing.Size(49, 35);
            this.k51.TabIndex = 50;
            this.k51.Tag = "51";
            this.k51.ToolTipMetadata = null;
            // 
            // k41
            // 
            this.k41.AllowDrop = true;
            this.k41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k41.ForGrid = false;
            this.k41.LabelText = "62";
            this.k41.LabelVisible = true;
            this.k41.Location = new System.Drawing.Point(198, 8);
            this.k41.Metadata = null;
            this.k41.Name = "k41";
            this.k41.ParameterText = null;
            this.k41.Size = new System.Drawing.Size(49, 35);
            this.k41.TabIndex = 40;
            this.k41.Tag = "41";
            this.k41.ToolTipMetadata = null;
            // 
            // k31
            // 
            this.k31.AllowDrop = true;
            this.k31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k31.ForGrid = false;
            this.k31.LabelText = "62";
            this.k31.LabelVisible = true;
            this.k31.Location = new System.Drawing.Point(149, 8);
            this.k31.Metadata = null;
            this.k31.Name = "k31";
            this.k31.ParameterText = null;
            this.k31.Size = new System.Drawing.Size(49, 35);
            this.k31.TabIndex = 30;
            this.k31.Tag = "31";
            this.k31.ToolTipMetadata = null;
            // 
            // k21
            // 
            this.k21.AllowDrop = true;
            this.k21.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k21.ForGrid = false;
            this.k21.LabelText = "62";
            this.k21.LabelVisible = true;
            this.k21.Location = new System.Drawing.Point(100, 8);
            this.k21.Metadata = null;
            this.k21.Name = "k21";
            this.k21.ParameterText = null;
            this.k21.Size = new System.Drawing.Size(49, 35);
            this.k21.TabIndex = 20;
            this.k21.Tag = "21";
            this.k21.ToolTipMetadata = null;
            // 
            // k11
            // 
            this.k11.AllowDrop = true;
            this.k11.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k11.ForGrid = false;
            this.k11.LabelText = "62";
            this.k11.LabelVisible = true;
            this.k11.Location = new System.Drawing.Point(51, 8);
            this.k11.Metadata = null;
            this.k11.Name = "k11";
            this.k11.ParameterText = null;
            this.k11.Size = new System.Drawing.Size(49, 35);
            this.k11.TabIndex = 10;
            this.k11.Tag = "11";
            this.k11.ToolTipMetadata = null;
            // 
            // k1
            // 
            this.k1.AllowDrop = true;
            this.k1.BackColor = System.Drawing.SystemColors.Control;
            this.k1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k1.ForGrid = false;
            this.k1.LabelText = "62";
            this.k1.LabelVisible = true;
            this.k1.Location = new System.Drawing.Point(2, 8);
            this.k1.Metadata = null;
            this.k1.Name = "k1";
            this.k1.ParameterText = null;
            this.k1.Size = new System.Drawing.Size(49, 35);
            this.k1.TabIndex = 0;
            this.k1.Tag = "1";
            this.k1.ToolTipMetadata = null;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.keyFieldBox191);
            this.tab2.Controls.Add(this.keyFieldBox192);
            this.tab2.Controls.Add(this.keyFieldBox193);
            this.tab2.Controls.Add(this.keyFieldBox194);
            this.tab2.Controls.Add(this.keyFieldBox195);
            this.tab2.Controls.Add(this.keyFieldBox196);
            this.tab2.Controls.Add(this.keyFieldBox197);
            this.tab2.Controls.Add(this.keyFieldBox198);
            this.tab2.Controls.Add(this.keyFieldBox199);
            this.tab2.Controls.Add(this.keyFieldBox200);
            this.tab2.Controls.Add(this.keyFieldBox201);
            this.tab2.Controls.Add(this.keyFieldBox202);
            this.tab2.Controls.Add(this.keyFieldBox203);
            this.tab2.Controls.Add(this.keyFieldBox204);
            this.tab2.Controls.Add(this.keyFieldBox205);
            this.tab2.Controls.Add(this.keyFieldBox206);
            this.tab2.Controls.Add(this.keyFieldBox207);
            this.tab2.Controls.Add(this.keyFieldBox208);
            this.tab2.Controls.Add(this.keyFieldBox209);
            this.tab2.Controls.Add(this.keyFieldBox210);
            this.tab2.Controls.Add(this.keyFieldBox211);
            this.tab2.Controls.Add(this.keyFieldBox212);
            this.tab2.Controls.Add(this.keyFieldBox213);
            this.tab2.Controls.Add(this.keyFieldBox214);
            this.tab2.Controls.Add(this.keyFieldBox215);
            this.tab2.Controls.Add(this.keyFieldBox216);
            this.tab2.Controls.Add(this.keyFieldBox217);
            this.tab2.Controls.Add(this.keyFieldBox218);
            this.tab2.Controls.Add(this.keyFieldBox219);
            this.tab2.Controls.Add(this.keyFieldBox220);
            this.tab2.Controls.Add(this.keyFieldBox221);
            this.tab2.Controls.Add(this.keyFieldBox222);
            this.tab2.Controls.Add(this.keyFieldBox223);
            this.tab2.Controls.Add(this.keyFieldBox224);
            this.tab2.Controls.Add(this.keyFieldBox225);
            this.tab2.Controls.Add(this.keyFieldBox226);
            this.tab2.Controls.Add(this.keyFieldBox227);
            this.tab2.Controls.Add(this.keyFieldBox228);
            this.tab2.Controls.Add(this.keyFieldBox229);
            this.tab2.Controls.Add(this.keyFieldBox230);
            this.tab2.Controls.Add(this.keyFieldBox231);
            this.tab2.Controls.Add(this.keyFieldBox232);
            this.tab2.Controls.Add(this.keyFieldBox233);
            this.tab2.Controls.Add(this.keyFieldBox234);
            this.tab2.Controls.Add(this.keyFieldBox235);
            this.tab2.Controls.Add(this.keyFieldBox236);
            this.tab2.Controls.Add(this.keyFieldBox237);
            this.tab2.Controls.Add(this.keyFieldBox238);
            this.tab2.Controls.Add(this.keyFieldBox239);
            this.tab2.Controls.Add(this.keyFieldBox240);
            this.tab2.Controls.Add(this.keyFieldBox241);
            this.tab2.Controls.Add(this.keyFieldBox242);
            this.tab2.Controls.Add(this.keyFieldBox243);
            this.tab2.Controls.Add(this.keyFieldBox244);
            this.tab2.Controls.Add(this.keyFieldBox245);
            this.tab2.Controls.Add(this.keyFieldBox246);
            this.tab2.Controls.Add(this.keyFieldBox247);
            this.tab2.Controls.Add(this.keyFieldBox248);
            this.tab2.Controls.Add(this.keyFieldBox249);
            this.tab2.Controls.Add(this.keyFieldBox250);
            this.tab2.Controls.Add(this.keyFieldBox251);
            this.tab2.Controls.Add(this.keyFieldBox252);
            this.tab2.Controls.Add(this.keyFieldBox253);
            this.tab2.Controls.Add(this.keyFieldBox254);
            this.tab2.Controls.Add(this.keyFieldBox255);
            this.tab2.Controls.Add(this.keyFieldBox256);
            this.tab2.Controls.Add(this.keyFieldBox257);
            this.tab2.Controls.Add(this.keyFieldBox258);
            this.tab2.Controls.Add(this.keyFieldBox259);
            this.tab2.Controls.Add(this.keyFieldBox260);
            this.tab2.Controls.Add(this.keyFieldBox261);
            this.tab2.Controls.Add(this.keyFieldBox262);
            this.tab2.Controls.Add(this.keyFieldBox263);
            this.tab2.Controls.Add(this.keyFieldBox264);
            this.tab2.Controls.Add(this.keyFieldBox265);
            this.tab2.Controls.Add(this.keyFieldBox266);
            this.tab2.Controls.Add(this.keyFieldBox267);
            this.tab2.Controls.Add(this.keyFieldBox268);
            this.tab2.Controls.Add(this.keyFieldBox269);
            this.tab2.Controls.Add(this.keyFieldBox270);
            this.tab2.Controls.Add(this.keyFieldBox271);
            this.tab2.Controls.Add(this.keyFieldBox272);
            this.tab2.Controls.Add(this.keyFieldBox273);
            this.tab2.Controls.Add(this.keyFieldBox274);
            this.tab2.Controls.Add(this.keyFieldBox275);
            this.tab2.Controls.Add(this.keyFieldBox276);
            this.tab2.Controls.Add(this.keyFieldBox277);
            this.tab2.Controls.Add(this.keyFieldBox278);
            this.tab2.Controls.Add(this.keyFieldBox279);
            this.tab2.Controls.Add(this.keyFieldBox280);
            this.tab2.Controls.Add(this.keyFieldBox281);
            this.tab2.Controls.Add(this.keyFieldBox282);
            this.tab2.Controls.Add(this.keyFieldBox283);
            this.tab2.Controls.Add(this.keyFieldBox284);
            this.tab2.Controls.Add(this.keyFieldBox285);
            this.tab2.Controls.Add(this.keyFieldBox286);
            this.tab2.Controls.Add(this.keyFieldBox287);
            this.tab2.Controls.Add(this.keyFieldBox288);
            this.tab2.Controls.Add(this.keyFieldBox289);
            this.tab2.Controls.Add(this.keyFieldBox290);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(496, 358);
            this.tab2.TabIndex = 2;
            this.tab2.Text = "101-200";
            // 
            // keyFieldBox191
            // 
            this.keyFieldBox191.AllowDrop = true;
            this.keyFieldBox191.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox191.ForGrid = false;
            this.keyFieldBox191.LabelText = "62";
            this.keyFieldBox191.LabelVisible = true;
            this.keyFieldBox191.Location = new System.Drawing.Point(444, 319);
            this.keyFieldBox191.Metadata = null;
            this.keyFieldBox191.Name = "keyFieldBox191";
            this.keyFieldBox191.ParameterText = null;
            this.keyFieldBox191.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox191.TabIndex = 99;
            this.keyFieldBox191.Tag = "200";
            this.keyFieldBox191.ToolTipMetadata = null;
            // 
            // keyFieldBox192
            // 
            this.keyFieldBox192.AllowDrop = true;
            this.keyFieldBox192.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox192.ForGrid = false;
            this.keyFieldBox192.LabelText = "62";
            this.keyFieldBox192.LabelVisible = true;
            this.keyFieldBox192.Location = new System.Drawing.Point(395, 319);
            this.keyFieldBox192.Metadata = null;
            this.keyFieldBox192.Name = "keyFieldBox192";
            this.keyFieldBox192.ParameterText = null;
            this.keyFieldBox192.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox192.TabIndex = 89;
            this.keyFieldBox192.Tag = "190";
            this.keyFieldBox192.ToolTipMetadata = null;
            // 
            // keyFieldBox193
            // 
            this.keyFieldBox193.AllowDrop = true;
            this.keyFieldBox193.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox193.ForGrid = false;
            this.keyFieldBox193.LabelText = "62";
            this.keyFieldBox193.LabelVisible = true;
            this.keyFieldBox193.Location = new System.Drawing.Point(346, 319);
            this.keyFieldBox193.Metadata = null;
            this.keyFieldBox193.Name = "keyFieldBox193";
            this.keyFieldBox193.ParameterText = null;
            this.keyFieldBox193.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox193.TabIndex = 79;
            this.keyFieldBox193.Tag = "180";
            this.keyFieldBox193.ToolTipMetadata = null;
            // 
            // keyFieldBox194
            // 
            this.keyFieldBox194.AllowDrop = true;
            this.keyFieldBox194.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox194.ForGrid = false;
            this.keyFieldBox194.LabelText = "62";
            this.keyFieldBox194.LabelVisible = true;
            this.keyFieldBox194.Location = new System.Drawing.Point(297, 319);
            this.keyFieldBox194.Metadata = null;
            this.keyFieldBox194.Name = "keyFieldBox194";
            this.keyFieldBox194.ParameterText = null;
            this.keyFieldBox194.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox194.TabIndex = 69;
            this.keyFieldBox194.Tag = "170";
            this.keyFieldBox194.ToolTipMetadata = null;
            // 
            // keyFieldBox195
            // 
            this.keyFieldBox195.AllowDrop = true;
            this.keyFieldBox195.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox195.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox195.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox195.ForGrid = false;
            this.keyFieldBox195.LabelText = "62";
            this.keyFieldBox195.LabelVisible = true;
            this.keyFieldBox195.Location = new System.Drawing.Point(248, 319);
            this.keyFieldBox195.Metadata = null;
            this.keyFieldBox195.Name = "keyFieldBox195";
            this.keyFieldBox195.ParameterText = null;
            this.keyFieldBox195.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox195.TabIndex = 59;
            this.keyFieldBox195.Tag = "160";
            this.keyFieldBox195.ToolTipMetadata = null;
            // 
            // keyFieldBox196
            // 
            this.keyFieldBox196.AllowDrop = true;
            this.keyFieldBox196.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox196.ForGrid = false;
            this.keyFieldBox196.LabelText = "62";
            this.keyFieldBox196.LabelVisible = true;
            this.keyFieldBox196.Location = new System.Drawing.Point(199, 319);
            this.keyFieldBox196.Metadata = null;
            this.keyFieldBox196.Name = "keyFieldBox196";
            this.keyFieldBox196.ParameterText = null;
            this.keyFieldBox196.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox196.TabIndex = 49;
            this.keyFieldBox196.Tag = "150";
            this.keyFieldBox196.ToolTipMetadata = null;
            // 
            // keyFieldBox197
            // 
            this.keyFieldBox197.AllowDrop = true;
            this.keyFieldBox197.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox197.ForGrid = false;
            this.keyFieldBox197.LabelText = "62";
            this.keyFieldBox197.LabelVisible = true;
            this.keyFieldBox197.Location = new System.Drawing.Point(150, 319);
            this.keyFieldBox197.Metadata = null;
            this.keyFieldBox197.Name = "keyFieldBox197";
            this.keyFieldBox197.ParameterText = null;
            this.keyFieldBox197.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox197.TabIndex = 39;
            this.keyFieldBox197.Tag = "140";
            this.keyFieldBox197.ToolTipMetadata = null;
            // 
            // keyFieldBox198
            // 
            this.keyFieldBox198.AllowDrop = true;
            this.keyFieldBox198.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox198.ForGrid = false;
            this.keyFieldBox198.LabelText = "62";
            this.keyFieldBox198.LabelVisible = true;
            this.keyFieldBox198.Location = new System.Drawing.Point(101, 319);
            this.keyFieldBox198.Metadata = null;
            this.keyFieldBox198.Name = "keyFieldBox198";
            this.keyFieldBox198.ParameterText = null;
            this.keyFieldBox198.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox198.TabIndex = 29;
            this.keyFieldBox198.Tag = "130";
            this.keyFieldBox198.ToolTipMetadata = null;
            // 
            // keyFieldBox199
            // 
            this.keyFieldBox199.AllowDrop = true;
            this.keyFieldBox199.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox199.ForGrid = false;
            this.keyFieldBox199.LabelText = "62";
            this.keyFieldBox199.LabelVisible = true;
            this.keyFieldBox199.Location = new System.Drawing.Point(52, 319);
            this.keyFieldBox199.Metadata = null;
            this.keyFieldBox199.Name = "keyFieldBox199";
            this.keyFieldBox199.ParameterText = null;
            this.keyFieldBox199.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox199.TabIndex = 19;
            this.keyFieldBox199.Tag = "120";
            this.keyFieldBox199.ToolTipMetadata = null;
            // 
            // keyFieldBox200
            // 
            this.keyFieldBox200.AllowDrop = true;
            this.keyFieldBox200.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox200.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox200.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox200.ForGrid = false;
            this.keyFieldBox200.LabelText = "62";
            this.keyFieldBox200.LabelVisible = true;
            this.keyFieldBox200.Location = new System.Drawing.Point(3, 319);
            this.keyFieldBox200.Metadata = null;
            this.keyFieldBox200.Name = "keyFieldBox200";
            this.keyFieldBox200.ParameterText = null;
            this.keyFieldBox200.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox200.TabIndex = 9;
            this.keyFieldBox200.Tag = "110";
            this.keyFieldBox200.ToolTipMetadata = null;
            // 
            // keyFieldBox201
            // 
            this.keyFieldBox201.AllowDrop = true;
            this.keyFieldBox201.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox201.ForGrid = false;
            this.keyFieldBox201.LabelText = "62";
            this.keyFieldBox201.LabelVisible = true;
            this.keyFieldBox201.Location = new System.Drawing.Point(444, 284);
            this.keyFieldBox201.Metadata = null;
            this.keyFieldBox201.Name = "keyFieldBox201";
            this.keyFieldBox201.ParameterText = null;
            this.keyFieldBox201.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox201.TabIndex = 98;
            this.keyFieldBox201.Tag = "199";
            this.keyFieldBox201.ToolTipMetadata = null;
            // 
            // keyFieldBox202
            // 
            this.keyFieldBox202.AllowDrop = true;
            this.keyFieldBox202.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox202.ForGrid = false;
            this.keyFieldBox202.LabelText = "62";
            this.keyFieldBox202.LabelVisible = true;
            this.keyFieldBox202.Location = new System.Drawing.Point(395, 284);
            this.keyFieldBox202.Metadata = null;
            this.keyFieldBox202.Name = "keyFieldBox202";
            this.keyFieldBox202.ParameterText = null;
            this.keyFieldBox202.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox202.TabIndex = 88;
            this.keyFieldBox202.Tag = "189";
            this.keyFieldBox202.ToolTipMetadata = null;
            // 
            // keyFieldBox203
            // 
            this.keyFieldBox203.AllowDrop = true;
            this.keyFieldBox203.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox203.ForGrid = false;
            this.keyFieldBox203.LabelText = "62";
            this.keyFieldBox203.LabelVisible = true;
            this.keyFieldBox203.Location = new System.Drawing.Point(346, 284);
            this.keyFieldBox203.Metadata = null;
            this.keyFieldBox203.Name = "keyFieldBox203";
            this.keyFieldBox203.ParameterText = null;
            this.keyFieldBox203.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox203.TabIndex = 78;
            this.keyFieldBox203.Tag = "179";
            this.keyFieldBox203.ToolTipMetadata = null;
            // 
            // keyFieldBox204
            // 
            this.keyFieldBox204.AllowDrop = true;
            this.keyFieldBox204.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox204.ForGrid = false;
            this.keyFieldBox204.LabelText = "62";
            this.keyFieldBox204.LabelVisible = true;
            this.keyFieldBox204.Location = new System.Drawing.Point(297, 284);
            this.keyFieldBox204.Metadata = null;
            this.keyFieldBox204.Name = "keyFieldBox204";
            this.keyFieldBox204.ParameterText = null;
            this.keyFieldBox204.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox204.TabIndex = 68;
            this.keyFieldBox204.Tag = "169";
            this.keyFieldBox204.ToolTipMetadata = null;
            // 
            // keyFieldBox205
            // 
            this.keyFieldBox205.AllowDrop = true;
            this.keyFieldBox205.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox205.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox205.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox205.ForGrid = false;
            this.keyFieldBox205.LabelText = "62";
            this.keyFieldBox205.LabelVisible = true;
            this.keyFieldBox205.Location = new System.Drawing.Point(248, 284);
            this.keyFieldBox205.Metadata = null;
            this.keyFieldBox205.Name = "keyFieldBox205";
            this.keyFieldBox205.ParameterText = null;
            this.keyFieldBox205.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox205.TabIndex = 58;
            this.keyFieldBox205.Tag = "159";
            this.keyFieldBox205.ToolTipMetadata = null;
        }
    }
}
