using Programmer.Controls;
namespace Programmer.Screens5
{
    partial class KeyPatternSATT_DSSScreen
    {
        private void InitializeComponentPart8()
        {
            this.k525.LabelEnabled = true;
            this.k525.LabelText = "62";
            this.k525.LabelVisible = true;
            this.k525.LabelWidth = 120;
            this.k525.Location = new System.Drawing.Point(108, 143);
            this.k525.Name = "k525";
            this.k525.ParameterText = null;
            this.k525.Size = new System.Drawing.Size(49, 35);
            this.k525.TabIndex = 24;
            this.k525.Tag = "525";
            // 
            // k515
            // 
            this.k515.AllowDrop = true;
            this.k515.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k515.BoxEnabled = true;
            this.k515.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k515.LabelEnabled = true;
            this.k515.LabelText = "62";
            this.k515.LabelVisible = true;
            this.k515.LabelWidth = 120;
            this.k515.Location = new System.Drawing.Point(59, 143);
            this.k515.Name = "k515";
            this.k515.ParameterText = null;
            this.k515.Size = new System.Drawing.Size(49, 35);
            this.k515.TabIndex = 14;
            this.k515.Tag = "515";
            // 
            // k505
            // 
            this.k505.AllowDrop = true;
            this.k505.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k505.BoxEnabled = true;
            this.k505.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k505.LabelEnabled = true;
            this.k505.LabelText = "62";
            this.k505.LabelVisible = true;
            this.k505.LabelWidth = 120;
            this.k505.Location = new System.Drawing.Point(10, 143);
            this.k505.Name = "k505";
            this.k505.ParameterText = null;
            this.k505.Size = new System.Drawing.Size(49, 35);
            this.k505.TabIndex = 4;
            this.k505.Tag = "505";
            // 
            // k544
            // 
            this.k544.AllowDrop = true;
            this.k544.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k544.BoxEnabled = true;
            this.k544.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k544.LabelEnabled = true;
            this.k544.LabelText = "62";
            this.k544.LabelVisible = true;
            this.k544.LabelWidth = 120;
            this.k544.Location = new System.Drawing.Point(206, 108);
            this.k544.Name = "k544";
            this.k544.ParameterText = null;
            this.k544.Size = new System.Drawing.Size(49, 35);
            this.k544.TabIndex = 43;
            this.k544.Tag = "544";
            // 
            // k534
            // 
            this.k534.AllowDrop = true;
            this.k534.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k534.BoxEnabled = true;
            this.k534.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k534.LabelEnabled = true;
            this.k534.LabelText = "62";
            this.k534.LabelVisible = true;
            this.k534.LabelWidth = 120;
            this.k534.Location = new System.Drawing.Point(157, 108);
            this.k534.Name = "k534";
            this.k534.ParameterText = null;
            this.k534.Size = new System.Drawing.Size(49, 35);
            this.k534.TabIndex = 33;
            this.k534.Tag = "534";
            // 
            // k524
            // 
            this.k524.AllowDrop = true;
            this.k524.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k524.BoxEnabled = true;
            this.k524.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k524.LabelEnabled = true;
            this.k524.LabelText = "62";
            this.k524.LabelVisible = true;
            this.k524.LabelWidth = 120;
            this.k524.Location = new System.Drawing.Point(108, 108);
            this.k524.Name = "k524";
            this.k524.ParameterText = null;
            this.k524.Size = new System.Drawing.Size(49, 35);
            this.k524.TabIndex = 23;
            this.k524.Tag = "524";
            // 
            // k514
            // 
            this.k514.AllowDrop = true;
            this.k514.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k514.BoxEnabled = true;
            this.k514.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k514.LabelEnabled = true;
            this.k514.LabelText = "62";
            this.k514.LabelVisible = true;
            this.k514.LabelWidth = 120;
            this.k514.Location = new System.Drawing.Point(59, 108);
            this.k514.Name = "k514";
            this.k514.ParameterText = null;
            this.k514.Size = new System.Drawing.Size(49, 35);
            this.k514.TabIndex = 13;
            this.k514.Tag = "514";
            // 
            // k504
            // 
            this.k504.AllowDrop = true;
            this.k504.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k504.BoxEnabled = true;
            this.k504.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k504.LabelEnabled = true;
            this.k504.LabelText = "62";
            this.k504.LabelVisible = true;
            this.k504.LabelWidth = 120;
            this.k504.Location = new System.Drawing.Point(10, 108);
            this.k504.Name = "k504";
            this.k504.ParameterText = null;
            this.k504.Size = new System.Drawing.Size(49, 35);
            this.k504.TabIndex = 3;
            this.k504.Tag = "504";
            // 
            // k543
            // 
            this.k543.AllowDrop = true;
            this.k543.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k543.BoxEnabled = true;
            this.k543.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k543.LabelEnabled = true;
            this.k543.LabelText = "62";
            this.k543.LabelVisible = true;
            this.k543.LabelWidth = 120;
            this.k543.Location = new System.Drawing.Point(206, 73);
            this.k543.Name = "k543";
            this.k543.ParameterText = null;
            this.k543.Size = new System.Drawing.Size(49, 35);
            this.k543.TabIndex = 42;
            this.k543.Tag = "543";
            // 
            // k533
            // 
            this.k533.AllowDrop = true;
            this.k533.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k533.BoxEnabled = true;
            this.k533.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k533.LabelEnabled = true;
            this.k533.LabelText = "62";
            this.k533.LabelVisible = true;
            this.k533.LabelWidth = 120;
            this.k533.Location = new System.Drawing.Point(157, 73);
            this.k533.Name = "k533";
            this.k533.ParameterText = null;
            this.k533.Size = new System.Drawing.Size(49, 35);
            this.k533.TabIndex = 32;
            this.k533.Tag = "533";
            // 
            // k523
            // 
            this.k523.AllowDrop = true;
            this.k523.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k523.BoxEnabled = true;
            this.k523.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k523.LabelEnabled = true;
            this.k523.LabelText = "62";
            this.k523.LabelVisible = true;
            this.k523.LabelWidth = 120;
            this.k523.Location = new System.Drawing.Point(108, 73);
            this.k523.Name = "k523";
            this.k523.ParameterText = null;
            this.k523.Size = new System.Drawing.Size(49, 35);
            this.k523.TabIndex = 22;
            this.k523.Tag = "523";
            // 
            // k513
            // 
            this.k513.AllowDrop = true;
            this.k513.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k513.BoxEnabled = true;
            this.k513.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k513.LabelEnabled = true;
            this.k513.LabelText = "62";
            this.k513.LabelVisible = true;
            this.k513.LabelWidth = 120;
            this.k513.Location = new System.Drawing.Point(59, 73);
            this.k513.Name = "k513";
            this.k513.ParameterText = null;
            this.k513.Size = new System.Drawing.Size(49, 35);
            this.k513.TabIndex = 12;
            this.k513.Tag = "513";
            // 
            // k503
            // 
            this.k503.AllowDrop = true;
            this.k503.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k503.BoxEnabled = true;
            this.k503.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k503.LabelEnabled = true;
            this.k503.LabelText = "62";
            this.k503.LabelVisible = true;
            this.k503.LabelWidth = 120;
            this.k503.Location = new System.Drawing.Point(10, 73);
            this.k503.Name = "k503";
            this.k503.ParameterText = null;
            this.k503.Size = new System.Drawing.Size(49, 35);
            this.k503.TabIndex = 2;
            this.k503.Tag = "503";
            // 
            // k542
            // 
            this.k542.AllowDrop = true;
            this.k542.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k542.BoxEnabled = true;
            this.k542.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k542.LabelEnabled = true;
            this.k542.LabelText = "62";
            this.k542.LabelVisible = true;
            this.k542.LabelWidth = 120;
            this.k542.Location = new System.Drawing.Point(206, 38);
            this.k542.Name = "k542";
            this.k542.ParameterText = null;
            this.k542.Size = new System.Drawing.Size(49, 35);
            this.k542.TabIndex = 41;
            this.k542.Tag = "542";
            // 
            // k532
            // 
            this.k532.AllowDrop = true;
            this.k532.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k532.BoxEnabled = true;
            this.k532.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k532.LabelEnabled = true;
            this.k532.LabelText = "62";
            this.k532.LabelVisible = true;
            this.k532.LabelWidth = 120;
            this.k532.Location = new System.Drawing.Point(157, 38);
            this.k532.Name = "k532";
            this.k532.ParameterText = null;
            this.k532.Size = new System.Drawing.Size(49, 35);
            this.k532.TabIndex = 31;
            this.k532.Tag = "532";
            // 
            // k522
            // 
            this.k522.AllowDrop = true;
            this.k522.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k522.BoxEnabled = true;
            this.k522.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k522.LabelEnabled = true;
            this.k522.LabelText = "62";
            this.k522.LabelVisible = true;
            this.k522.LabelWidth = 120;
            this.k522.Location = new System.Drawing.Point(108, 38);
            this.k522.Name = "k522";
            this.k522.ParameterText = null;
            this.k522.Size = new System.Drawing.Size(49, 35);
            this.k522.TabIndex = 21;
            this.k522.Tag = "522";
            // 
            // k512
            // 
            this.k512.AllowDrop = true;
            this.k512.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k512.BoxEnabled = true;
            this.k512.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k512.LabelEnabled = true;
            this.k512.LabelText = "62";
            this.k512.LabelVisible = true;
            this.k512.LabelWidth = 120;
            this.k512.Location = new System.Drawing.Point(59, 38);
            this.k512.Name = "k512";
            this.k512.ParameterText = null;
            this.k512.Size = new System.Drawing.Size(49, 35);
            this.k512.TabIndex = 11;
            this.k512.Tag = "512";
            // 
            // k502
            // 
            this.k502.AllowDrop = true;
            this.k502.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k502.BoxEnabled = true;
            this.k502.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k502.LabelEnabled = true;
            this.k502.LabelText = "62";
            this.k502.LabelVisible = true;
            this.k502.LabelWidth = 120;
            this.k502.Location = new System.Drawing.Point(10, 38);
            this.k502.Name = "k502";
            this.k502.ParameterText = null;
            this.k502.Size = new System.Drawing.Size(49, 35);
            this.k502.TabIndex = 1;
            this.k502.Tag = "502";
            // 
            // k541
            // 
            this.k541.AllowDrop = true;
            this.k541.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k541.BoxEnabled = true;
            this.k541.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k541.LabelEnabled = true;
            this.k541.LabelText = "62";
            this.k541.LabelVisible = true;
            this.k541.LabelWidth = 120;
            this.k541.Location = new System.Drawing.Point(206, 3);
            this.k541.Name = "k541";
            this.k541.ParameterText = null;
            this.k541.Size = new System.Drawing.Size(49, 35);
            this.k541.TabIndex = 40;
            this.k541.Tag = "541";
            // 
            // k531
            // 
            this.k531.AllowDrop = true;
            this.k531.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k531.BoxEnabled = true;
            this.k531.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k531.LabelEnabled = true;
            this.k531.LabelText = "62";
            this.k531.LabelVisible = true;
            this.k531.LabelWidth = 120;
            this.k531.Location = new System.Drawing.Point(157, 3);
            this.k531.Name = "k531";
            this.k531.ParameterText = null;
            this.k531.Size = new System.Drawing.Size(49, 35);
            this.k531.TabIndex = 30;
            this.k531.Tag = "531";
            // 
            // k521
            // 
            this.k521.AllowDrop = true;
            this.k521.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k521.BoxEnabled = true;
            this.k521.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k521.LabelEnabled = true;
            this.k521.LabelText = "62";
            this.k521.LabelVisible = true;
            this.k521.LabelWidth = 120;
            this.k521.Location = new System.Drawing.Point(108, 3);
            this.k521.Name = "k521";
            this.k521.ParameterText = null;
            this.k521.Size = new System.Drawing.Size(49, 35);
            this.k521.TabIndex = 20;
            this.k521.Tag = "521";
            // 
            // k511
            // 
            this.k511.AllowDrop = true;
            this.k511.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k511.BoxEnabled = true;
            this.k511.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k511.LabelEnabled = true;
            this.k511.LabelText = "62";
            this.k511.LabelVisible = true;
            this.k511.LabelWidth = 120;
            this.k511.Location = new System.Drawing.Point(59, 3);
            this.k511.Name = "k511";
            this.k511.ParameterText = null;
            this.k511.Size = new System.Drawing.Size(49, 35);
            this.k511.TabIndex = 10;
            this.k511.Tag = "511";
            // 
            // k501
            // 
            this.k501.AllowDrop = true;
            this.k501.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k501.BoxEnabled = true;
            this.k501.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k501.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k501.LabelEnabled = true;
            this.k501.LabelText = "62";
            this.k501.LabelVisible = true;
            this.k501.LabelWidth = 120;
            this.k501.Location = new System.Drawing.Point(10, 3);
            this.k501.Name = "k501";
            this.k501.ParameterText = null;
            this.k501.Size = new System.Drawing.Size(49, 35);
            this.k501.TabIndex = 0;
            this.k501.Tag = "501";
            // 
            // tabDSS4
            // 
            this.tabDSS4.Controls.Add(this.keyFieldBox41);
            this.tabDSS4.Controls.Add(this.keyFieldBox42);
            this.tabDSS4.Controls.Add(this.keyFieldBox43);
            this.tabDSS4.Controls.Add(this.keyFieldBox44);
            this.tabDSS4.Controls.Add(this.keyFieldBox45);
            this.tabDSS4.Controls.Add(this.keyFieldBox46);
            this.tabDSS4.Controls.Add(this.keyFieldBox47);
            this.tabDSS4.Controls.Add(this.keyFieldBox48);
            this.tabDSS4.Controls.Add(this.keyFieldBox49);
            this.tabDSS4.Controls.Add(this.keyFieldBox50);
            this.tabDSS4.Controls.Add(this.keyFieldBox51);
            this.tabDSS4.Controls.Add(this.keyFieldBox52);
            this.tabDSS4.Controls.Add(this.keyFieldBox53);
            this.tabDSS4.Controls.Add(this.keyFieldBox54);
            this.tabDSS4.Controls.Add(this.keyFieldBox55);
            this.tabDSS4.Controls.Add(this.keyFieldBox56);
            this.tabDSS4.Controls.Add(this.keyFieldBox57);
            this.tabDSS4.Controls.Add(this.keyFieldBox58);
            this.tabDSS4.Controls.Add(this.keyFieldBox59);
            this.tabDSS4.Controls.Add(this.keyFieldBox60);
            this.tabDSS4.Controls.Add(this.k336);
            this.tabDSS4.Controls.Add(this.k326);
            this.tabDSS4.Controls.Add(this.k316);
            this.tabDSS4.Controls.Add(this.k306);
            this.tabDSS4.Controls.Add(this.k296);
            this.tabDSS4.Controls.Add(this.k335);
            this.tabDSS4.Controls.Add(this.k325);
            this.tabDSS4.Controls.Add(this.k315);
            this.tabDSS4.Controls.Add(this.k305);
            this.tabDSS4.Controls.Add(this.k295);
            this.tabDSS4.Controls.Add(this.k334);
            this.tabDSS4.Controls.Add(this.k324);
            this.tabDSS4.Controls.Add(this.k314);
            this.tabDSS4.Controls.Add(this.k304);
            this.tabDSS4.Controls.Add(this.k294);
            this.tabDSS4.Controls.Add(this.k333);
            this.tabDSS4.Controls.Add(this.k323);
            this.tabDSS4.Controls.Add(this.k313);
            this.tabDSS4.Controls.Add(this.k303);
            this.tabDSS4.Controls.Add(this.k293);
            this.tabDSS4.Controls.Add(this.k332);
            this.tabDSS4.Controls.Add(this.k322);
            this.tabDSS4.Controls.Add(this.k312);
            this.tabDSS4.Controls.Add(this.k302);
            this.tabDSS4.Controls.Add(this.k292);
            this.tabDSS4.Controls.Add(this.k331);
            this.tabDSS4.Controls.Add(this.k321);
            this.tabDSS4.Controls.Add(this.k311);
            this.tabDSS4.Controls.Add(this.k301);
            this.tabDSS4.Controls.Add(this.k291);
            this.tabDSS4.Controls.Add(this.k330);
            this.tabDSS4.Controls.Add(this.k320);
            this.tabDSS4.Controls.Add(this.k310);
            this.tabDSS4.Controls.Add(this.k300);
            this.tabDSS4.Controls.Add(this.k290);
            this.tabDSS4.Controls.Add(this.k329);
            this.tabDSS4.Controls.Add(this.k319);
            this.tabDSS4.Controls.Add(this.k309);
            this.tabDSS4.Controls.Add(this.k299);
            this.tabDSS4.Controls.Add(this.k289);
            this.tabDSS4.Controls.Add(this.k328);
            this.tabDSS4.Controls.Add(this.k318);
            this.tabDSS4.Controls.Add(this.k308);
            this.tabDSS4.Controls.Add(this.k298);
            this.tabDSS4.Controls.Add(this.k288);
            this.tabDSS4.Controls.Add(this.k327);
            this.tabDSS4.Controls.Add(this.k317);
            this.tabDSS4.Controls.Add(this.k307);
            this.tabDSS4.Controls.Add(this.k297);
            this.tabDSS4.Controls.Add(this.k287);
            this.tabDSS4.Location = new System.Drawing.Point(4, 22);
            this.tabDSS4.Name = "tabDSS4";
            this.tabDSS4.Size = new System.Drawing.Size(424, 358);
            this.tabDSS4.TabIndex = 6;
            this.tabDSS4.Text = "DSS4";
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
            this.keyFieldBox41.Location = new System.Drawing.Point(344, 321);
            this.keyFieldBox41.Name = "keyFieldBox41";
            this.keyFieldBox41.ParameterText = null;
            this.keyFieldBox41.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox41.TabIndex = 129;
            this.keyFieldBox41.Tag = "180";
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
            this.keyFieldBox42.Location = new System.Drawing.Point(344, 286);
            this.keyFieldBox42.Name = "keyFieldBox42";
            this.keyFieldBox42.ParameterText = null;
            this.keyFieldBox42.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox42.TabIndex = 128;
            this.keyFieldBox42.Tag = "179";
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
            this.keyFieldBox43.Location = new System.Drawing.Point(295, 321);
            this.keyFieldBox43.Name = "keyFieldBox43";
            this.keyFieldBox43.ParameterText = null;
            this.keyFieldBox43.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox43.TabIndex = 119;
            this.keyFieldBox43.Tag = "170";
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
            this.keyFieldBox44.Location = new System.Drawing.Point(295, 286);
            this.keyFieldBox44.Name = "keyFieldBox44";
            this.keyFieldBox44.ParameterText = null;
            this.keyFieldBox44.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox44.TabIndex = 118;
            this.keyFieldBox44.Tag = "169";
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
            this.keyFieldBox45.Location = new System.Drawing.Point(295, 76);
            this.keyFieldBox45.Name = "keyFieldBox45";
            this.keyFieldBox45.ParameterText = null;
            this.keyFieldBox45.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox45.TabIndex = 112;
            this.keyFieldBox45.Tag = "163";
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
            this.keyFieldBox46.Location = new System.Drawing.Point(344, 111);
            this.keyFieldBox46.Name = "keyFieldBox46";
            this.keyFieldBox46.ParameterText = null;
            this.keyFieldBox46.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox46.TabIndex = 123;
            this.keyFieldBox46.Tag = "174";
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
            this.keyFieldBox47.Location = new System.Drawing.Point(295, 111);
            this.keyFieldBox47.Name = "keyFieldBox47";
            this.keyFieldBox47.ParameterText = null;
            this.keyFieldBox47.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox47.TabIndex = 113;
            this.keyFieldBox47.Tag = "164";
            // 
            // keyFieldBox48
            // 
            this.keyFieldBox48.AllowDrop = true;
            this.keyFieldBox48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox48.BoxEnabled = true;
            this.keyFieldBox48.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox48.LabelEnabled = true;
            this.keyFieldBox48.LabelText = "62";
            this.keyFieldBox48.LabelVisible = true;
            this.keyFieldBox48.LabelWidth = 120;
            this.keyFieldBox48.Location = new System.Drawing.Point(344, 146);
            this.keyFieldBox48.Name = "keyFieldBox48";
            this.keyFieldBox48.ParameterText = null;
            this.keyFieldBox48.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox48.TabIndex = 124;
            this.keyFieldBox48.Tag = "175";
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
            this.keyFieldBox49.Location = new System.Drawing.Point(344, 181);
            this.keyFieldBox49.Name = "keyFieldBox49";
            this.keyFieldBox49.ParameterText = null;
            this.keyFieldBox49.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox49.TabIndex = 125;
            this.keyFieldBox49.Tag = "176";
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
            this.keyFieldBox50.Location = new System.Drawing.Point(295, 181);
            this.keyFieldBox50.Name = "keyFieldBox50";
            this.keyFieldBox50.ParameterText = null;
            this.keyFieldBox50.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox50.TabIndex = 115;
            this.keyFieldBox50.Tag = "166";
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
            this.keyFieldBox51.Location = new System.Drawing.Point(344, 251);
            this.keyFieldBox51.Name = "keyFieldBox51";
            this.keyFieldBox51.ParameterText = null;
            this.keyFieldBox51.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox51.TabIndex = 127;
            this.keyFieldBox51.Tag = "178";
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
            this.keyFieldBox52.Location = new System.Drawing.Point(344, 216);
            this.keyFieldBox52.Name = "keyFieldBox52";
            this.keyFieldBox52.ParameterText = null;
            this.keyFieldBox52.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox52.TabIndex = 126;
            this.keyFieldBox52.Tag = "177";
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
            this.keyFieldBox53.Location = new System.Drawing.Point(295, 251);
            this.keyFieldBox53.Name = "keyFieldBox53";
            this.keyFieldBox53.ParameterText = null;
            this.keyFieldBox53.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox53.TabIndex = 117;
            this.keyFieldBox53.Tag = "168";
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
            this.keyFieldBox54.Location = new System.Drawing.Point(295, 6);
            this.keyFieldBox54.Name = "keyFieldBox54";
            this.keyFieldBox54.ParameterText = null;
            this.keyFieldBox54.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox54.TabIndex = 110;
            this.keyFieldBox54.Tag = "161";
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
            this.keyFieldBox55.Location = new System.Drawing.Point(344, 6);
            this.keyFieldBox55.Name = "keyFieldBox55";
            this.keyFieldBox55.ParameterText = null;
            this.keyFieldBox55.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox55.TabIndex = 120;
            this.keyFieldBox55.Tag = "171";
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
            this.keyFieldBox56.Location = new System.Drawing.Point(295, 146);
            this.keyFieldBox56.Name = "keyFieldBox56";
            this.keyFieldBox56.ParameterText = null;
            this.keyFieldBox56.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox56.TabIndex = 114;
            this.keyFieldBox56.Tag = "165";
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
            this.keyFieldBox57.Location = new System.Drawing.Point(344, 41);
            this.keyFieldBox57.Name = "keyFieldBox57";
            this.keyFieldBox57.ParameterText = null;
            this.keyFieldBox57.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox57.TabIndex = 121;
            this.keyFieldBox57.Tag = "172";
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
            this.keyFieldBox58.Location = new System.Drawing.Point(295, 216);
            this.keyFieldBox58.Name = "keyFieldBox58";
            this.keyFieldBox58.ParameterText = null;
            this.keyFieldBox58.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox58.TabIndex = 116;
            this.keyFieldBox58.Tag = "167";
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
            this.keyFieldBox59.Location = new System.Drawing.Point(295, 41);
            this.keyFieldBox59.Name = "keyFieldBox59";
            this.keyFieldBox59.ParameterText = null;
            this.keyFieldBox59.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox59.TabIndex = 111;
            this.keyFieldBox59.Tag = "162";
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
            this.keyFieldBox60.Location = new System.Drawing.Point(344, 76);
            this.keyFieldBox60.Name = "keyFieldBox60";
            this.keyFieldBox60.ParameterText = null;
            this.keyFieldBox60.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox60.TabIndex = 122;
            this.keyFieldBox60.Tag = "173";
            // 
            // k336
            // 
            this.k336.AllowDrop = true;
            this.k336.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k336.BoxEnabled = true;
            this.k336.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k336.LabelEnabled = true;
            this.k336.LabelText = "62";
            this.k336.LabelVisible = true;
            this.k336.LabelWidth = 120;
            this.k336.Location = new System.Drawing.Point(209, 321);
            this.k336.Name = "k336";
            this.k336.ParameterText = null;
            this.k336.Size = new System.Drawing.Size(49, 35);
            this.k336.TabIndex = 49;
            this.k336.Tag = "400";
            // 
            // k326
            // 
            this.k326.AllowDrop = true;
            this.k326.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k326.BoxEnabled = true;
            this.k326.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k326.LabelEnabled = true;
            this.k326.LabelText = "62";
            this.k326.LabelVisible = true;
            this.k326.LabelWidth = 120;
            this.k326.Location = new System.Drawing.Point(160, 321);
            this.k326.Name = "k326";
            this.k326.ParameterText = null;
            this.k326.Size = new System.Drawing.Size(49, 35);
            this.k326.TabIndex = 39;
            this.k326.Tag = "390";
            // 
            // k316
            // 
            this.k316.AllowDrop = true;
            this.k316.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k316.BoxEnabled = true;
            this.k316.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k316.LabelEnabled = true;
            this.k316.LabelText = "62";
            this.k316.LabelVisible = true;
            this.k316.LabelWidth = 120;
            this.k316.Location = new System.Drawing.Point(111, 321);
            this.k316.Name = "k316";
            this.k316.ParameterText = null;
            this.k316.Size = new System.Drawing.Size(49, 35);
            this.k316.TabIndex = 29;
            this.k316.Tag = "380";
            // 
            // k306
            // 
            this.k306.AllowDrop = true;
            this.k306.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k306.BoxEnabled = true;
            this.k306.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k306.LabelEnabled = true;
            this.k306.LabelText = "62";
            this.k306.LabelVisible = true;
            this.k306.LabelWidth = 120;
            this.k306.Location = new System.Drawing.Point(62, 321);
            this.k306.Name = "k306";
            this.k306.ParameterText = null;
            this.k306.Size = new System.Drawing.Size(49, 35);
            this.k306.TabIndex = 19;
            this.k306.Tag = "370";
            // 
            // k296
            // 
            this.k296.AllowDrop = true;
            this.k296.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k296.BoxEnabled = true;
            this.k296.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k296.LabelEnabled = true;
            this.k296.LabelText = "62";
            this.k296.LabelVisible = true;
            this.k296.LabelWidth = 120;
            this.k296.Location = new System.Drawing.Point(13, 321);
            this.k296.Name = "k296";
            this.k296.ParameterText = null;
            this.k296.Size = new System.Drawing.Size(49, 35);
            this.k296.TabIndex = 9;
            this.k296.Tag = "360";
            // 
            // k335
            // 
            this.k335.AllowDrop = true;
            this.k335.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k335.BoxEnabled = true;
            this.k335.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k335.LabelEnabled = true;
            this.k335.LabelText = "62";
            this.k335.LabelVisible = true;
            this.k335.LabelWidth = 120;
            this.k335.Location = new System.Drawing.Point(209, 286);
            this.k335.Name = "k335";
            this.k335.ParameterText = null;
            this.k335.Size = new System.Drawing.Size(49, 35);
            this.k335.TabIndex = 48;
            this.k335.Tag = "399";
            // 
            // k325
            // 
            this.k325.AllowDrop = true;
            this.k325.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k325.BoxEnabled = true;
            this.k325.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
