namespace Programmer.Screens2
{
    using System;

    public partial class KeyPatternTempoKTScreen : KeyPatternTemplateScreen
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Programmer.Screens2.KeyPatternTempoKTScreen));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEconomy = new System.Windows.Forms.TabPage();
            this.keyFieldBox9 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox14 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox16 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox18 = new Programmer.Controls.KeyFieldBox();
            this.k67 = new Programmer.Controls.KeyFieldBox();
            this.k57 = new Programmer.Controls.KeyFieldBox();
            this.k51 = new Programmer.Controls.KeyFieldBox();
            this.k62 = new Programmer.Controls.KeyFieldBox();
            this.k52 = new Programmer.Controls.KeyFieldBox();
            this.k63 = new Programmer.Controls.KeyFieldBox();
            this.k64 = new Programmer.Controls.KeyFieldBox();
            this.k54 = new Programmer.Controls.KeyFieldBox();
            this.k66 = new Programmer.Controls.KeyFieldBox();
            this.k65 = new Programmer.Controls.KeyFieldBox();
            this.k56 = new Programmer.Controls.KeyFieldBox();
            this.k49 = new Programmer.Controls.KeyFieldBox();
            this.k59 = new Programmer.Controls.KeyFieldBox();
            this.k53 = new Programmer.Controls.KeyFieldBox();
            this.k60 = new Programmer.Controls.KeyFieldBox();
            this.k55 = new Programmer.Controls.KeyFieldBox();
            this.k50 = new Programmer.Controls.KeyFieldBox();
            this.k61 = new Programmer.Controls.KeyFieldBox();
            this.tabStandard1 = new System.Windows.Forms.TabPage();
            this.keyFieldBox8 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox10 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox34 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox12 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox35 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox13 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox7 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox17 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox36 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox19 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox23 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox37 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox25 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox38 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox27 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox11 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox29 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox39 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox60 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox40 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox61 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox41 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox62 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox42 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox48 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox46 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox15 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox58 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox57 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox43 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox55 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox44 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox20 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox53 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox21 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox45 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox49 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox52 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox24 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox50 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox51 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox47 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox54 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox28 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox59 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox56 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox31 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox32 = new Programmer.Controls.KeyFieldBox();
            this.tabExecutive1 = new System.Windows.Forms.TabPage();
            this.k417 = new Programmer.Controls.KeyFieldBox();
            this.k397 = new Programmer.Controls.KeyFieldBox();
            this.kX37 = new Programmer.Controls.KeyFieldBox();
            this.k427 = new Programmer.Controls.KeyFieldBox();
            this.k407 = new Programmer.Controls.KeyFieldBox();
            this.k398 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox3 = new Programmer.Controls.KeyFieldBox();
            this.k418 = new Programmer.Controls.KeyFieldBox();
            this.k388 = new Programmer.Controls.KeyFieldBox();
            this.k428 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox2 = new Programmer.Controls.KeyFieldBox();
            this.k408 = new Programmer.Controls.KeyFieldBox();
            this.k399 = new Programmer.Controls.KeyFieldBox();
            this.k389 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox1 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox6 = new Programmer.Controls.KeyFieldBox();
            this.k419 = new Programmer.Controls.KeyFieldBox();
            this.k409 = new Programmer.Controls.KeyFieldBox();
            this.k436 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox5 = new Programmer.Controls.KeyFieldBox();
            this.k429 = new Programmer.Controls.KeyFieldBox();
            this.k390 = new Programmer.Controls.KeyFieldBox();
            this.k426 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox4 = new Programmer.Controls.KeyFieldBox();
            this.k400 = new Programmer.Controls.KeyFieldBox();
            this.k410 = new Programmer.Controls.KeyFieldBox();
            this.k435 = new Programmer.Controls.KeyFieldBox();
            this.k414 = new Programmer.Controls.KeyFieldBox();
            this.k420 = new Programmer.Controls.KeyFieldBox();
            this.k391 = new Programmer.Controls.KeyFieldBox();
            this.k425 = new Programmer.Controls.KeyFieldBox();
            this.k404 = new Programmer.Controls.KeyFieldBox();
            this.k430 = new Programmer.Controls.KeyFieldBox();
            this.k416 = new Programmer.Controls.KeyFieldBox();
            this.k434 = new Programmer.Controls.KeyFieldBox();
            this.k394 = new Programmer.Controls.KeyFieldBox();
            this.k421 = new Programmer.Controls.KeyFieldBox();
            this.k401 = new Programmer.Controls.KeyFieldBox();
            this.k424 = new Programmer.Controls.KeyFieldBox();
            this.k413 = new Programmer.Controls.KeyFieldBox();
            this.k431 = new Programmer.Controls.KeyFieldBox();
            this.k406 = new Programmer.Controls.KeyFieldBox();
            this.k433 = new Programmer.Controls.KeyFieldBox();
            this.k395 = new Programmer.Controls.KeyFieldBox();
            this.k422 = new Programmer.Controls.KeyFieldBox();
            this.k411 = new Programmer.Controls.KeyFieldBox();
            this.k423 = new Programmer.Controls.KeyFieldBox();
            this.k403 = new Programmer.Controls.KeyFieldBox();
            this.k432 = new Programmer.Controls.KeyFieldBox();
            this.k396 = new Programmer.Controls.KeyFieldBox();
            this.k405 = new Programmer.Controls.KeyFieldBox();
            this.k392 = new Programmer.Controls.KeyFieldBox();
            this.k393 = new Programmer.Controls.KeyFieldBox();
            this.k402 = new Programmer.Controls.KeyFieldBox();
            this.k415 = new Programmer.Controls.KeyFieldBox();
            this.k412 = new Programmer.Controls.KeyFieldBox();
            this.tabControl1.SuspendLayout();
            this.tabEconomy.SuspendLayout();
            this.tabStandard1.SuspendLayout();
            this.tabExecutive1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabEconomy);
            this.tabControl1.Controls.Add(this.tabStandard1);
            this.tabControl1.Controls.Add(this.tabExecutive1);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(448, 507);
            this.tabControl1.TabIndex = 0;
            //
            // tabEconomy
            //
            this.tabEconomy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabEconomy.BackgroundImage")));
            this.tabEconomy.Controls.Add(this.keyFieldBox9);
            this.tabEconomy.Controls.Add(this.keyFieldBox14);
            this.tabEconomy.Controls.Add(this.keyFieldBox16);
            this.tabEconomy.Controls.Add(this.keyFieldBox18);
            this.tabEconomy.Controls.Add(this.k67);
            this.tabEconomy.Controls.Add(this.k57);
            this.tabEconomy.Controls.Add(this.k51);
            this.tabEconomy.Controls.Add(this.k62);
            this.tabEconomy.Controls.Add(this.k52);
            this.tabEconomy.Controls.Add(this.k63);
            this.tabEconomy.Controls.Add(this.k64);
            this.tabEconomy.Controls.Add(this.k54);
            this.tabEconomy.Controls.Add(this.k66);
            this.tabEconomy.Controls.Add(this.k65);
            this.tabEconomy.Controls.Add(this.k56);
            this.tabEconomy.Controls.Add(this.k49);
            this.tabEconomy.Controls.Add(this.k59);
            this.tabEconomy.Controls.Add(this.k53);
            this.tabEconomy.Controls.Add(this.k60);
            this.tabEconomy.Controls.Add(this.k55);
            this.tabEconomy.Controls.Add(this.k50);
            this.tabEconomy.Controls.Add(this.k61);
            this.tabEconomy.Location = new System.Drawing.Point(4, 22);
            this.tabEconomy.Name = "tabEconomy";
            this.tabEconomy.Size = new System.Drawing.Size(440, 481);
            this.tabEconomy.TabIndex = 0;
            this.tabEconomy.Text = "5800/5900";
            this.tabEconomy.ToolTipText = "ICON 5800/5900 Type";
            this.tabEconomy.UseVisualStyleBackColor = true;
            //
            // keyFieldBox9
            //
            this.keyFieldBox9.AllowDrop = true;
            this.keyFieldBox9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox9.BoxEnabled = true;
            this.keyFieldBox9.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox9.LabelEnabled = true;
            this.keyFieldBox9.LabelText = "62";
            this.keyFieldBox9.LabelVisible = true;
            this.keyFieldBox9.LabelWidth = 120;
            this.keyFieldBox9.Location = new System.Drawing.Point(66, 126);
            this.keyFieldBox9.Name = "keyFieldBox9";
            this.keyFieldBox9.ParameterText = null;
            this.keyFieldBox9.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox9.TabIndex = 1;
            this.keyFieldBox9.Tag = "27";
            //
            // keyFieldBox14
            //
            this.keyFieldBox14.AllowDrop = true;
            this.keyFieldBox14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox14.BoxEnabled = true;
            this.keyFieldBox14.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox14.LabelEnabled = true;
            this.keyFieldBox14.LabelText = "62";
            this.keyFieldBox14.LabelVisible = true;
            this.keyFieldBox14.LabelWidth = 120;
            this.keyFieldBox14.Location = new System.Drawing.Point(125, 329);
            this.keyFieldBox14.Name = "keyFieldBox14";
            this.keyFieldBox14.ParameterText = null;
            this.keyFieldBox14.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox14.TabIndex = 3;
            this.keyFieldBox14.Tag = "25";
            //
            // keyFieldBox16
            //
            this.keyFieldBox16.AllowDrop = true;
            this.keyFieldBox16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox16.BoxEnabled = true;
            this.keyFieldBox16.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox16.LabelEnabled = true;
            this.keyFieldBox16.LabelText = "62";
            this.keyFieldBox16.LabelVisible = true;
            this.keyFieldBox16.LabelWidth = 120;
            this.keyFieldBox16.Location = new System.Drawing.Point(121, 126);
            this.keyFieldBox16.Name = "keyFieldBox16";
            this.keyFieldBox16.ParameterText = null;
            this.keyFieldBox16.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox16.TabIndex = 2;
            this.keyFieldBox16.Tag = "28";
            //
            // keyFieldBox18
            //
            this.keyFieldBox18.AllowDrop = true;
            this.keyFieldBox18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox18.BoxEnabled = true;
            this.keyFieldBox18.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox18.LabelEnabled = true;
            this.keyFieldBox18.LabelText = "62";
            this.keyFieldBox18.LabelVisible = true;
            this.keyFieldBox18.LabelWidth = 120;
            this.keyFieldBox18.Location = new System.Drawing.Point(12, 126);
            this.keyFieldBox18.Name = "keyFieldBox18";
            this.keyFieldBox18.ParameterText = null;
            this.keyFieldBox18.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox18.TabIndex = 0;
            this.keyFieldBox18.Tag = "26";
            //
            // k67
            //
            this.k67.AllowDrop = true;
            this.k67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k67.BoxEnabled = true;
            this.k67.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k67.LabelEnabled = true;
            this.k67.LabelText = "62";
            this.k67.LabelVisible = true;
            this.k67.LabelWidth = 120;
            this.k67.Location = new System.Drawing.Point(337, 372);
            this.k67.Name = "k67";
            this.k67.ParameterText = null;
            this.k67.Size = new System.Drawing.Size(49, 35);
            this.k67.TabIndex = 21;
            this.k67.Tag = "9";
            //
            // k57
            //
            this.k57.AllowDrop = true;
            this.k57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k57.BoxEnabled = true;
            this.k57.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k57.LabelEnabled = true;
            this.k57.LabelText = "62";
            this.k57.LabelVisible = true;
            this.k57.LabelWidth = 120;
            this.k57.Location = new System.Drawing.Point(221, 372);
            this.k57.Name = "k57";
            this.k57.ParameterText = null;
            this.k57.Size = new System.Drawing.Size(49, 35);
            this.k57.TabIndex = 12;
            this.k57.Tag = "18";
            //
            // k51
            //
            this.k51.AllowDrop = true;
            this.k51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k51.BoxEnabled = true;
            this.k51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k51.LabelEnabled = true;
            this.k51.LabelText = "62";
            this.k51.LabelVisible = true;
            this.k51.LabelWidth = 120;
            this.k51.Location = new System.Drawing.Point(221, 126);
            this.k51.Name = "k51";
            this.k51.ParameterText = null;
            this.k51.Size = new System.Drawing.Size(49, 35);
            this.k51.TabIndex = 6;
            this.k51.Tag = "12";
            //
            // k62
            //
            this.k62.AllowDrop = true;
            this.k62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k62.BoxEnabled = true;
            this.k62.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k62.LabelEnabled = true;
            this.k62.LabelText = "62";
            this.k62.LabelVisible = true;
            this.k62.LabelWidth = 120;
            this.k62.Location = new System.Drawing.Point(337, 167);
            this.k62.Name = "k62";
            this.k62.ParameterText = null;
            this.k62.Size = new System.Drawing.Size(49, 35);
            this.k62.TabIndex = 16;
            this.k62.Tag = "4";
            //
            // k52
            //
            this.k52.AllowDrop = true;
            this.k52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k52.BoxEnabled = true;
            this.k52.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k52.LabelEnabled = true;
            this.k52.LabelText = "62";
            this.k52.LabelVisible = true;
            this.k52.LabelWidth = 120;
            this.k52.Location = new System.Drawing.Point(221, 167);
            this.k52.Name = "k52";
            this.k52.ParameterText = null;
            this.k52.Size = new System.Drawing.Size(49, 35);
            this.k52.TabIndex = 7;
            this.k52.Tag = "13";
            //
            // k63
            //
            this.k63.AllowDrop = true;
            this.k63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k63.BoxEnabled = true;
            this.k63.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k63.LabelEnabled = true;
            this.k63.LabelText = "62";
            this.k63.LabelVisible = true;
            this.k63.LabelWidth = 120;
            this.k63.Location = new System.Drawing.Point(337, 208);
            this.k63.Name = "k63";
            this.k63.ParameterText = null;
            this.k63.Size = new System.Drawing.Size(49, 35);
            this.k63.TabIndex = 17;
            this.k63.Tag = "5";
            //
            // k64
            //
            this.k64.AllowDrop = true;
            this.k64.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k64.BoxEnabled = true;
            this.k64.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k64.LabelEnabled = true;
            this.k64.LabelText = "62";
            this.k64.LabelVisible = true;
            this.k64.LabelWidth = 120;
            this.k64.Location = new System.Drawing.Point(337, 249);
            this.k64.Name = "k64";
            this.k64.ParameterText = null;
            this.k64.Size = new System.Drawing.Size(49, 35);
            this.k64.TabIndex = 18;
            this.k64.Tag = "6";
            //
            // k54
            //
            this.k54.AllowDrop = true;
            this.k54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k54.BoxEnabled = true;
            this.k54.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k54.LabelEnabled = true;
            this.k54.LabelText = "62";
            this.k54.LabelVisible = true;
            this.k54.LabelWidth = 120;
            this.k54.Location = new System.Drawing.Point(221, 249);
            this.k54.Name = "k54";
            this.k54.ParameterText = null;
            this.k54.Size = new System.Drawing.Size(49, 35);
            this.k54.TabIndex = 9;
            this.k54.Tag = "15";
            //
            // k66
            //
            this.k66.AllowDrop = true;
            this.k66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k66.BoxEnabled = true;
            this.k66.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k66.LabelEnabled = true;
            this.k66.LabelText = "62";
            this.k66.LabelVisible = true;
            this.k66.LabelWidth = 120;
            this.k66.Location = new System.Drawing.Point(337, 331);
            this.k66.Name = "k66";
            this.k66.ParameterText = null;
            this.k66.Size = new System.Drawing.Size(49, 35);
            this.k66.TabIndex = 20;
            this.k66.Tag = "8";
            //
            // k65
            //
            this.k65.AllowDrop = true;
            this.k65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k65.BoxEnabled = true;
            this.k65.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k65.LabelEnabled = true;
            this.k65.LabelText = "62";
            this.k65.LabelVisible = true;
            this.k65.LabelWidth = 120;
            this.k65.Location = new System.Drawing.Point(337, 290);
            this.k65.Name = "k65";
            this.k65.ParameterText = null;
            this.k65.Size = new System.Drawing.Size(49, 35);
            this.k65.TabIndex = 19;
            this.k65.Tag = "7";
            //
            // k56
            //
            this.k56.AllowDrop = true;
            this.k56.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k56.BoxEnabled = true;
            this.k56.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k56.LabelEnabled = true;
            this.k56.LabelText = "62";
            this.k56.LabelVisible = true;
            this.k56.LabelWidth = 120;
            this.k56.Location = new System.Drawing.Point(221, 331);
            this.k56.Name = "k56";
            this.k56.ParameterText = null;
            this.k56.Size = new System.Drawing.Size(49, 35);
            this.k56.TabIndex = 11;
            this.k56.Tag = "17";
            //
            // k49
            //
            this.k49.AllowDrop = true;
            this.k49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k49.BoxEnabled = true;
            this.k49.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k49.LabelEnabled = true;
            this.k49.LabelText = "62";
            this.k49.LabelVisible = true;
            this.k49.LabelWidth = 120;
            this.k49.Location = new System.Drawing.Point(221, 44);
            this.k49.Name = "k49";
            this.k49.ParameterText = null;
            this.k49.Size = new System.Drawing.Size(49, 35);
            this.k49.TabIndex = 4;
            this.k49.Tag = "10";
            //
            // k59
            //
            this.k59.AllowDrop = true;
            this.k59.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k59.BoxEnabled = true;
            this.k59.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k59.LabelEnabled = true;
            this.k59.LabelText = "62";
            this.k59.LabelVisible = true;
            this.k59.LabelWidth = 120;
            this.k59.Location = new System.Drawing.Point(337, 44);
            this.k59.Name = "k59";
            this.k59.ParameterText = null;
            this.k59.Size = new System.Drawing.Size(49, 35);
            this.k59.TabIndex = 13;
            this.k59.Tag = "1";
            //
            // k53
            //
            this.k53.AllowDrop = true;
            this.k53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k53.BoxEnabled = true;
            this.k53.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k53.LabelEnabled = true;
            this.k53.LabelText = "62";
            this.k53.LabelVisible = true;
            this.k53.LabelWidth = 120;
            this.k53.Location = new System.Drawing.Point(221, 208);
            this.k53.Name = "k53";
            this.k53.ParameterText = null;
            this.k53.Size = new System.Drawing.Size(49, 35);
            this.k53.TabIndex = 8;
            this.k53.Tag = "14";
            //
            // k60
            //
            this.k60.AllowDrop = true;
            this.k60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k60.BoxEnabled = true;
            this.k60.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k60.LabelEnabled = true;
            this.k60.LabelText = "62";
            this.k60.LabelVisible = true;
            this.k60.LabelWidth = 120;
            this.k60.Location = new System.Drawing.Point(337, 85);
            this.k60.Name = "k60";
            this.k60.ParameterText = null;
            this.k60.Size = new System.Drawing.Size(49, 35);
            this.k60.TabIndex = 14;
            this.k60.Tag = "2";
            //
            // k55
            //
            this.k55.AllowDrop = true;
            this.k55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k55.BoxEnabled = true;
            this.k55.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k55.LabelEnabled = true;
            this.k55.LabelText = "62";
            this.k55.LabelVisible = true;
            this.k55.LabelWidth = 120;
            this.k55.Location = new System.Drawing.Point(221, 290);
            this.k55.Name = "k55";
            this.k55.ParameterText = null;
            this.k55.Size = new System.Drawing.Size(49, 35);
            this.k55.TabIndex = 10;
            this.k55.Tag = "16";
            //
            // k50
            //
            this.k50.AllowDrop = true;
            this.k50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k50.BoxEnabled = true;
            this.k50.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k50.LabelEnabled = true;
            this.k50.LabelText = "62";
            this.k50.LabelVisible = true;
            this.k50.LabelWidth = 120;
            this.k50.Location = new System.Drawing.Point(221, 85);
            this.k50.Name = "k50";
            this.k50.ParameterText = null;
            this.k50.Size = new System.Drawing.Size(49, 35);
            this.k50.TabIndex = 5;
            this.k50.Tag = "11";
            //
            // k61
            //
            this.k61.AllowDrop = true;
            this.k61.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k61.BoxEnabled = true;
            this.k61.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k61.LabelEnabled = true;
            this.k61.LabelText = "62";
            this.k61.LabelVisible = true;
            this.k61.LabelWidth = 120;
            this.k61.Location = new System.Drawing.Point(337, 126);
            this.k61.Name = "k61";
            this.k61.ParameterText = null;
            this.k61.Size = new System.Drawing.Size(49, 35);
            this.k61.TabIndex = 15;
            this.k61.Tag = "3";
            //
            // tabStandard1
            //
            this.tabStandard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabStandard1.BackgroundImage")));
            this.tabStandard1.Controls.Add(this.keyFieldBox8);
            this.tabStandard1.Controls.Add(this.keyFieldBox10);
            this.tabStandard1.Controls.Add(this.keyFieldBox34);
            this.tabStandard1.Controls.Add(this.keyFieldBox12);
            this.tabStandard1.Controls.Add(this.keyFieldBox35);
            this.tabStandard1.Controls.Add(this.keyFieldBox13);
            this.tabStandard1.Controls.Add(this.keyFieldBox7);
            this.tabStandard1.Controls.Add(this.keyFieldBox17);
            this.tabStandard1.Controls.Add(this.keyFieldBox36);
            this.tabStandard1.Controls.Add(this.keyFieldBox19);
            this.tabStandard1.Controls.Add(this.keyFieldBox23);
            this.tabStandard1.Controls.Add(this.keyFieldBox37);
            this.tabStandard1.Controls.Add(this.keyFieldBox25);
            this.tabStandard1.Controls.Add(this.keyFieldBox38);
            this.tabStandard1.Controls.Add(this.keyFieldBox27);
            this.tabStandard1.Controls.Add(this.keyFieldBox11);
            this.tabStandard1.Controls.Add(this.keyFieldBox29);
            this.tabStandard1.Controls.Add(this.keyFieldBox39);
            this.tabStandard1.Controls.Add(this.keyFieldBox60);
            this.tabStandard1.Controls.Add(this.keyFieldBox40);
            this.tabStandard1.Controls.Add(this.keyFieldBox61);
            this.tabStandard1.Controls.Add(this.keyFieldBox41);
            this.tabStandard1.Controls.Add(this.keyFieldBox62);
            this.tabStandard1.Controls.Add(this.keyFieldBox42);
            this.tabStandard1.Controls.Add(this.keyFieldBox48);
            this.tabStandard1.Controls.Add(this.keyFieldBox46);
            this.tabStandard1.Controls.Add(this.keyFieldBox15);
            this.tabStandard1.Controls.Add(this.keyFieldBox58);
            this.tabStandard1.Controls.Add(this.keyFieldBox57);
            this.tabStandard1.Controls.Add(this.keyFieldBox43);
            this.tabStandard1.Controls.Add(this.keyFieldBox55);
            this.tabStandard1.Controls.Add(this.keyFieldBox44);
            this.tabStandard1.Controls.Add(this.keyFieldBox20);
            this.tabStandard1.Controls.Add(this.keyFieldBox53);
            this.tabStandard1.Controls.Add(this.keyFieldBox21);
            this.tabStandard1.Controls.Add(this.keyFieldBox45);
            this.tabStandard1.Controls.Add(this.keyFieldBox49);
            this.tabStandard1.Controls.Add(this.keyFieldBox52);
            this.tabStandard1.Controls.Add(this.keyFieldBox24);
            this.tabStandard1.Controls.Add(this.keyFieldBox50);
            this.tabStandard1.Controls.Add(this.keyFieldBox51);
            this.tabStandard1.Controls.Add(this.keyFieldBox47);
            this.tabStandard1.Controls.Add(this.keyFieldBox54);
            this.tabStandard1.Controls.Add(this.keyFieldBox28);
            this.tabStandard1.Controls.Add(this.keyFieldBox59);
            this.tabStandard1.Controls.Add(this.keyFieldBox56);
            this.tabStandard1.Controls.Add(this.keyFieldBox31);
            this.tabStandard1.Controls.Add(this.keyFieldBox32);
            this.tabStandard1.Location = new System.Drawing.Point(4, 22);
            this.tabStandard1.Name = "tabStandard1";
            this.tabStandard1.Size = new System.Drawing.Size(440, 481);
            this.tabStandard1.TabIndex = 1;
            this.tabStandard1.Text = "5810/5910";
            this.tabStandard1.ToolTipText = "ICON 5810/5910 Type";
            this.tabStandard1.UseVisualStyleBackColor = true;
            //
            // keyFieldBox8
            //
            this.keyFieldBox8.AllowDrop = true;
            this.keyFieldBox8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox8.BoxEnabled = true;
            this.keyFieldBox8.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox8.LabelEnabled = true;
            this.keyFieldBox8.LabelText = "62";
            this.keyFieldBox8.LabelVisible = true;
            this.keyFieldBox8.LabelWidth = 120;
            this.keyFieldBox8.Location = new System.Drawing.Point(318, 18);
            this.keyFieldBox8.Name = "keyFieldBox8";
            this.keyFieldBox8.ParameterText = null;
            this.keyFieldBox8.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox8.TabIndex = 14;
            this.keyFieldBox8.Tag = "67";
            //
            // keyFieldBox10
            //
            this.keyFieldBox10.AllowDrop = true;
            this.keyFieldBox10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox10.BoxEnabled = true;
            this.keyFieldBox10.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox10.LabelEnabled = true;
            this.keyFieldBox10.LabelText = "62";
            this.keyFieldBox10.LabelVisible = true;
            this.keyFieldBox10.LabelWidth = 120;
            this.keyFieldBox10.Location = new System.Drawing.Point(385, 18);
            this.keyFieldBox10.Name = "keyFieldBox10";
            this.keyFieldBox10.ParameterText = null;
            this.keyFieldBox10.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox10.TabIndex = 19;
            this.keyFieldBox10.Tag = "82";
            //
            // keyFieldBox34
            //
            this.keyFieldBox34.AllowDrop = true;
            this.keyFieldBox34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox34.BoxEnabled = true;
            this.keyFieldBox34.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox34.LabelEnabled = true;
            this.keyFieldBox34.LabelText = "62";
            this.keyFieldBox34.LabelVisible = true;
            this.keyFieldBox34.LabelWidth = 120;
            this.keyFieldBox34.Location = new System.Drawing.Point(173, 18);
            this.keyFieldBox34.Name = "keyFieldBox34";
            this.keyFieldBox34.ParameterText = null;
            this.keyFieldBox34.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox34.TabIndex = 4;
            this.keyFieldBox34.Tag = "37";
            //
            // keyFieldBox12
            //
            this.keyFieldBox12.AllowDrop = true;
            this.keyFieldBox12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox12.BoxEnabled = true;
            this.keyFieldBox12.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox12.LabelEnabled = true;
            this.keyFieldBox12.LabelText = "62";
            this.keyFieldBox12.LabelVisible = true;
            this.keyFieldBox12.LabelWidth = 120;
            this.keyFieldBox12.Location = new System.Drawing.Point(318, 53);
            this.keyFieldBox12.Name = "keyFieldBox12";
            this.keyFieldBox12.ParameterText = null;
            this.keyFieldBox12.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox12.TabIndex = 15;
            this.keyFieldBox12.Tag = "68";
            //
            // keyFieldBox35
            //
            this.keyFieldBox35.AllowDrop = true;
            this.keyFieldBox35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox35.BoxEnabled = true;
            this.keyFieldBox35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox35.LabelEnabled = true;
            this.keyFieldBox35.LabelText = "62";
            this.keyFieldBox35.LabelVisible = true;
            this.keyFieldBox35.LabelWidth = 120;
            this.keyFieldBox35.Location = new System.Drawing.Point(242, 18);
            this.keyFieldBox35.Name = "keyFieldBox35";
            this.keyFieldBox35.ParameterText = null;
            this.keyFieldBox35.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox35.TabIndex = 9;
            this.keyFieldBox35.Tag = "52";
            //
            // keyFieldBox13
            //
            this.keyFieldBox13.AllowDrop = true;
            this.keyFieldBox13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox13.BoxEnabled = true;
            this.keyFieldBox13.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox13.LabelEnabled = true;
            this.keyFieldBox13.LabelText = "62";
            this.keyFieldBox13.LabelVisible = true;
            this.keyFieldBox13.LabelWidth = 120;
            this.keyFieldBox13.Location = new System.Drawing.Point(385, 53);
            this.keyFieldBox13.Name = "keyFieldBox13";
            this.keyFieldBox13.ParameterText = null;
            this.keyFieldBox13.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox13.TabIndex = 20;
            this.keyFieldBox13.Tag = "83";
            //
            // keyFieldBox7
            //
            this.keyFieldBox7.AllowDrop = true;
            this.keyFieldBox7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox7.BoxEnabled = true;
            this.keyFieldBox7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox7.LabelEnabled = true;
            this.keyFieldBox7.LabelText = "62";
            this.keyFieldBox7.LabelVisible = true;
            this.keyFieldBox7.LabelWidth = 120;
            this.keyFieldBox7.Location = new System.Drawing.Point(56, 157);
            this.keyFieldBox7.Name = "keyFieldBox7";
            this.keyFieldBox7.ParameterText = null;
            this.keyFieldBox7.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox7.TabIndex = 1;
            this.keyFieldBox7.Tag = "27";
            //
            // keyFieldBox17
            //
            this.keyFieldBox17.AllowDrop = true;
            this.keyFieldBox17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox17.BoxEnabled = true;
            this.keyFieldBox17.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox17.LabelEnabled = true;
            this.keyFieldBox17.LabelText = "62";
            this.keyFieldBox17.LabelVisible = true;
            this.keyFieldBox17.LabelWidth = 120;
            this.keyFieldBox17.Location = new System.Drawing.Point(318, 88);
            this.keyFieldBox17.Name = "keyFieldBox17";
            this.keyFieldBox17.ParameterText = null;
            this.keyFieldBox17.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox17.TabIndex = 16;
            this.keyFieldBox17.Tag = "69";
            //
            // keyFieldBox36
            //
            this.keyFieldBox36.AllowDrop = true;
            this.keyFieldBox36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox36.BoxEnabled = true;
            this.keyFieldBox36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox36.LabelEnabled = true;
            this.keyFieldBox36.LabelText = "62";
            this.keyFieldBox36.LabelVisible = true;
            this.keyFieldBox36.LabelWidth = 120;
            this.keyFieldBox36.Location = new System.Drawing.Point(173, 53);
            this.keyFieldBox36.Name = "keyFieldBox36";
            this.keyFieldBox36.ParameterText = null;
            this.keyFieldBox36.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox36.TabIndex = 5;
            this.keyFieldBox36.Tag = "38";
            //
            // keyFieldBox19
            //
            this.keyFieldBox19.AllowDrop = true;
            this.keyFieldBox19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox19.BoxEnabled = true;
            this.keyFieldBox19.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox19.LabelEnabled = true;
            this.keyFieldBox19.LabelText = "62";
            this.keyFieldBox19.LabelVisible = true;
            this.keyFieldBox19.LabelWidth = 120;
            this.keyFieldBox19.Location = new System.Drawing.Point(385, 88);
            this.keyFieldBox19.Name = "keyFieldBox19";
            this.keyFieldBox19.ParameterText = null;
            this.keyFieldBox19.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox19.TabIndex = 21;
            this.keyFieldBox19.Tag = "84";
            //
            // keyFieldBox23
            //
            this.keyFieldBox23.AllowDrop = true;
            this.keyFieldBox23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox23.BoxEnabled = true;
            this.keyFieldBox23.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox23.LabelEnabled = true;
            this.keyFieldBox23.LabelText = "62";
            this.keyFieldBox23.LabelVisible = true;
            this.keyFieldBox23.LabelWidth = 120;
            this.keyFieldBox23.Location = new System.Drawing.Point(318, 123);
            this.keyFieldBox23.Name = "keyFieldBox23";
            this.keyFieldBox23.ParameterText = null;
            this.keyFieldBox23.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox23.TabIndex = 17;
            this.keyFieldBox23.Tag = "70";
            //
            // keyFieldBox37
            //
            this.keyFieldBox37.AllowDrop = true;
            this.keyFieldBox37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox37.BoxEnabled = true;
            this.keyFieldBox37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox37.LabelEnabled = true;
            this.keyFieldBox37.LabelText = "62";
            this.keyFieldBox37.LabelVisible = true;
            this.keyFieldBox37.LabelWidth = 120;
            this.keyFieldBox37.Location = new System.Drawing.Point(242, 53);
            this.keyFieldBox37.Name = "keyFieldBox37";
            this.keyFieldBox37.ParameterText = null;
            this.keyFieldBox37.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox37.TabIndex = 10;
            this.keyFieldBox37.Tag = "53";
            //
            // keyFieldBox25
            //
            this.keyFieldBox25.AllowDrop = true;
            this.keyFieldBox25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox25.BoxEnabled = true;
            this.keyFieldBox25.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox25.LabelEnabled = true;
            this.keyFieldBox25.LabelText = "62";
            this.keyFieldBox25.LabelVisible = true;
            this.keyFieldBox25.LabelWidth = 120;
            this.keyFieldBox25.Location = new System.Drawing.Point(385, 123);
            this.keyFieldBox25.Name = "keyFieldBox25";
            this.keyFieldBox25.ParameterText = null;
            this.keyFieldBox25.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox25.TabIndex = 22;
            this.keyFieldBox25.Tag = "85";
            //
            // keyFieldBox38
            //
            this.keyFieldBox38.AllowDrop = true;
            this.keyFieldBox38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox38.BoxEnabled = true;
            this.keyFieldBox38.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox38.LabelEnabled = true;
            this.keyFieldBox38.LabelText = "62";
            this.keyFieldBox38.LabelVisible = true;
            this.keyFieldBox38.LabelWidth = 120;
            this.keyFieldBox38.Location = new System.Drawing.Point(173, 88);
            this.keyFieldBox38.Name = "keyFieldBox38";
            this.keyFieldBox38.ParameterText = null;
            this.keyFieldBox38.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox38.TabIndex = 6;
            this.keyFieldBox38.Tag = "39";
            //
            // keyFieldBox27
            //
            this.keyFieldBox27.AllowDrop = true;
            this.keyFieldBox27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox27.BoxEnabled = true;
            this.keyFieldBox27.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox27.LabelEnabled = true;
            this.keyFieldBox27.LabelText = "62";
            this.keyFieldBox27.LabelVisible = true;
            this.keyFieldBox27.LabelWidth = 120;
            this.keyFieldBox27.Location = new System.Drawing.Point(318, 158);
            this.keyFieldBox27.Name = "keyFieldBox27";
            this.keyFieldBox27.ParameterText = null;
            this.keyFieldBox27.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox27.TabIndex = 18;
            this.keyFieldBox27.Tag = "71";
            //
            // keyFieldBox11
            //
            this.keyFieldBox11.AllowDrop = true;
            this.keyFieldBox11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox11.BoxEnabled = true;
            this.keyFieldBox11.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox11.LabelEnabled = true;
            this.keyFieldBox11.LabelText = "62";
            this.keyFieldBox11.LabelVisible = true;
            this.keyFieldBox11.LabelWidth = 120;
            this.keyFieldBox11.Location = new System.Drawing.Point(379, 446);
            this.keyFieldBox11.Name = "keyFieldBox11";
            this.keyFieldBox11.ParameterText = null;
            this.keyFieldBox11.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox11.TabIndex = 47;
            this.keyFieldBox11.Tag = "16";
            //
            // keyFieldBox29
            //
            this.keyFieldBox29.AllowDrop = true;
            this.keyFieldBox29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox29.BoxEnabled = true;
            this.keyFieldBox29.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox29.LabelEnabled = true;
            this.keyFieldBox29.LabelText = "62";
            this.keyFieldBox29.LabelVisible = true;
            this.keyFieldBox29.LabelWidth = 120;
            this.keyFieldBox29.Location = new System.Drawing.Point(385, 158);
            this.keyFieldBox29.Name = "keyFieldBox29";
            this.keyFieldBox29.ParameterText = null;
            this.keyFieldBox29.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox29.TabIndex = 23;
            this.keyFieldBox29.Tag = "86";
            //
            // keyFieldBox39
            //
            this.keyFieldBox39.AllowDrop = true;
            this.keyFieldBox39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox39.BoxEnabled = true;
            this.keyFieldBox39.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox39.LabelEnabled = true;
            this.keyFieldBox39.LabelText = "62";
            this.keyFieldBox39.LabelVisible = true;
            this.keyFieldBox39.LabelWidth = 120;
            this.keyFieldBox39.Location = new System.Drawing.Point(242, 88);
            this.keyFieldBox39.Name = "keyFieldBox39";
            this.keyFieldBox39.ParameterText = null;
            this.keyFieldBox39.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox39.TabIndex = 11;
            this.keyFieldBox39.Tag = "54";
            //
            // keyFieldBox60
            //
            this.keyFieldBox60.AllowDrop = true;
            this.keyFieldBox60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox60.BoxEnabled = true;
            this.keyFieldBox60.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox60.LabelEnabled = true;
            this.keyFieldBox60.LabelText = "62";
            this.keyFieldBox60.LabelVisible = true;
            this.keyFieldBox60.LabelWidth = 120;
            this.keyFieldBox60.Location = new System.Drawing.Point(109, 351);
            this.keyFieldBox60.Name = "keyFieldBox60";
            this.keyFieldBox60.ParameterText = null;
            this.keyFieldBox60.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox60.TabIndex = 3;
            this.keyFieldBox60.Tag = "25";
            //
            // keyFieldBox40
            //
            this.keyFieldBox40.AllowDrop = true;
            this.keyFieldBox40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox40.BoxEnabled = true;
            this.keyFieldBox40.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox40.LabelEnabled = true;
            this.keyFieldBox40.LabelText = "62";
            this.keyFieldBox40.LabelVisible = true;
            this.keyFieldBox40.LabelWidth = 120;
            this.keyFieldBox40.Location = new System.Drawing.Point(173, 123);
            this.keyFieldBox40.Name = "keyFieldBox40";
            this.keyFieldBox40.ParameterText = null;
            this.keyFieldBox40.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox40.TabIndex = 7;
            this.keyFieldBox40.Tag = "40";
            //
            // keyFieldBox61
            //
            this.keyFieldBox61.AllowDrop = true;
            this.keyFieldBox61.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox61.BoxEnabled = true;
            this.keyFieldBox61.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox61.LabelEnabled = true;
            this.keyFieldBox61.LabelText = "62";
            this.keyFieldBox61.LabelVisible = true;
            this.keyFieldBox61.LabelWidth = 120;
            this.keyFieldBox61.Location = new System.Drawing.Point(109, 157);
            this.keyFieldBox61.Name = "keyFieldBox61";
            this.keyFieldBox61.ParameterText = null;
            this.keyFieldBox61.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox61.TabIndex = 2;
            this.keyFieldBox61.Tag = "28";
            //
            // keyFieldBox41
            //
            this.keyFieldBox41.AllowDrop = true;
            this.keyFieldBox41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox41.BoxEnabled = true;
            this.keyFieldBox41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox41.LabelEnabled = true;
            this.keyFieldBox41.LabelText = "62";
            this.keyFieldBox41.LabelVisible = true;
            this.keyFieldBox41.LabelWidth = 120;
            this.keyFieldBox41.Location = new System.Drawing.Point(242, 123);
            this.keyFieldBox41.Name = "keyFieldBox41";
            this.keyFieldBox41.ParameterText = null;
            this.keyFieldBox41.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox41.TabIndex = 12;
            this.keyFieldBox41.Tag = "55";
            //
            // keyFieldBox62
            //
            this.keyFieldBox62.AllowDrop = true;
            this.keyFieldBox62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox62.BoxEnabled = true;
            this.keyFieldBox62.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox62.LabelEnabled = true;
            this.keyFieldBox62.LabelText = "62";
            this.keyFieldBox62.LabelVisible = true;
            this.keyFieldBox62.LabelWidth = 120;
            this.keyFieldBox62.Location = new System.Drawing.Point(172, 201);
            this.keyFieldBox62.Name = "keyFieldBox62";
            this.keyFieldBox62.ParameterText = null;
            this.keyFieldBox62.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox62.TabIndex = 24;
            this.keyFieldBox62.Tag = "1";
            //
            // keyFieldBox42
            //
            this.keyFieldBox42.AllowDrop = true;
            this.keyFieldBox42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox42.BoxEnabled = true;
            this.keyFieldBox42.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox42.LabelEnabled = true;
            this.keyFieldBox42.LabelText = "62";
            this.keyFieldBox42.LabelVisible = true;
            this.keyFieldBox42.LabelWidth = 120;
            this.keyFieldBox42.Location = new System.Drawing.Point(173, 158);
            this.keyFieldBox42.Name = "keyFieldBox42";
            this.keyFieldBox42.ParameterText = null;
            this.keyFieldBox42.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox42.TabIndex = 8;
            this.keyFieldBox42.Tag = "41";
            //
            // keyFieldBox48
            //
            this.keyFieldBox48.AllowDrop = true;
            this.keyFieldBox48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox48.BoxEnabled = true;
            this.keyFieldBox48.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox48.LabelEnabled = true;
            this.keyFieldBox48.LabelText = "62";
            this.keyFieldBox48.LabelVisible = true;
            this.keyFieldBox48.LabelWidth = 120;
            this.keyFieldBox48.Location = new System.Drawing.Point(3, 157);
            this.keyFieldBox48.Name = "keyFieldBox48";
            this.keyFieldBox48.ParameterText = null;
            this.keyFieldBox48.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox48.TabIndex = 0;
            this.keyFieldBox48.Tag = "26";
            //
            // keyFieldBox46
            //
            this.keyFieldBox46.AllowDrop = true;
            this.keyFieldBox46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox46.BoxEnabled = true;
            this.keyFieldBox46.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox46.LabelEnabled = true;
            this.keyFieldBox46.LabelText = "62";
            this.keyFieldBox46.LabelVisible = true;
            this.keyFieldBox46.LabelWidth = 120;
            this.keyFieldBox46.Location = new System.Drawing.Point(242, 158);
            this.keyFieldBox46.Name = "keyFieldBox46";
            this.keyFieldBox46.ParameterText = null;
            this.keyFieldBox46.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox46.TabIndex = 13;
            this.keyFieldBox46.Tag = "56";
            //
            // keyFieldBox15
            //
            this.keyFieldBox15.AllowDrop = true;
            this.keyFieldBox15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox15.BoxEnabled = true;
            this.keyFieldBox15.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox15.LabelEnabled = true;
            this.keyFieldBox15.LabelText = "62";
            this.keyFieldBox15.LabelVisible = true;
            this.keyFieldBox15.LabelWidth = 120;
            this.keyFieldBox15.Location = new System.Drawing.Point(379, 411);
            this.keyFieldBox15.Name = "keyFieldBox15";
            this.keyFieldBox15.ParameterText = null;
            this.keyFieldBox15.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox15.TabIndex = 46;
            this.keyFieldBox15.Tag = "15";
            //
            // keyFieldBox58
            //
            this.keyFieldBox58.AllowDrop = true;
            this.keyFieldBox58.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox58.BoxEnabled = true;
            this.keyFieldBox58.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox58.LabelEnabled = true;
            this.keyFieldBox58.LabelText = "62";
            this.keyFieldBox58.LabelVisible = true;
            this.keyFieldBox58.LabelWidth = 120;
            this.keyFieldBox58.Location = new System.Drawing.Point(172, 446);
            this.keyFieldBox58.Name = "keyFieldBox58";
            this.keyFieldBox58.ParameterText = null;
            this.keyFieldBox58.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox58.TabIndex = 31;
            this.keyFieldBox58.Tag = "8";
            //
            // keyFieldBox57
            //
            this.keyFieldBox57.AllowDrop = true;
            this.keyFieldBox57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox57.BoxEnabled = true;
            this.keyFieldBox57.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox57.LabelEnabled = true;
            this.keyFieldBox57.LabelText = "62";
            this.keyFieldBox57.LabelVisible = true;
            this.keyFieldBox57.LabelWidth = 120;
            this.keyFieldBox57.Location = new System.Drawing.Point(172, 271);
            this.keyFieldBox57.Name = "keyFieldBox57";
            this.keyFieldBox57.ParameterText = null;
            this.keyFieldBox57.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox57.TabIndex = 26;
            this.keyFieldBox57.Tag = "3";
            //
            // keyFieldBox43
            //
            this.keyFieldBox43.AllowDrop = true;
            this.keyFieldBox43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox43.BoxEnabled = true;
            this.keyFieldBox43.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox43.LabelEnabled = true;
            this.keyFieldBox43.LabelText = "62";
            this.keyFieldBox43.LabelVisible = true;
            this.keyFieldBox43.LabelWidth = 120;
            this.keyFieldBox43.Location = new System.Drawing.Point(276, 340);
            this.keyFieldBox43.Name = "keyFieldBox43";
            this.keyFieldBox43.ParameterText = null;
            this.keyFieldBox43.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox43.TabIndex = 36;
            this.keyFieldBox43.Tag = "21";
            //
            // keyFieldBox55
            //
            this.keyFieldBox55.AllowDrop = true;
            this.keyFieldBox55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox55.BoxEnabled = true;
            this.keyFieldBox55.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox55.LabelEnabled = true;
            this.keyFieldBox55.LabelText = "62";
            this.keyFieldBox55.LabelVisible = true;
            this.keyFieldBox55.LabelWidth = 120;
            this.keyFieldBox55.Location = new System.Drawing.Point(172, 306);
            this.keyFieldBox55.Name = "keyFieldBox55";
            this.keyFieldBox55.ParameterText = null;
            this.keyFieldBox55.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox55.TabIndex = 27;
            this.keyFieldBox55.Tag = "4";
            //
            // keyFieldBox44
            //
            this.keyFieldBox44.AllowDrop = true;
            this.keyFieldBox44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox44.BoxEnabled = true;
            this.keyFieldBox44.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox44.LabelEnabled = true;
            this.keyFieldBox44.LabelText = "62";
            this.keyFieldBox44.LabelVisible = true;
            this.keyFieldBox44.LabelWidth = 120;
            this.keyFieldBox44.Location = new System.Drawing.Point(276, 445);
            this.keyFieldBox44.Name = "keyFieldBox44";
            this.keyFieldBox44.ParameterText = null;
            this.keyFieldBox44.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox44.TabIndex = 39;
            this.keyFieldBox44.Tag = "24";
            //
            // keyFieldBox20
            //
            this.keyFieldBox20.AllowDrop = true;
            this.keyFieldBox20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox20.BoxEnabled = true;
            this.keyFieldBox20.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox20.LabelEnabled = true;
            this.keyFieldBox20.LabelText = "62";
            this.keyFieldBox20.LabelVisible = true;
            this.keyFieldBox20.LabelWidth = 120;
            this.keyFieldBox20.Location = new System.Drawing.Point(379, 341);
            this.keyFieldBox20.Name = "keyFieldBox20";
            this.keyFieldBox20.ParameterText = null;
            this.keyFieldBox20.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox20.TabIndex = 44;
            this.keyFieldBox20.Tag = "13";
            //
            // keyFieldBox53
            //
            this.keyFieldBox53.AllowDrop = true;
            this.keyFieldBox53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox53.BoxEnabled = true;
            this.keyFieldBox53.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox53.LabelEnabled = true;
            this.keyFieldBox53.LabelText = "62";
            this.keyFieldBox53.LabelVisible = true;
            this.keyFieldBox53.LabelWidth = 120;
            this.keyFieldBox53.Location = new System.Drawing.Point(172, 411);
            this.keyFieldBox53.Name = "keyFieldBox53";
            this.keyFieldBox53.ParameterText = null;
            this.keyFieldBox53.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox53.TabIndex = 30;
            this.keyFieldBox53.Tag = "7";
            //
            // keyFieldBox21
            //
            this.keyFieldBox21.AllowDrop = true;
            this.keyFieldBox21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox21.BoxEnabled = true;
            this.keyFieldBox21.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox21.LabelEnabled = true;
            this.keyFieldBox21.LabelText = "62";
            this.keyFieldBox21.LabelVisible = true;
            this.keyFieldBox21.LabelWidth = 120;
            this.keyFieldBox21.Location = new System.Drawing.Point(379, 376);
            this.keyFieldBox21.Name = "keyFieldBox21";
            this.keyFieldBox21.ParameterText = null;
            this.keyFieldBox21.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox21.TabIndex = 45;
            this.keyFieldBox21.Tag = "14";
            //
            // keyFieldBox45
            //
            this.keyFieldBox45.AllowDrop = true;
            this.keyFieldBox45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox45.BoxEnabled = true;
            this.keyFieldBox45.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox45.LabelEnabled = true;
            this.keyFieldBox45.LabelText = "62";
            this.keyFieldBox45.LabelVisible = true;
            this.keyFieldBox45.LabelWidth = 120;
            this.keyFieldBox45.Location = new System.Drawing.Point(172, 376);
            this.keyFieldBox45.Name = "keyFieldBox45";
            this.keyFieldBox45.ParameterText = null;
            this.keyFieldBox45.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox45.TabIndex = 29;
            this.keyFieldBox45.Tag = "6";
            //
            // keyFieldBox49
            //
            this.keyFieldBox49.AllowDrop = true;
            this.keyFieldBox49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox49.BoxEnabled = true;
            this.keyFieldBox49.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox49.LabelEnabled = true;
            this.keyFieldBox49.LabelText = "62";
            this.keyFieldBox49.LabelVisible = true;
            this.keyFieldBox49.LabelWidth = 120;
            this.keyFieldBox49.Location = new System.Drawing.Point(276, 410);
            this.keyFieldBox49.Name = "keyFieldBox49";
            this.keyFieldBox49.ParameterText = null;
            this.keyFieldBox49.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox49.TabIndex = 38;
            this.keyFieldBox49.Tag = "23";
            //
            // keyFieldBox52
            //
            this.keyFieldBox52.AllowDrop = true;
            this.keyFieldBox52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox52.BoxEnabled = true;
            this.keyFieldBox52.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox52.LabelEnabled = true;
            this.keyFieldBox52.LabelText = "62";
            this.keyFieldBox52.LabelVisible = true;
            this.keyFieldBox52.LabelWidth = 120;
            this.keyFieldBox52.Location = new System.Drawing.Point(172, 236);
            this.keyFieldBox52.Name = "keyFieldBox52";
            this.keyFieldBox52.ParameterText = null;
            this.keyFieldBox52.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox52.TabIndex = 25;
            this.keyFieldBox52.Tag = "2";
            //
            // keyFieldBox24
            //
            this.keyFieldBox24.AllowDrop = true;
            this.keyFieldBox24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox24.BoxEnabled = true;
            this.keyFieldBox24.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox24.LabelEnabled = true;
            this.keyFieldBox24.LabelText = "62";
            this.keyFieldBox24.LabelVisible = true;
            this.keyFieldBox24.LabelWidth = 120;
            this.keyFieldBox24.Location = new System.Drawing.Point(379, 306);
            this.keyFieldBox24.Name = "keyFieldBox24";
            this.keyFieldBox24.ParameterText = null;
            this.keyFieldBox24.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox24.TabIndex = 43;
            this.keyFieldBox24.Tag = "12";
            //
            // keyFieldBox50
            //
            this.keyFieldBox50.AllowDrop = true;
            this.keyFieldBox50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox50.BoxEnabled = true;
            this.keyFieldBox50.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox50.LabelEnabled = true;
            this.keyFieldBox50.LabelText = "62";
            this.keyFieldBox50.LabelVisible = true;
            this.keyFieldBox50.LabelWidth = 120;
            this.keyFieldBox50.Location = new System.Drawing.Point(276, 200);
            this.keyFieldBox50.Name = "keyFieldBox50";
            this.keyFieldBox50.ParameterText = null;
            this.keyFieldBox50.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox50.TabIndex = 32;
            this.keyFieldBox50.Tag = "17";
            //
            // keyFieldBox51
            //
            this.keyFieldBox51.AllowDrop = true;
            this.keyFieldBox51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox51.BoxEnabled = true;
            this.keyFieldBox51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox51.LabelEnabled = true;
            this.keyFieldBox51.LabelText = "62";
            this.keyFieldBox51.LabelVisible = true;
            this.keyFieldBox51.LabelWidth = 120;
            this.keyFieldBox51.Location = new System.Drawing.Point(276, 305);
            this.keyFieldBox51.Name = "keyFieldBox51";
            this.keyFieldBox51.ParameterText = null;
            this.keyFieldBox51.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox51.TabIndex = 35;
            this.keyFieldBox51.Tag = "20";
            //
            // keyFieldBox47
            //
            this.keyFieldBox47.AllowDrop = true;
            this.keyFieldBox47.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox47.BoxEnabled = true;
            this.keyFieldBox47.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox47.LabelEnabled = true;
            this.keyFieldBox47.LabelText = "62";
            this.keyFieldBox47.LabelVisible = true;
            this.keyFieldBox47.LabelWidth = 120;
            this.keyFieldBox47.Location = new System.Drawing.Point(172, 341);
            this.keyFieldBox47.Name = "keyFieldBox47";
            this.keyFieldBox47.ParameterText = null;
            this.keyFieldBox47.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox47.TabIndex = 28;
            this.keyFieldBox47.Tag = "5";
            //
            // keyFieldBox54
            //
            this.keyFieldBox54.AllowDrop = true;
            this.keyFieldBox54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox54.BoxEnabled = true;
            this.keyFieldBox54.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox54.LabelEnabled = true;
            this.keyFieldBox54.LabelText = "62";
            this.keyFieldBox54.LabelVisible = true;
            this.keyFieldBox54.LabelWidth = 120;
            this.keyFieldBox54.Location = new System.Drawing.Point(276, 375);
            this.keyFieldBox54.Name = "keyFieldBox54";
            this.keyFieldBox54.ParameterText = null;
            this.keyFieldBox54.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox54.TabIndex = 37;
            this.keyFieldBox54.Tag = "22";
            //
            // keyFieldBox28
            //
            this.keyFieldBox28.AllowDrop = true;
            this.keyFieldBox28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox28.BoxEnabled = true;
            this.keyFieldBox28.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox28.LabelEnabled = true;
            this.keyFieldBox28.LabelText = "62";
            this.keyFieldBox28.LabelVisible = true;
            this.keyFieldBox28.LabelWidth = 120;
            this.keyFieldBox28.Location = new System.Drawing.Point(379, 271);
            this.keyFieldBox28.Name = "keyFieldBox28";
            this.keyFieldBox28.ParameterText = null;
            this.keyFieldBox28.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox28.TabIndex = 42;
            this.keyFieldBox28.Tag = "11";
            //
            // keyFieldBox59
            //
            this.keyFieldBox59.AllowDrop = true;
            this.keyFieldBox59.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox59.BoxEnabled = true;
            this.keyFieldBox59.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox59.LabelEnabled = true;
            this.keyFieldBox59.LabelText = "62";
            this.keyFieldBox59.LabelVisible = true;
            this.keyFieldBox59.LabelWidth = 120;
            this.keyFieldBox59.Location = new System.Drawing.Point(276, 270);
            this.keyFieldBox59.Name = "keyFieldBox59";
            this.keyFieldBox59.ParameterText = null;
            this.keyFieldBox59.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox59.TabIndex = 34;
            this.keyFieldBox59.Tag = "19";
            //
            // keyFieldBox56
            //
            this.keyFieldBox56.AllowDrop = true;
            this.keyFieldBox56.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox56.BoxEnabled = true;
            this.keyFieldBox56.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox56.LabelEnabled = true;
            this.keyFieldBox56.LabelText = "62";
            this.keyFieldBox56.LabelVisible = true;
            this.keyFieldBox56.LabelWidth = 120;
            this.keyFieldBox56.Location = new System.Drawing.Point(276, 235);
            this.keyFieldBox56.Name = "keyFieldBox56";
            this.keyFieldBox56.ParameterText = null;
            this.keyFieldBox56.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox56.TabIndex = 33;
            this.keyFieldBox56.Tag = "18";
            //
            // keyFieldBox31
            //
            this.keyFieldBox31.AllowDrop = true;
            this.keyFieldBox31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox31.BoxEnabled = true;
            this.keyFieldBox31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox31.LabelEnabled = true;
            this.keyFieldBox31.LabelText = "62";
            this.keyFieldBox31.LabelVisible = true;
            this.keyFieldBox31.LabelWidth = 120;
            this.keyFieldBox31.Location = new System.Drawing.Point(379, 201);
            this.keyFieldBox31.Name = "keyFieldBox31";
            this.keyFieldBox31.ParameterText = null;
            this.keyFieldBox31.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox31.TabIndex = 40;
            this.keyFieldBox31.Tag = "9";
            //
            // keyFieldBox32
            //
            this.keyFieldBox32.AllowDrop = true;
            this.keyFieldBox32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox32.BoxEnabled = true;
            this.keyFieldBox32.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox32.LabelEnabled = true;
            this.keyFieldBox32.LabelText = "62";
            this.keyFieldBox32.LabelVisible = true;
            this.keyFieldBox32.LabelWidth = 120;
            this.keyFieldBox32.Location = new System.Drawing.Point(379, 236);
            this.keyFieldBox32.Name = "keyFieldBox32";
            this.keyFieldBox32.ParameterText = null;
            this.keyFieldBox32.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox32.TabIndex = 41;
            this.keyFieldBox32.Tag = "10";
            //
            // tabExecutive1
            //
            this.tabExecutive1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabExecutive1.BackgroundImage")));
            this.tabExecutive1.Controls.Add(this.k417);
            this.tabExecutive1.Controls.Add(this.k397);
            this.tabExecutive1.Controls.Add(this.kX37);
            this.tabExecutive1.Controls.Add(this.k427);
            this.tabExecutive1.Controls.Add(this.k407);
            this.tabExecutive1.Controls.Add(this.k398);
            this.tabExecutive1.Controls.Add(this.keyFieldBox3);
            this.tabExecutive1.Controls.Add(this.k418);
            this.tabExecutive1.Controls.Add(this.k388);
            this.tabExecutive1.Controls.Add(this.k428);
            this.tabExecutive1.Controls.Add(this.keyFieldBox2);
            this.tabExecutive1.Controls.Add(this.k408);
            this.tabExecutive1.Controls.Add(this.k399);
            this.tabExecutive1.Controls.Add(this.k389);
            this.tabExecutive1.Controls.Add(this.keyFieldBox1);
            this.tabExecutive1.Controls.Add(this.keyFieldBox6);
            this.tabExecutive1.Controls.Add(this.k419);
            this.tabExecutive1.Controls.Add(this.k409);
            this.tabExecutive1.Controls.Add(this.k436);
            this.tabExecutive1.Controls.Add(this.keyFieldBox5);
            this.tabExecutive1.Controls.Add(this.k429);
            this.tabExecutive1.Controls.Add(this.k390);
            this.tabExecutive1.Controls.Add(this.k426);
            this.tabExecutive1.Controls.Add(this.keyFieldBox4);
            this.tabExecutive1.Controls.Add(this.k400);
            this.tabExecutive1.Controls.Add(this.k410);
            this.tabExecutive1.Controls.Add(this.k435);
            this.tabExecutive1.Controls.Add(this.k414);
            this.tabExecutive1.Controls.Add(this.k420);
            this.tabExecutive1.Controls.Add(this.k391);
            this.tabExecutive1.Controls.Add(this.k425);
            this.tabExecutive1.Controls.Add(this.k404);
            this.tabExecutive1.Controls.Add(this.k430);
            this.tabExecutive1.Controls.Add(this.k416);
            this.tabExecutive1.Controls.Add(this.k434);
            this.tabExecutive1.Controls.Add(this.k394);
            this.tabExecutive1.Controls.Add(this.k421);
            this.tabExecutive1.Controls.Add(this.k401);
            this.tabExecutive1.Controls.Add(this.k424);
            this.tabExecutive1.Controls.Add(this.k413);
            this.tabExecutive1.Controls.Add(this.k431);
            this.tabExecutive1.Controls.Add(this.k406);
            this.tabExecutive1.Controls.Add(this.k433);
            this.tabExecutive1.Controls.Add(this.k395);
            this.tabExecutive1.Controls.Add(this.k422);
            this.tabExecutive1.Controls.Add(this.k411);
            this.tabExecutive1.Controls.Add(this.k423);
            this.tabExecutive1.Controls.Add(this.k403);
            this.tabExecutive1.Controls.Add(this.k432);
            this.tabExecutive1.Controls.Add(this.k396);
            this.tabExecutive1.Controls.Add(this.k405);
            this.tabExecutive1.Controls.Add(this.k392);
            this.tabExecutive1.Controls.Add(this.k393);
            this.tabExecutive1.Controls.Add(this.k402);
            this.tabExecutive1.Controls.Add(this.k415);
            this.tabExecutive1.Controls.Add(this.k412);
            this.tabExecutive1.Location = new System.Drawing.Point(4, 22);
            this.tabExecutive1.Name = "tabExecutive1";
            this.tabExecutive1.Size = new System.Drawing.Size(440, 481);
            this.tabExecutive1.TabIndex = 3;
            this.tabExecutive1.Text = "5930";
            this.tabExecutive1.ToolTipText = "ICON 5930 Type";
            this.tabExecutive1.UseVisualStyleBackColor = true;
            //
            // k417
            //
            this.k417.AllowDrop = true;
            this.k417.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k417.BoxEnabled = true;
            this.k417.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k417.LabelEnabled = true;
            this.k417.LabelText = "62";
            this.k417.LabelVisible = true;
            this.k417.LabelWidth = 120;
            this.k417.Location = new System.Drawing.Point(312, 23);
            this.k417.Name = "k417";
            this.k417.ParameterText = null;
            this.k417.Size = new System.Drawing.Size(49, 35);
            this.k417.TabIndex = 30;
            this.k417.Tag = "67";
            //
            // k397
            //
            this.k397.AllowDrop = true;
            this.k397.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k397.BoxEnabled = true;
            this.k397.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k397.LabelEnabled = true;
            this.k397.LabelText = "62";
            this.k397.LabelVisible = true;
            this.k397.LabelWidth = 120;
            this.k397.Location = new System.Drawing.Point(379, 373);
            this.k397.Name = "k397";
            this.k397.ParameterText = null;
            this.k397.Size = new System.Drawing.Size(49, 35);
            this.k397.TabIndex = 53;
            this.k397.Tag = "92";
            //
            // kX37
            //
            this.kX37.AllowDrop = true;
            this.kX37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.kX37.BoxEnabled = true;
            this.kX37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.kX37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kX37.LabelEnabled = true;
            this.kX37.LabelText = "62";
            this.kX37.LabelVisible = true;
            this.kX37.LabelWidth = 120;
            this.kX37.Location = new System.Drawing.Point(177, 23);
            this.kX37.Name = "kX37";
            this.kX37.ParameterText = null;
            this.kX37.Size = new System.Drawing.Size(49, 35);
            this.kX37.TabIndex = 4;
            this.kX37.Tag = "37";
            //
            // k427
            //
            this.k427.AllowDrop = true;
            this.k427.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k427.BoxEnabled = true;
            this.k427.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k427.LabelEnabled = true;
            this.k427.LabelText = "62";
            this.k427.LabelVisible = true;
            this.k427.LabelWidth = 120;
            this.k427.Location = new System.Drawing.Point(379, 23);
            this.k427.Name = "k427";
            this.k427.ParameterText = null;
            this.k427.Size = new System.Drawing.Size(49, 35);
            this.k427.TabIndex = 43;
            this.k427.Tag = "82";
            //
            // k407
            //
            this.k407.AllowDrop = true;
            this.k407.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k407.BoxEnabled = true;
            this.k407.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k407.LabelEnabled = true;
            this.k407.LabelText = "62";
            this.k407.LabelVisible = true;
            this.k407.LabelWidth = 120;
            this.k407.Location = new System.Drawing.Point(246, 23);
            this.k407.Name = "k407";
            this.k407.ParameterText = null;
            this.k407.Size = new System.Drawing.Size(49, 35);
            this.k407.TabIndex = 17;
            this.k407.Tag = "52";
            //
            // k398
            //
            this.k398.AllowDrop = true;
            this.k398.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k398.BoxEnabled = true;
            this.k398.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k398.LabelEnabled = true;
            this.k398.LabelText = "62";
            this.k398.LabelVisible = true;
            this.k398.LabelWidth = 120;
            this.k398.Location = new System.Drawing.Point(312, 443);
            this.k398.Name = "k398";
            this.k398.ParameterText = null;
            this.k398.Size = new System.Drawing.Size(49, 35);
            this.k398.TabIndex = 42;
            this.k398.Tag = "79";
            //
            // keyFieldBox3
            //
            this.keyFieldBox3.AllowDrop = true;
            this.keyFieldBox3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox3.BoxEnabled = true;
            this.keyFieldBox3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox3.LabelEnabled = true;
            this.keyFieldBox3.LabelText = "62";
            this.keyFieldBox3.LabelVisible = true;
            this.keyFieldBox3.LabelWidth = 120;
            this.keyFieldBox3.Location = new System.Drawing.Point(58, 148);
            this.keyFieldBox3.Name = "keyFieldBox3";
            this.keyFieldBox3.ParameterText = null;
            this.keyFieldBox3.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox3.TabIndex = 1;
            this.keyFieldBox3.Tag = "27";
            //
            // k418
            //
            this.k418.AllowDrop = true;
            this.k418.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k418.BoxEnabled = true;
            this.k418.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k418.LabelEnabled = true;
            this.k418.LabelText = "62";
            this.k418.LabelVisible = true;
            this.k418.LabelWidth = 120;
            this.k418.Location = new System.Drawing.Point(312, 58);
            this.k418.Name = "k418";
            this.k418.ParameterText = null;
            this.k418.Size = new System.Drawing.Size(49, 35);
            this.k418.TabIndex = 31;
            this.k418.Tag = "68";
            //
            // k388
            //
            this.k388.AllowDrop = true;
            this.k388.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k388.BoxEnabled = true;
            this.k388.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k388.LabelEnabled = true;
            this.k388.LabelText = "62";
            this.k388.LabelVisible = true;
            this.k388.LabelWidth = 120;
            this.k388.Location = new System.Drawing.Point(177, 58);
            this.k388.Name = "k388";
            this.k388.ParameterText = null;
            this.k388.Size = new System.Drawing.Size(49, 35);
            this.k388.TabIndex = 5;
            this.k388.Tag = "38";
            //
            // k428
            //
            this.k428.AllowDrop = true;
            this.k428.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k428.BoxEnabled = true;
            this.k428.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k428.LabelEnabled = true;
            this.k428.LabelText = "62";
            this.k428.LabelVisible = true;
            this.k428.LabelWidth = 120;
            this.k428.Location = new System.Drawing.Point(379, 58);
            this.k428.Name = "k428";
            this.k428.ParameterText = null;
            this.k428.Size = new System.Drawing.Size(49, 35);
            this.k428.TabIndex = 44;
            this.k428.Tag = "83";
            //
            // keyFieldBox2
            //
            this.keyFieldBox2.AllowDrop = true;
            this.keyFieldBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox2.BoxEnabled = true;
            this.keyFieldBox2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox2.LabelEnabled = true;
            this.keyFieldBox2.LabelText = "62";
            this.keyFieldBox2.LabelVisible = true;
            this.keyFieldBox2.LabelWidth = 120;
            this.keyFieldBox2.Location = new System.Drawing.Point(379, 443);
            this.keyFieldBox2.Name = "keyFieldBox2";
            this.keyFieldBox2.ParameterText = null;
            this.keyFieldBox2.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox2.TabIndex = 55;
            this.keyFieldBox2.Tag = "94";
            //
            // k408
            //
            this.k408.AllowDrop = true;
            this.k408.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k408.BoxEnabled = true;
            this.k408.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k408.LabelEnabled = true;
            this.k408.LabelText = "62";
            this.k408.LabelVisible = true;
            this.k408.LabelWidth = 120;
            this.k408.Location = new System.Drawing.Point(246, 58);
            this.k408.Name = "k408";
            this.k408.ParameterText = null;
            this.k408.Size = new System.Drawing.Size(49, 35);
            this.k408.TabIndex = 18;
            this.k408.Tag = "53";
            //
            // k399
            //
            this.k399.AllowDrop = true;
            this.k399.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k399.BoxEnabled = true;
            this.k399.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k399.LabelEnabled = true;
            this.k399.LabelText = "62";
            this.k399.LabelVisible = true;
            this.k399.LabelWidth = 120;
            this.k399.Location = new System.Drawing.Point(312, 408);
            this.k399.Name = "k399";
            this.k399.ParameterText = null;
            this.k399.Size = new System.Drawing.Size(49, 35);
            this.k399.TabIndex = 41;
            this.k399.Tag = "78";
            //
            // k389
            //
            this.k389.AllowDrop = true;
            this.k389.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k389.BoxEnabled = true;
            this.k389.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k389.LabelEnabled = true;
            this.k389.LabelText = "62";
            this.k389.LabelVisible = true;
            this.k389.LabelWidth = 120;
            this.k389.Location = new System.Drawing.Point(177, 93);
            this.k389.Name = "k389";
            this.k389.ParameterText = null;
            this.k389.Size = new System.Drawing.Size(49, 35);
            this.k389.TabIndex = 6;
            this.k389.Tag = "39";
            //
            // keyFieldBox1
            //
            this.keyFieldBox1.AllowDrop = true;
            this.keyFieldBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox1.BoxEnabled = true;
            this.keyFieldBox1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox1.LabelEnabled = true;
            this.keyFieldBox1.LabelText = "62";
            this.keyFieldBox1.LabelVisible = true;
            this.keyFieldBox1.LabelWidth = 120;
            this.keyFieldBox1.Location = new System.Drawing.Point(379, 408);
            this.keyFieldBox1.Name = "keyFieldBox1";
            this.keyFieldBox1.ParameterText = null;
            this.keyFieldBox1.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox1.TabIndex = 54;
            this.keyFieldBox1.Tag = "93";
            //
            // keyFieldBox6
            //
            this.keyFieldBox6.AllowDrop = true;
            this.keyFieldBox6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox6.BoxEnabled = true;
            this.keyFieldBox6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox6.LabelEnabled = true;
            this.keyFieldBox6.LabelText = "62";
            this.keyFieldBox6.LabelVisible = true;
            this.keyFieldBox6.LabelWidth = 120;
            this.keyFieldBox6.Location = new System.Drawing.Point(113, 349);
            this.keyFieldBox6.Name = "keyFieldBox6";
            this.keyFieldBox6.ParameterText = null;
            this.keyFieldBox6.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox6.TabIndex = 3;
            this.keyFieldBox6.Tag = "25";
            //
            // k419
            //
            this.k419.AllowDrop = true;
            this.k419.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k419.BoxEnabled = true;
            this.k419.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k419.LabelEnabled = true;
            this.k419.LabelText = "62";
            this.k419.LabelVisible = true;
            this.k419.LabelWidth = 120;
            this.k419.Location = new System.Drawing.Point(312, 93);
            this.k419.Name = "k419";
            this.k419.ParameterText = null;
            this.k419.Size = new System.Drawing.Size(49, 35);
            this.k419.TabIndex = 32;
            this.k419.Tag = "69";
            //
            // k409
            //
            this.k409.AllowDrop = true;
            this.k409.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k409.BoxEnabled = true;
            this.k409.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k409.LabelEnabled = true;
            this.k409.LabelText = "62";
            this.k409.LabelVisible = true;
            this.k409.LabelWidth = 120;
            this.k409.Location = new System.Drawing.Point(246, 93);
            this.k409.Name = "k409";
            this.k409.ParameterText = null;
            this.k409.Size = new System.Drawing.Size(49, 35);
            this.k409.TabIndex = 19;
            this.k409.Tag = "54";
            //
            // k436
            //
            this.k436.AllowDrop = true;
            this.k436.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k436.BoxEnabled = true;
            this.k436.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k436.LabelEnabled = true;
            this.k436.LabelText = "62";
            this.k436.LabelVisible = true;
            this.k436.LabelWidth = 120;
            this.k436.Location = new System.Drawing.Point(379, 338);
            this.k436.Name = "k436";
            this.k436.ParameterText = null;
            this.k436.Size = new System.Drawing.Size(49, 35);
            this.k436.TabIndex = 52;
            this.k436.Tag = "91";
            //
            // keyFieldBox5
            //
            this.keyFieldBox5.AllowDrop = true;
            this.keyFieldBox5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox5.BoxEnabled = true;
            this.keyFieldBox5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox5.LabelEnabled = true;
            this.keyFieldBox5.LabelText = "62";
            this.keyFieldBox5.LabelVisible = true;
            this.keyFieldBox5.LabelWidth = 120;
            this.keyFieldBox5.Location = new System.Drawing.Point(113, 148);
            this.keyFieldBox5.Name = "keyFieldBox5";
            this.keyFieldBox5.ParameterText = null;
            this.keyFieldBox5.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox5.TabIndex = 2;
            this.keyFieldBox5.Tag = "28";
            //
            // k429
            //
            this.k429.AllowDrop = true;
            this.k429.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k429.BoxEnabled = true;
            this.k429.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k429.LabelEnabled = true;
            this.k429.LabelText = "62";
            this.k429.LabelVisible = true;
            this.k429.LabelWidth = 120;
            this.k429.Location = new System.Drawing.Point(379, 93);
            this.k429.Name = "k429";
            this.k429.ParameterText = null;
            this.k429.Size = new System.Drawing.Size(49, 35);
            this.k429.TabIndex = 45;
            this.k429.Tag = "84";
            //
            // k390
            //
            this.k390.AllowDrop = true;
            this.k390.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k390.BoxEnabled = true;
            this.k390.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k390.LabelEnabled = true;
            this.k390.LabelText = "62";
            this.k390.LabelVisible = true;
            this.k390.LabelWidth = 120;
            this.k390.Location = new System.Drawing.Point(177, 128);
            this.k390.Name = "k390";
            this.k390.ParameterText = null;
            this.k390.Size = new System.Drawing.Size(49, 35);
            this.k390.TabIndex = 7;
            this.k390.Tag = "40";
            //
            // k426
            //
            this.k426.AllowDrop = true;
            this.k426.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k426.BoxEnabled = true;
            this.k426.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k426.LabelEnabled = true;
            this.k426.LabelText = "62";
            this.k426.LabelVisible = true;
            this.k426.LabelWidth = 120;
            this.k426.Location = new System.Drawing.Point(312, 338);
            this.k426.Name = "k426";
            this.k426.ParameterText = null;
            this.k426.Size = new System.Drawing.Size(49, 35);
            this.k426.TabIndex = 39;
            this.k426.Tag = "76";
            //
            // keyFieldBox4
            //
            this.keyFieldBox4.AllowDrop = true;
            this.keyFieldBox4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox4.BoxEnabled = true;
            this.keyFieldBox4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox4.LabelEnabled = true;
            this.keyFieldBox4.LabelText = "62";
            this.keyFieldBox4.LabelVisible = true;
            this.keyFieldBox4.LabelWidth = 120;
            this.keyFieldBox4.Location = new System.Drawing.Point(3, 148);
            this.keyFieldBox4.Name = "keyFieldBox4";
            this.keyFieldBox4.ParameterText = null;
            this.keyFieldBox4.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox4.TabIndex = 0;
            this.keyFieldBox4.Tag = "26";
            //
            // k400
            //
            this.k400.AllowDrop = true;
            this.k400.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k400.BoxEnabled = true;
            this.k400.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k400.LabelEnabled = true;
            this.k400.LabelText = "62";
            this.k400.LabelVisible = true;
            this.k400.LabelWidth = 120;
            this.k400.Location = new System.Drawing.Point(312, 373);
            this.k400.Name = "k400";
            this.k400.ParameterText = null;
            this.k400.Size = new System.Drawing.Size(49, 35);
            this.k400.TabIndex = 40;
            this.k400.Tag = "77";
            //
            // k410
            //
            this.k410.AllowDrop = true;
            this.k410.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k410.BoxEnabled = true;
            this.k410.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k410.LabelEnabled = true;
            this.k410.LabelText = "62";
            this.k410.LabelVisible = true;
            this.k410.LabelWidth = 120;
            this.k410.Location = new System.Drawing.Point(246, 128);
            this.k410.Name = "k410";
            this.k410.ParameterText = null;
            this.k410.Size = new System.Drawing.Size(49, 35);
            this.k410.TabIndex = 20;
            this.k410.Tag = "55";
            //
            // k435
            //
            this.k435.AllowDrop = true;
            this.k435.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k435.BoxEnabled = true;
            this.k435.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k435.LabelEnabled = true;
            this.k435.LabelText = "62";
            this.k435.LabelVisible = true;
            this.k435.LabelWidth = 120;
            this.k435.Location = new System.Drawing.Point(379, 303);
            this.k435.Name = "k435";
            this.k435.ParameterText = null;
            this.k435.Size = new System.Drawing.Size(49, 35);
            this.k435.TabIndex = 51;
            this.k435.Tag = "90";
            //
            // k414
            //
            this.k414.AllowDrop = true;
            this.k414.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k414.BoxEnabled = true;
            this.k414.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k414.LabelEnabled = true;
            this.k414.LabelText = "62";
            this.k414.LabelVisible = true;
            this.k414.LabelWidth = 120;
            this.k414.Location = new System.Drawing.Point(246, 268);
            this.k414.Name = "k414";
            this.k414.ParameterText = null;
            this.k414.Size = new System.Drawing.Size(49, 35);
            this.k414.TabIndex = 24;
            this.k414.Tag = "59";
            //
            // k420
            //
            this.k420.AllowDrop = true;
            this.k420.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k420.BoxEnabled = true;
            this.k420.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k420.LabelEnabled = true;
            this.k420.LabelText = "62";
            this.k420.LabelVisible = true;
            this.k420.LabelWidth = 120;
            this.k420.Location = new System.Drawing.Point(312, 128);
            this.k420.Name = "k420";
            this.k420.ParameterText = null;
            this.k420.Size = new System.Drawing.Size(49, 35);
            this.k420.TabIndex = 33;
            this.k420.Tag = "70";
            //
            // k391
            //
            this.k391.AllowDrop = true;
            this.k391.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k391.BoxEnabled = true;
            this.k391.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k391.LabelEnabled = true;
            this.k391.LabelText = "62";
            this.k391.LabelVisible = true;
            this.k391.LabelWidth = 120;
            this.k391.Location = new System.Drawing.Point(177, 163);
            this.k391.Name = "k391";
            this.k391.ParameterText = null;
            this.k391.Size = new System.Drawing.Size(49, 35);
            this.k391.TabIndex = 8;
            this.k391.Tag = "41";
            //
            // k425
            //
            this.k425.AllowDrop = true;
            this.k425.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k425.BoxEnabled = true;
            this.k425.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k425.LabelEnabled = true;
            this.k425.LabelText = "62";
            this.k425.LabelVisible = true;
            this.k425.LabelWidth = 120;
            this.k425.Location = new System.Drawing.Point(312, 303);
            this.k425.Name = "k425";
            this.k425.ParameterText = null;
            this.k425.Size = new System.Drawing.Size(49, 35);
            this.k425.TabIndex = 38;
            this.k425.Tag = "75";
            //
            // k404
            //
            this.k404.AllowDrop = true;
            this.k404.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k404.BoxEnabled = true;
            this.k404.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k404.LabelEnabled = true;
            this.k404.LabelText = "62";
            this.k404.LabelVisible = true;
            this.k404.LabelWidth = 120;
            this.k404.Location = new System.Drawing.Point(177, 443);
            this.k404.Name = "k404";
            this.k404.ParameterText = null;
            this.k404.Size = new System.Drawing.Size(49, 35);
            this.k404.TabIndex = 16;
            this.k404.Tag = "49";
            //
            // k430
            //
            this.k430.AllowDrop = true;
            this.k430.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k430.BoxEnabled = true;
            this.k430.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k430.LabelEnabled = true;
            this.k430.LabelText = "62";
            this.k430.LabelVisible = true;
            this.k430.LabelWidth = 120;
            this.k430.Location = new System.Drawing.Point(379, 128);
            this.k430.Name = "k430";
            this.k430.ParameterText = null;
            this.k430.Size = new System.Drawing.Size(49, 35);
            this.k430.TabIndex = 46;
            this.k430.Tag = "85";
            //
            // k416
            //
            this.k416.AllowDrop = true;
            this.k416.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k416.BoxEnabled = true;
            this.k416.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k416.LabelEnabled = true;
            this.k416.LabelText = "62";
            this.k416.LabelVisible = true;
            this.k416.LabelWidth = 120;
            this.k416.Location = new System.Drawing.Point(246, 338);
            this.k416.Name = "k416";
            this.k416.ParameterText = null;
            this.k416.Size = new System.Drawing.Size(49, 35);
            this.k416.TabIndex = 26;
            this.k416.Tag = "61";
            //
            // k434
            //
            this.k434.AllowDrop = true;
            this.k434.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k434.BoxEnabled = true;
            this.k434.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k434.LabelEnabled = true;
            this.k434.LabelText = "62";
            this.k434.LabelVisible = true;
            this.k434.LabelWidth = 120;
            this.k434.Location = new System.Drawing.Point(379, 268);
            this.k434.Name = "k434";
            this.k434.ParameterText = null;
            this.k434.Size = new System.Drawing.Size(49, 35);
            this.k434.TabIndex = 50;
            this.k434.Tag = "89";
            //
            // k394
            //
            this.k394.AllowDrop = true;
            this.k394.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k394.BoxEnabled = true;
            this.k394.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k394.LabelEnabled = true;
            this.k394.LabelText = "62";
            this.k394.LabelVisible = true;
            this.k394.LabelWidth = 120;
            this.k394.Location = new System.Drawing.Point(177, 268);
            this.k394.Name = "k394";
            this.k394.ParameterText = null;
            this.k394.Size = new System.Drawing.Size(49, 35);
            this.k394.TabIndex = 11;
            this.k394.Tag = "44";
            //
            // k421
            //
            this.k421.AllowDrop = true;
            this.k421.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k421.BoxEnabled = true;
            this.k421.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k421.LabelEnabled = true;
            this.k421.LabelText = "62";
            this.k421.LabelVisible = true;
            this.k421.LabelWidth = 120;
            this.k421.Location = new System.Drawing.Point(312, 163);
            this.k421.Name = "k421";
            this.k421.ParameterText = null;
            this.k421.Size = new System.Drawing.Size(49, 35);
            this.k421.TabIndex = 34;
            this.k421.Tag = "71";
            //
            // k401
            //
            this.k401.AllowDrop = true;
            this.k401.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k401.BoxEnabled = true;
            this.k401.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k401.LabelEnabled = true;
            this.k401.LabelText = "62";
            this.k401.LabelVisible = true;
            this.k401.LabelWidth = 120;
            this.k401.Location = new System.Drawing.Point(246, 443);
            this.k401.Name = "k401";
            this.k401.ParameterText = null;
            this.k401.Size = new System.Drawing.Size(49, 35);
            this.k401.TabIndex = 29;
            this.k401.Tag = "64";
            //
            // k424
            //
            this.k424.AllowDrop = true;
            this.k424.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k424.BoxEnabled = true;
            this.k424.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k424.LabelEnabled = true;
            this.k424.LabelText = "62";
            this.k424.LabelVisible = true;
            this.k424.LabelWidth = 120;
            this.k424.Location = new System.Drawing.Point(312, 268);
            this.k424.Name = "k424";
            this.k424.ParameterText = null;
            this.k424.Size = new System.Drawing.Size(49, 35);
            this.k424.TabIndex = 37;
            this.k424.Tag = "74";
            //
            // k413
            //
            this.k413.AllowDrop = true;
            this.k413.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k413.BoxEnabled = true;
            this.k413.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k413.LabelEnabled = true;
            this.k413.LabelText = "62";
            this.k413.LabelVisible = true;
            this.k413.LabelWidth = 120;
            this.k413.Location = new System.Drawing.Point(246, 233);
            this.k413.Name = "k413";
            this.k413.ParameterText = null;
            this.k413.Size = new System.Drawing.Size(49, 35);
            this.k413.TabIndex = 23;
            this.k413.Tag = "58";
            //
            // k431
            //
            this.k431.AllowDrop = true;
            this.k431.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k431.BoxEnabled = true;
            this.k431.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k431.LabelEnabled = true;
            this.k431.LabelText = "62";
            this.k431.LabelVisible = true;
            this.k431.LabelWidth = 120;
            this.k431.Location = new System.Drawing.Point(379, 163);
            this.k431.Name = "k431";
            this.k431.ParameterText = null;
            this.k431.Size = new System.Drawing.Size(49, 35);
            this.k431.TabIndex = 47;
            this.k431.Tag = "86";
            //
            // k406
            //
            this.k406.AllowDrop = true;
            this.k406.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k406.BoxEnabled = true;
            this.k406.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k406.LabelEnabled = true;
            this.k406.LabelText = "62";
            this.k406.LabelVisible = true;
            this.k406.LabelWidth = 120;
            this.k406.Location = new System.Drawing.Point(177, 373);
            this.k406.Name = "k406";
            this.k406.ParameterText = null;
            this.k406.Size = new System.Drawing.Size(49, 35);
            this.k406.TabIndex = 14;
            this.k406.Tag = "47";
            //
            // k433
            //
            this.k433.AllowDrop = true;
            this.k433.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k433.BoxEnabled = true;
            this.k433.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k433.LabelEnabled = true;
            this.k433.LabelText = "62";
            this.k433.LabelVisible = true;
            this.k433.LabelWidth = 120;
            this.k433.Location = new System.Drawing.Point(379, 233);
            this.k433.Name = "k433";
            this.k433.ParameterText = null;
            this.k433.Size = new System.Drawing.Size(49, 35);
            this.k433.TabIndex = 49;
            this.k433.Tag = "88";
            //
            // k395
            //
            this.k395.AllowDrop = true;
            this.k395.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k395.BoxEnabled = true;
            this.k395.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k395.LabelEnabled = true;
            this.k395.LabelText = "62";
            this.k395.LabelVisible = true;
            this.k395.LabelWidth = 120;
            this.k395.Location = new System.Drawing.Point(177, 303);
            this.k395.Name = "k395";
            this.k395.ParameterText = null;
            this.k395.Size = new System.Drawing.Size(49, 35);
            this.k395.TabIndex = 12;
            this.k395.Tag = "45";
            //
            // k422
            //
            this.k422.AllowDrop = true;
            this.k422.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k422.BoxEnabled = true;
            this.k422.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k422.LabelEnabled = true;
            this.k422.LabelText = "62";
            this.k422.LabelVisible = true;
            this.k422.LabelWidth = 120;
            this.k422.Location = new System.Drawing.Point(312, 198);
            this.k422.Name = "k422";
            this.k422.ParameterText = null;
            this.k422.Size = new System.Drawing.Size(49, 35);
            this.k422.TabIndex = 35;
            this.k422.Tag = "72";
            //
            // k411
            //
            this.k411.AllowDrop = true;
            this.k411.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k411.BoxEnabled = true;
            this.k411.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k411.LabelEnabled = true;
            this.k411.LabelText = "62";
            this.k411.LabelVisible = true;
            this.k411.LabelWidth = 120;
            this.k411.Location = new System.Drawing.Point(246, 163);
            this.k411.Name = "k411";
            this.k411.ParameterText = null;
            this.k411.Size = new System.Drawing.Size(49, 35);
            this.k411.TabIndex = 21;
            this.k411.Tag = "56";
            //
            // k423
            //
            this.k423.AllowDrop = true;
            this.k423.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k423.BoxEnabled = true;
            this.k423.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k423.LabelEnabled = true;
            this.k423.LabelText = "62";
            this.k423.LabelVisible = true;
            this.k423.LabelWidth = 120;
            this.k423.Location = new System.Drawing.Point(312, 233);
            this.k423.Name = "k423";
            this.k423.ParameterText = null;
            this.k423.Size = new System.Drawing.Size(49, 35);
            this.k423.TabIndex = 36;
            this.k423.Tag = "73";
            //
            // k403
            //
            this.k403.AllowDrop = true;
            this.k403.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k403.BoxEnabled = true;
            this.k403.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k403.LabelEnabled = true;
            this.k403.LabelText = "62";
            this.k403.LabelVisible = true;
            this.k403.LabelWidth = 120;
            this.k403.Location = new System.Drawing.Point(246, 373);
            this.k403.Name = "k403";
            this.k403.ParameterText = null;
            this.k403.Size = new System.Drawing.Size(49, 35);
            this.k403.TabIndex = 27;
            this.k403.Tag = "62";
            //
            // k432
            //
            this.k432.AllowDrop = true;
            this.k432.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k432.BoxEnabled = true;
            this.k432.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k432.LabelEnabled = true;
            this.k432.LabelText = "62";
            this.k432.LabelVisible = true;
            this.k432.LabelWidth = 120;
            this.k432.Location = new System.Drawing.Point(379, 198);
            this.k432.Name = "k432";
            this.k432.ParameterText = null;
            this.k432.Size = new System.Drawing.Size(49, 35);
            this.k432.TabIndex = 48;
            this.k432.Tag = "87";
            //
            // k396
            //
            this.k396.AllowDrop = true;
            this.k396.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k396.BoxEnabled = true;
            this.k396.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k396.LabelEnabled = true;
            this.k396.LabelText = "62";
            this.k396.LabelVisible = true;
            this.k396.LabelWidth = 120;
            this.k396.Location = new System.Drawing.Point(177, 338);
            this.k396.Name = "k396";
            this.k396.ParameterText = null;
            this.k396.Size = new System.Drawing.Size(49, 35);
            this.k396.TabIndex = 13;
            this.k396.Tag = "46";
            //
            // k405
            //
            this.k405.AllowDrop = true;
            this.k405.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k405.BoxEnabled = true;
            this.k405.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k405.LabelEnabled = true;
            this.k405.LabelText = "62";
            this.k405.LabelVisible = true;
            this.k405.LabelWidth = 120;
            this.k405.Location = new System.Drawing.Point(177, 408);
            this.k405.Name = "k405";
            this.k405.ParameterText = null;
            this.k405.Size = new System.Drawing.Size(49, 35);
            this.k405.TabIndex = 15;
            this.k405.Tag = "48";
            //
            // k392
            //
            this.k392.AllowDrop = true;
            this.k392.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k392.BoxEnabled = true;
            this.k392.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k392.LabelEnabled = true;
            this.k392.LabelText = "62";
            this.k392.LabelVisible = true;
            this.k392.LabelWidth = 120;
            this.k392.Location = new System.Drawing.Point(177, 198);
            this.k392.Name = "k392";
            this.k392.ParameterText = null;
            this.k392.Size = new System.Drawing.Size(49, 35);
            this.k392.TabIndex = 9;
            this.k392.Tag = "42";
            //
            // k393
            //
            this.k393.AllowDrop = true;
            this.k393.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k393.BoxEnabled = true;
            this.k393.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k393.LabelEnabled = true;
            this.k393.LabelText = "62";
            this.k393.LabelVisible = true;
            this.k393.LabelWidth = 120;
            this.k393.Location = new System.Drawing.Point(177, 233);
            this.k393.Name = "k393";
            this.k393.ParameterText = null;
            this.k393.Size = new System.Drawing.Size(49, 35);
            this.k393.TabIndex = 10;
            this.k393.Tag = "43";
            //
            // k402
            //
            this.k402.AllowDrop = true;
            this.k402.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k402.BoxEnabled = true;
            this.k402.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k402.LabelEnabled = true;
            this.k402.LabelText = "62";
            this.k402.LabelVisible = true;
            this.k402.LabelWidth = 120;
            this.k402.Location = new System.Drawing.Point(246, 408);
            this.k402.Name = "k402";
            this.k402.ParameterText = null;
            this.k402.Size = new System.Drawing.Size(49, 35);
            this.k402.TabIndex = 28;
            this.k402.Tag = "63";
            //
            // k415
            //
            this.k415.AllowDrop = true;
            this.k415.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k415.BoxEnabled = true;
            this.k415.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k415.LabelEnabled = true;
            this.k415.LabelText = "62";
            this.k415.LabelVisible = true;
            this.k415.LabelWidth = 120;
            this.k415.Location = new System.Drawing.Point(246, 303);
            this.k415.Name = "k415";
            this.k415.ParameterText = null;
            this.k415.Size = new System.Drawing.Size(49, 35);
            this.k415.TabIndex = 25;
            this.k415.Tag = "60";
            //
            // k412
            //
            this.k412.AllowDrop = true;
            this.k412.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k412.BoxEnabled = true;
            this.k412.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k412.LabelEnabled = true;
            this.k412.LabelText = "62";
            this.k412.LabelVisible = true;
            this.k412.LabelWidth = 120;
            this.k412.Location = new System.Drawing.Point(246, 198);
            this.k412.Name = "k412";
            this.k412.ParameterText = null;
            this.k412.Size = new System.Drawing.Size(49, 35);
            this.k412.TabIndex = 22;
            this.k412.Tag = "57";
            //
            // KeyPatternTempoKTScreen
            //
            this.Controls.Add(this.tabControl1);
            this.Name = "KeyPatternTempoKTScreen";
            this.Size = new System.Drawing.Size(479, 515);
            this.tabControl1.ResumeLayout(false);
            this.tabEconomy.ResumeLayout(false);
            this.tabStandard1.ResumeLayout(false);
            this.tabExecutive1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
