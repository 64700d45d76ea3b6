/*
 * Builds a fixed screen of fifty key field boxes in a ten-row, five-column grid, plus two header
 * labels, over a background image read from this class's resources. The constructor runs
 * InitializeComponent, which creates each control, sets its place, size, tab order and Tag, and
 * adds it to the screen. GetLabelControls exposes the two labels, and Dispose frees the components
 * container before the base cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Pelbetro.Data;
using FENROREX.Configuring;
using Programmer;
using Programmer.Screens2;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class KeyPattern50_DSSScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Each box's Tag holds its grid number "1" to "50", counted down a column and then across,
		/// so k146 ends the first column with Tag "10" and k186 ends the last with Tag "50".
		/// </summary>
		private Programmer.Controls.KeyFieldBox k186;
		private Programmer.Controls.KeyFieldBox k176;
		private Programmer.Controls.KeyFieldBox k166;
		private Programmer.Controls.KeyFieldBox k156;
		private Programmer.Controls.KeyFieldBox k146;
		private Programmer.Controls.KeyFieldBox k185;
		private Programmer.Controls.KeyFieldBox k175;
		private Programmer.Controls.KeyFieldBox k165;
		private Programmer.Controls.KeyFieldBox k155;
		private Programmer.Controls.KeyFieldBox k145;
		private Programmer.Controls.KeyFieldBox k184;
		private Programmer.Controls.KeyFieldBox k174;
		private Programmer.Controls.KeyFieldBox k164;
		private Programmer.Controls.KeyFieldBox k154;
		private Programmer.Controls.KeyFieldBox k144;
		private Programmer.Controls.KeyFieldBox k183;
		private Programmer.Controls.KeyFieldBox k173;
		private Programmer.Controls.KeyFieldBox k163;
		private Programmer.Controls.KeyFieldBox k153;
		private Programmer.Controls.KeyFieldBox k143;
		private Programmer.Controls.KeyFieldBox k182;
		private Programmer.Controls.KeyFieldBox k172;
		private Programmer.Controls.KeyFieldBox k162;
		private Programmer.Controls.KeyFieldBox k152;
		private Programmer.Controls.KeyFieldBox k142;
		private Programmer.Controls.KeyFieldBox k181;
		private Programmer.Controls.KeyFieldBox k171;
		private Programmer.Controls.KeyFieldBox k161;
		private Programmer.Controls.KeyFieldBox k151;
		private Programmer.Controls.KeyFieldBox k141;
		private Programmer.Controls.KeyFieldBox k180;
		private Programmer.Controls.KeyFieldBox k170;
		private Programmer.Controls.KeyFieldBox k160;
		private Programmer.Controls.KeyFieldBox k150;
		private Programmer.Controls.KeyFieldBox k140;
		private Programmer.Controls.KeyFieldBox k179;
		private Programmer.Controls.KeyFieldBox k169;
		private Programmer.Controls.KeyFieldBox k159;
		private Programmer.Controls.KeyFieldBox k149;
		private Programmer.Controls.KeyFieldBox k139;
		private Programmer.Controls.KeyFieldBox k178;
		private Programmer.Controls.KeyFieldBox k168;
		private Programmer.Controls.KeyFieldBox k158;
		private Programmer.Controls.KeyFieldBox k148;
		private Programmer.Controls.KeyFieldBox k138;
		private Programmer.Controls.KeyFieldBox k177;
		private Programmer.Controls.KeyFieldBox k167;
		private Programmer.Controls.KeyFieldBox k157;
		private Programmer.Controls.KeyFieldBox k147;
		/// <summary>
		/// Top-left box, Tag "1", the one box whose name breaks the pattern of the rest.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k2010;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Nothing in the shown code assigns this, so Dispose's null check skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public KeyPattern50_DSSScreen()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		public override Control[] GetLabelControls()
		{
			// label1 carries Tag "Name" and label2 Tag "Param".
			return new Control[] {label1, label2};
		}
		/// <summary>
		/// For Tag n, column c = (n-1)/10 and row r = (n-1)%10 give x = 40+49c and y = 80+36r; Tag
		/// "23" gives c=2, r=2, so (138,152), as k159 has. TabIndex is n+49, so tabbing follows the
		/// Tag order from 50 to 99, then the labels at 100 and 101.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPattern50_DSSScreen));
			this.k186 = new Programmer.Controls.KeyFieldBox();
			this.k176 = new Programmer.Controls.KeyFieldBox();
			this.k166 = new Programmer.Controls.KeyFieldBox();
			this.k156 = new Programmer.Controls.KeyFieldBox();
			this.k146 = new Programmer.Controls.KeyFieldBox();
			this.k185 = new Programmer.Controls.KeyFieldBox();
			this.k175 = new Programmer.Controls.KeyFieldBox();
			this.k165 = new Programmer.Controls.KeyFieldBox();
			this.k155 = new Programmer.Controls.KeyFieldBox();
			this.k145 = new Programmer.Controls.KeyFieldBox();
			this.k184 = new Programmer.Controls.KeyFieldBox();
			this.k174 = new Programmer.Controls.KeyFieldBox();
			this.k164 = new Programmer.Controls.KeyFieldBox();
			this.k154 = new Programmer.Controls.KeyFieldBox();
			this.k144 = new Programmer.Controls.KeyFieldBox();
			this.k183 = new Programmer.Controls.KeyFieldBox();
			this.k173 = new Programmer.Controls.KeyFieldBox();
			this.k163 = new Programmer.Controls.KeyFieldBox();
			this.k153 = new Programmer.Controls.KeyFieldBox();
			this.k143 = new Programmer.Controls.KeyFieldBox();
			this.k182 = new Programmer.Controls.KeyFieldBox();
			this.k172 = new Programmer.Controls.KeyFieldBox();
			this.k162 = new Programmer.Controls.KeyFieldBox();
			this.k152 = new Programmer.Controls.KeyFieldBox();
			this.k142 = new Programmer.Controls.KeyFieldBox();
			this.k181 = new Programmer.Controls.KeyFieldBox();
			this.k171 = new Programmer.Controls.KeyFieldBox();
			this.k161 = new Programmer.Controls.KeyFieldBox();
			this.k151 = new Programmer.Controls.KeyFieldBox();
			this.k141 = new Programmer.Controls.KeyFieldBox();
			this.k180 = new Programmer.Controls.KeyFieldBox();
			this.k170 = new Programmer.Controls.KeyFieldBox();
			this.k160 = new Programmer.Controls.KeyFieldBox();
			this.k150 = new Programmer.Controls.KeyFieldBox();
			this.k140 = new Programmer.Controls.KeyFieldBox();
			this.k179 = new Programmer.Controls.KeyFieldBox();
			this.k169 = new Programmer.Controls.KeyFieldBox();
			this.k159 = new Programmer.Controls.KeyFieldBox();
			this.k149 = new Programmer.Controls.KeyFieldBox();
			this.k139 = new Programmer.Controls.KeyFieldBox();
			this.k178 = new Programmer.Controls.KeyFieldBox();
			this.k168 = new Programmer.Controls.KeyFieldBox();
			this.k158 = new Programmer.Controls.KeyFieldBox();
			this.k148 = new Programmer.Controls.KeyFieldBox();
			this.k138 = new Programmer.Controls.KeyFieldBox();
			this.k177 = new Programmer.Controls.KeyFieldBox();
			this.k167 = new Programmer.Controls.KeyFieldBox();
			this.k157 = new Programmer.Controls.KeyFieldBox();
			this.k147 = new Programmer.Controls.KeyFieldBox();
			this.k2010 = new Programmer.Controls.KeyFieldBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// k186
			// 
			this.k186.AllowDrop = true;
			this.k186.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k186.BoxEnabled = true;
			this.k186.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k186.LabelEnabled = true;
			this.k186.LabelText = "62";
			this.k186.LabelVisible = true;
			this.k186.LabelWidth = 120;
			this.k186.Location = new System.Drawing.Point(236, 404);
			this.k186.Name = "k186";
			this.k186.ParameterText = null;
			this.k186.Size = new System.Drawing.Size(49, 35);
			this.k186.TabIndex = 99;
			this.k186.Tag = "50";
			// 
			// k176
			// 
			this.k176.AllowDrop = true;
			this.k176.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k176.BoxEnabled = true;
			this.k176.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k176.LabelEnabled = true;
			this.k176.LabelText = "62";
			this.k176.LabelVisible = true;
			this.k176.LabelWidth = 120;
			this.k176.Location = new System.Drawing.Point(187, 404);
			this.k176.Name = "k176";
			this.k176.ParameterText = null;
			this.k176.Size = new System.Drawing.Size(49, 35);
			this.k176.TabIndex = 89;
			this.k176.Tag = "40";
			// 
			// k166
			// 
			this.k166.AllowDrop = true;
			this.k166.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k166.BoxEnabled = true;
			this.k166.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k166.LabelEnabled = true;
			this.k166.LabelText = "62";
			this.k166.LabelVisible = true;
			this.k166.LabelWidth = 120;
			this.k166.Location = new System.Drawing.Point(138, 404);
			this.k166.Name = "k166";
			this.k166.ParameterText = null;
			this.k166.Size = new System.Drawing.Size(49, 35);
			this.k166.TabIndex = 79;
			this.k166.Tag = "30";
			// 
			// k156
			// 
			this.k156.AllowDrop = true;
			this.k156.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k156.BoxEnabled = true;
			this.k156.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k156.LabelEnabled = true;
			this.k156.LabelText = "62";
			this.k156.LabelVisible = true;
			this.k156.LabelWidth = 120;
			this.k156.Location = new System.Drawing.Point(89, 404);
			this.k156.Name = "k156";
			this.k156.ParameterText = null;
			this.k156.Size = new System.Drawing.Size(49, 35);
			this.k156.TabIndex = 69;
			this.k156.Tag = "20";
			// 
			// k146
			// 
			this.k146.AllowDrop = true;
			this.k146.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k146.BoxEnabled = true;
			this.k146.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k146.LabelEnabled = true;
			this.k146.LabelText = "62";
			this.k146.LabelVisible = true;
			this.k146.LabelWidth = 120;
			this.k146.Location = new System.Drawing.Point(40, 404);
			this.k146.Name = "k146";
			this.k146.ParameterText = null;
			this.k146.Size = new System.Drawing.Size(49, 35);
			this.k146.TabIndex = 59;
			this.k146.Tag = "10";
			// 
			// k185
			// 
			this.k185.AllowDrop = true;
			this.k185.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k185.BoxEnabled = true;
			this.k185.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k185.LabelEnabled = true;
			this.k185.LabelText = "62";
			this.k185.LabelVisible = true;
			this.k185.LabelWidth = 120;
			this.k185.Location = new System.Drawing.Point(236, 368);
			this.k185.Name = "k185";
			this.k185.ParameterText = null;
			this.k185.Size = new System.Drawing.Size(49, 35);
			this.k185.TabIndex = 98;
			this.k185.Tag = "49";
			// 
			// k175
			// 
			this.k175.AllowDrop = true;
			this.k175.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k175.BoxEnabled = true;
			this.k175.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k175.LabelEnabled = true;
			this.k175.LabelText = "62";
			this.k175.LabelVisible = true;
			this.k175.LabelWidth = 120;
			this.k175.Location = new System.Drawing.Point(187, 368);
			this.k175.Name = "k175";
			this.k175.ParameterText = null;
			this.k175.Size = new System.Drawing.Size(49, 35);
			this.k175.TabIndex = 88;
			this.k175.Tag = "39";
			// 
			// k165
			// 
			this.k165.AllowDrop = true;
			this.k165.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k165.BoxEnabled = true;
			this.k165.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k165.LabelEnabled = true;
			this.k165.LabelText = "62";
			this.k165.LabelVisible = true;
			this.k165.LabelWidth = 120;
			this.k165.Location = new System.Drawing.Point(138, 368);
			this.k165.Name = "k165";
			this.k165.ParameterText = null;
			this.k165.Size = new System.Drawing.Size(49, 35);
			this.k165.TabIndex = 78;
			this.k165.Tag = "29";
			// 
			// k155
			// 
			this.k155.AllowDrop = true;
			this.k155.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k155.BoxEnabled = true;
			this.k155.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k155.LabelEnabled = true;
			this.k155.LabelText = "62";
			this.k155.LabelVisible = true;
			this.k155.LabelWidth = 120;
			this.k155.Location = new System.Drawing.Point(89, 368);
			this.k155.Name = "k155";
			this.k155.ParameterText = null;
			this.k155.Size = new System.Drawing.Size(49, 35);
			this.k155.TabIndex = 68;
			this.k155.Tag = "19";
			// 
			// k145
			// 
			this.k145.AllowDrop = true;
			this.k145.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k145.BoxEnabled = true;
			this.k145.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k145.LabelEnabled = true;
			this.k145.LabelText = "62";
			this.k145.LabelVisible = true;
			this.k145.LabelWidth = 120;
			this.k145.Location = new System.Drawing.Point(40, 368);
			this.k145.Name = "k145";
			this.k145.ParameterText = null;
			this.k145.Size = new System.Drawing.Size(49, 35);
			this.k145.TabIndex = 58;
			this.k145.Tag = "9";
			// 
			// k184
			// 
			this.k184.AllowDrop = true;
			this.k184.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k184.BoxEnabled = true;
			this.k184.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k184.LabelEnabled = true;
			this.k184.LabelText = "62";
			this.k184.LabelVisible = true;
			this.k184.LabelWidth = 120;
			this.k184.Location = new System.Drawing.Point(236, 332);
			this.k184.Name = "k184";
			this.k184.ParameterText = null;
			this.k184.Size = new System.Drawing.Size(49, 35);
			this.k184.TabIndex = 97;
			this.k184.Tag = "48";
			// 
			// k174
			// 
			this.k174.AllowDrop = true;
			this.k174.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k174.BoxEnabled = true;
			this.k174.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k174.LabelEnabled = true;
			this.k174.LabelText = "62";
			this.k174.LabelVisible = true;
			this.k174.LabelWidth = 120;
			this.k174.Location = new System.Drawing.Point(187, 332);
			this.k174.Name = "k174";
			this.k174.ParameterText = null;
			this.k174.Size = new System.Drawing.Size(49, 35);
			this.k174.TabIndex = 87;
			this.k174.Tag = "38";
			// 
			// k164
			// 
			this.k164.AllowDrop = true;
			this.k164.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k164.BoxEnabled = true;
			this.k164.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k164.LabelEnabled = true;
			this.k164.LabelText = "62";
			this.k164.LabelVisible = true;
			this.k164.LabelWidth = 120;
			this.k164.Location = new System.Drawing.Point(138, 332);
			this.k164.Name = "k164";
			this.k164.ParameterText = null;
			this.k164.Size = new System.Drawing.Size(49, 35);
			this.k164.TabIndex = 77;
			this.k164.Tag = "28";
			// 
			// k154
			// 
			this.k154.AllowDrop = true;
			this.k154.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k154.BoxEnabled = true;
			this.k154.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k154.LabelEnabled = true;
			this.k154.LabelText = "62";
			this.k154.LabelVisible = true;
			this.k154.LabelWidth = 120;
			this.k154.Location = new System.Drawing.Point(89, 332);
			this.k154.Name = "k154";
			this.k154.ParameterText = null;
			this.k154.Size = new System.Drawing.Size(49, 35);
			this.k154.TabIndex = 67;
			this.k154.Tag = "18";
			// 
			// k144
			// 
			this.k144.AllowDrop = true;
			this.k144.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k144.BoxEnabled = true;
			this.k144.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k144.LabelEnabled = true;
			this.k144.LabelText = "62";
			this.k144.LabelVisible = true;
			this.k144.LabelWidth = 120;
			this.k144.Location = new System.Drawing.Point(40, 332);
			this.k144.Name = "k144";
			this.k144.ParameterText = null;
			this.k144.Size = new System.Drawing.Size(49, 35);
			this.k144.TabIndex = 57;
			this.k144.Tag = "8";
			// 
			// k183
			// 
			this.k183.AllowDrop = true;
			this.k183.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k183.BoxEnabled = true;
			this.k183.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k183.LabelEnabled = true;
			this.k183.LabelText = "62";
			this.k183.LabelVisible = true;
			this.k183.LabelWidth = 120;
			this.k183.Location = new System.Drawing.Point(236, 296);
			this.k183.Name = "k183";
			this.k183.ParameterText = null;
			this.k183.Size = new System.Drawing.Size(49, 35);
			this.k183.TabIndex = 96;
			this.k183.Tag = "47";
			// 
			// k173
			// 
			this.k173.AllowDrop = true;
			this.k173.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k173.BoxEnabled = true;
			this.k173.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k173.LabelEnabled = true;
			this.k173.LabelText = "62";
			this.k173.LabelVisible = true;
			this.k173.LabelWidth = 120;
			this.k173.Location = new System.Drawing.Point(187, 296);
			this.k173.Name = "k173";
			this.k173.ParameterText = null;
			this.k173.Size = new System.Drawing.Size(49, 35);
			this.k173.TabIndex = 86;
			this.k173.Tag = "37";
			// 
			// k163
			// 
			this.k163.AllowDrop = true;
			this.k163.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k163.BoxEnabled = true;
			this.k163.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k163.LabelEnabled = true;
			this.k163.LabelText = "62";
			this.k163.LabelVisible = true;
			this.k163.LabelWidth = 120;
			this.k163.Location = new System.Drawing.Point(138, 296);
			this.k163.Name = "k163";
			this.k163.ParameterText = null;
			this.k163.Size = new System.Drawing.Size(49, 35);
			this.k163.TabIndex = 76;
			this.k163.Tag = "27";
			// 
			// k153
			// 
			this.k153.AllowDrop = true;
			this.k153.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k153.BoxEnabled = true;
			this.k153.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k153.LabelEnabled = true;
			this.k153.LabelText = "62";
			this.k153.LabelVisible = true;
			this.k153.LabelWidth = 120;
			this.k153.Location = new System.Drawing.Point(89, 296);
			this.k153.Name = "k153";
			this.k153.ParameterText = null;
			this.k153.Size = new System.Drawing.Size(49, 35);
			this.k153.TabIndex = 66;
			this.k153.Tag = "17";
			// 
			// k143
			// 
			this.k143.AllowDrop = true;
			this.k143.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k143.BoxEnabled = true;
			this.k143.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k143.LabelEnabled = true;
			this.k143.LabelText = "62";
			this.k143.LabelVisible = true;
			this.k143.LabelWidth = 120;
			this.k143.Location = new System.Drawing.Point(40, 296);
			this.k143.Name = "k143";
			this.k143.ParameterText = null;
			this.k143.Size = new System.Drawing.Size(49, 35);
			this.k143.TabIndex = 56;
			this.k143.Tag = "7";
			// 
			// k182
			// 
			this.k182.AllowDrop = true;
			this.k182.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k182.BoxEnabled = true;
			this.k182.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k182.LabelEnabled = true;
			this.k182.LabelText = "62";
			this.k182.LabelVisible = true;
			this.k182.LabelWidth = 120;
			this.k182.Location = new System.Drawing.Point(236, 260);
			this.k182.Name = "k182";
			this.k182.ParameterText = null;
			this.k182.Size = new System.Drawing.Size(49, 35);
			this.k182.TabIndex = 95;
			this.k182.Tag = "46";
			// 
			// k172
			// 
			this.k172.AllowDrop = true;
			this.k172.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k172.BoxEnabled = true;
			this.k172.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k172.LabelEnabled = true;
			this.k172.LabelText = "62";
			this.k172.LabelVisible = true;
			this.k172.LabelWidth = 120;
			this.k172.Location = new System.Drawing.Point(187, 260);
			this.k172.Name = "k172";
			this.k172.ParameterText = null;
			this.k172.Size = new System.Drawing.Size(49, 35);
			this.k172.TabIndex = 85;
			this.k172.Tag = "36";
			// 
			// k162
			// 
			this.k162.AllowDrop = true;
			this.k162.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k162.BoxEnabled = true;
			this.k162.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k162.LabelEnabled = true;
			this.k162.LabelText = "62";
			this.k162.LabelVisible = true;
			this.k162.LabelWidth = 120;
			this.k162.Location = new System.Drawing.Point(138, 260);
			this.k162.Name = "k162";
			this.k162.ParameterText = null;
			this.k162.Size = new System.Drawing.Size(49, 35);
			this.k162.TabIndex = 75;
			this.k162.Tag = "26";
			// 
			// k152
			// 
			this.k152.AllowDrop = true;
			this.k152.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k152.BoxEnabled = true;
			this.k152.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k152.LabelEnabled = true;
			this.k152.LabelText = "62";
			this.k152.LabelVisible = true;
			this.k152.LabelWidth = 120;
			this.k152.Location = new System.Drawing.Point(89, 260);
			this.k152.Name = "k152";
			this.k152.ParameterText = null;
			this.k152.Size = new System.Drawing.Size(49, 35);
			this.k152.TabIndex = 65;
			this.k152.Tag = "16";
			// 
			// k142
			// 
			this.k142.AllowDrop = true;
			this.k142.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k142.BoxEnabled = true;
			this.k142.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k142.LabelEnabled = true;
			this.k142.LabelText = "62";
			this.k142.LabelVisible = true;
			this.k142.LabelWidth = 120;
			this.k142.Location = new System.Drawing.Point(40, 260);
			this.k142.Name = "k142";
			this.k142.ParameterText = null;
			this.k142.Size = new System.Drawing.Size(49, 35);
			this.k142.TabIndex = 55;
			this.k142.Tag = "6";
			// 
			// k181
			// 
			this.k181.AllowDrop = true;
			this.k181.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k181.BoxEnabled = true;
			this.k181.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k181.LabelEnabled = true;
			this.k181.LabelText = "62";
			this.k181.LabelVisible = true;
			this.k181.LabelWidth = 120;
			this.k181.Location = new System.Drawing.Point(236, 224);
			this.k181.Name = "k181";
			this.k181.ParameterText = null;
			this.k181.Size = new System.Drawing.Size(49, 35);
			this.k181.TabIndex = 94;
			this.k181.Tag = "45";
			// 
			// k171
			// 
			this.k171.AllowDrop = true;
			this.k171.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k171.BoxEnabled = true;
			this.k171.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k171.LabelEnabled = true;
			this.k171.LabelText = "62";
			this.k171.LabelVisible = true;
			this.k171.LabelWidth = 120;
			this.k171.Location = new System.Drawing.Point(187, 224);
			this.k171.Name = "k171";
			this.k171.ParameterText = null;
			this.k171.Size = new System.Drawing.Size(49, 35);
			this.k171.TabIndex = 84;
			this.k171.Tag = "35";
			// 
			// k161
			// 
			this.k161.AllowDrop = true;
			this.k161.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k161.BoxEnabled = true;
			this.k161.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k161.LabelEnabled = true;
			this.k161.LabelText = "62";
			this.k161.LabelVisible = true;
			this.k161.LabelWidth = 120;
			this.k161.Location = new System.Drawing.Point(138, 224);
			this.k161.Name = "k161";
			this.k161.ParameterText = null;
			this.k161.Size = new System.Drawing.Size(49, 35);
			this.k161.TabIndex = 74;
			this.k161.Tag = "25";
			// 
			// k151
			// 
			this.k151.AllowDrop = true;
			this.k151.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k151.BoxEnabled = true;
			this.k151.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k151.LabelEnabled = true;
			this.k151.LabelText = "62";
			this.k151.LabelVisible = true;
			this.k151.LabelWidth = 120;
			this.k151.Location = new System.Drawing.Point(89, 224);
			this.k151.Name = "k151";
			this.k151.ParameterText = null;
			this.k151.Size = new System.Drawing.Size(49, 35);
			this.k151.TabIndex = 64;
			this.k151.Tag = "15";
			// 
			// k141
			// 
			this.k141.AllowDrop = true;
			this.k141.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k141.BoxEnabled = true;
			this.k141.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k141.LabelEnabled = true;
			this.k141.LabelText = "62";
			this.k141.LabelVisible = true;
			this.k141.LabelWidth = 120;
			this.k141.Location = new System.Drawing.Point(40, 224);
			this.k141.Name = "k141";
			this.k141.ParameterText = null;
			this.k141.Size = new System.Drawing.Size(49, 35);
			this.k141.TabIndex = 54;
			this.k141.Tag = "5";
			// 
			// k180
			// 
			this.k180.AllowDrop = true;
			this.k180.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k180.BoxEnabled = true;
			this.k180.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k180.LabelEnabled = true;
			this.k180.LabelText = "62";
			this.k180.LabelVisible = true;
			this.k180.LabelWidth = 120;
			this.k180.Location = new System.Drawing.Point(236, 188);
			this.k180.Name = "k180";
			this.k180.ParameterText = null;
			this.k180.Size = new System.Drawing.Size(49, 35);
			this.k180.TabIndex = 93;
			this.k180.Tag = "44";
			// 
			// k170
			// 
			this.k170.AllowDrop = true;
			this.k170.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k170.BoxEnabled = true;
			this.k170.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k170.LabelEnabled = true;
			this.k170.LabelText = "62";
			this.k170.LabelVisible = true;
			this.k170.LabelWidth = 120;
			this.k170.Location = new System.Drawing.Point(187, 188);
			this.k170.Name = "k170";
			this.k170.ParameterText = null;
			this.k170.Size = new System.Drawing.Size(49, 35);
			this.k170.TabIndex = 83;
			this.k170.Tag = "34";
			// 
			// k160
			// 
			this.k160.AllowDrop = true;
			this.k160.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k160.BoxEnabled = true;
			this.k160.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k160.LabelEnabled = true;
			this.k160.LabelText = "62";
			this.k160.LabelVisible = true;
			this.k160.LabelWidth = 120;
			this.k160.Location = new System.Drawing.Point(138, 188);
			this.k160.Name = "k160";
			this.k160.ParameterText = null;
			this.k160.Size = new System.Drawing.Size(49, 35);
			this.k160.TabIndex = 73;
			this.k160.Tag = "24";
			// 
			// k150
			// 
			this.k150.AllowDrop = true;
			this.k150.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k150.BoxEnabled = true;
			this.k150.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k150.LabelEnabled = true;
			this.k150.LabelText = "62";
			this.k150.LabelVisible = true;
			this.k150.LabelWidth = 120;
			this.k150.Location = new System.Drawing.Point(89, 188);
			this.k150.Name = "k150";
			this.k150.ParameterText = null;
			this.k150.Size = new System.Drawing.Size(49, 35);
			this.k150.TabIndex = 63;
			this.k150.Tag = "14";
			// 
			// k140
			// 
			this.k140.AllowDrop = true;
			this.k140.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k140.BoxEnabled = true;
			this.k140.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k140.LabelEnabled = true;
			this.k140.LabelText = "62";
			this.k140.LabelVisible = true;
			this.k140.LabelWidth = 120;
			this.k140.Location = new System.Drawing.Point(40, 188);
			this.k140.Name = "k140";
			this.k140.ParameterText = null;
			this.k140.Size = new System.Drawing.Size(49, 35);
			this.k140.TabIndex = 53;
			this.k140.Tag = "4";
			// 
			// k179
			// 
			this.k179.AllowDrop = true;
			this.k179.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k179.BoxEnabled = true;
			this.k179.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k179.LabelEnabled = true;
			this.k179.LabelText = "62";
			this.k179.LabelVisible = true;
			this.k179.LabelWidth = 120;
			this.k179.Location = new System.Drawing.Point(236, 152);
			this.k179.Name = "k179";
			this.k179.ParameterText = null;
			this.k179.Size = new System.Drawing.Size(49, 35);
			this.k179.TabIndex = 92;
			this.k179.Tag = "43";
			// 
			// k169
			// 
			this.k169.AllowDrop = true;
			this.k169.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k169.BoxEnabled = true;
			this.k169.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k169.LabelEnabled = true;
			this.k169.LabelText = "62";
			this.k169.LabelVisible = true;
			this.k169.LabelWidth = 120;
			this.k169.Location = new System.Drawing.Point(187, 152);
			this.k169.Name = "k169";
			this.k169.ParameterText = null;
			this.k169.Size = new System.Drawing.Size(49, 35);
			this.k169.TabIndex = 82;
			this.k169.Tag = "33";
			// 
			// k159
			// 
			this.k159.AllowDrop = true;
			this.k159.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k159.BoxEnabled = true;
			this.k159.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k159.LabelEnabled = true;
			this.k159.LabelText = "62";
			this.k159.LabelVisible = true;
			this.k159.LabelWidth = 120;
			this.k159.Location = new System.Drawing.Point(138, 152);
			this.k159.Name = "k159";
			this.k159.ParameterText = null;
			this.k159.Size = new System.Drawing.Size(49, 35);
			this.k159.TabIndex = 72;
			this.k159.Tag = "23";
			// 
			// k149
			// 
			this.k149.AllowDrop = true;
			this.k149.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k149.BoxEnabled = true;
			this.k149.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k149.LabelEnabled = true;
			this.k149.LabelText = "62";
			this.k149.LabelVisible = true;
			this.k149.LabelWidth = 120;
			this.k149.Location = new System.Drawing.Point(89, 152);
			this.k149.Name = "k149";
			this.k149.ParameterText = null;
			this.k149.Size = new System.Drawing.Size(49, 35);
			this.k149.TabIndex = 62;
			this.k149.Tag = "13";
			// 
			// k139
			// 
			this.k139.AllowDrop = true;
			this.k139.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k139.BoxEnabled = true;
			this.k139.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k139.LabelEnabled = true;
			this.k139.LabelText = "62";
			this.k139.LabelVisible = true;
			this.k139.LabelWidth = 120;
			this.k139.Location = new System.Drawing.Point(40, 152);
			this.k139.Name = "k139";
			this.k139.ParameterText = null;
			this.k139.Size = new System.Drawing.Size(49, 35);
			this.k139.TabIndex = 52;
			this.k139.Tag = "3";
			// 
			// k178
			// 
			this.k178.AllowDrop = true;
			this.k178.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k178.BoxEnabled = true;
			this.k178.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k178.LabelEnabled = true;
			this.k178.LabelText = "62";
			this.k178.LabelVisible = true;
			this.k178.LabelWidth = 120;
			this.k178.Location = new System.Drawing.Point(236, 116);
			this.k178.Name = "k178";
			this.k178.ParameterText = null;
			this.k178.Size = new System.Drawing.Size(49, 35);
			this.k178.TabIndex = 91;
			this.k178.Tag = "42";
			// 
			// k168
			// 
			this.k168.AllowDrop = true;
			this.k168.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k168.BoxEnabled = true;
			this.k168.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k168.LabelEnabled = true;
			this.k168.LabelText = "62";
			this.k168.LabelVisible = true;
			this.k168.LabelWidth = 120;
			this.k168.Location = new System.Drawing.Point(187, 116);
			this.k168.Name = "k168";
			this.k168.ParameterText = null;
			this.k168.Size = new System.Drawing.Size(49, 35);
			this.k168.TabIndex = 81;
			this.k168.Tag = "32";
			// 
			// k158
			// 
			this.k158.AllowDrop = true;
			this.k158.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k158.BoxEnabled = true;
			this.k158.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k158.LabelEnabled = true;
			this.k158.LabelText = "62";
			this.k158.LabelVisible = true;
			this.k158.LabelWidth = 120;
			this.k158.Location = new System.Drawing.Point(138, 116);
			this.k158.Name = "k158";
			this.k158.ParameterText = null;
			this.k158.Size = new System.Drawing.Size(49, 35);
			this.k158.TabIndex = 71;
			this.k158.Tag = "22";
			// 
			// k148
			// 
			this.k148.AllowDrop = true;
			this.k148.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k148.BoxEnabled = true;
			this.k148.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k148.LabelEnabled = true;
			this.k148.LabelText = "62";
			this.k148.LabelVisible = true;
			this.k148.LabelWidth = 120;
			this.k148.Location = new System.Drawing.Point(89, 116);
			this.k148.Name = "k148";
			this.k148.ParameterText = null;
			this.k148.Size = new System.Drawing.Size(49, 35);
			this.k148.TabIndex = 61;
			this.k148.Tag = "12";
			// 
			// k138
			// 
			this.k138.AllowDrop = true;
			this.k138.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k138.BoxEnabled = true;
			this.k138.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k138.LabelEnabled = true;
			this.k138.LabelText = "62";
			this.k138.LabelVisible = true;
			this.k138.LabelWidth = 120;
			this.k138.Location = new System.Drawing.Point(40, 116);
			this.k138.Name = "k138";
			this.k138.ParameterText = null;
			this.k138.Size = new System.Drawing.Size(49, 35);
			this.k138.TabIndex = 51;
			this.k138.Tag = "2";
			// 
			// k177
			// 
			this.k177.AllowDrop = true;
			this.k177.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k177.BoxEnabled = true;
			this.k177.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k177.LabelEnabled = true;
			this.k177.LabelText = "62";
			this.k177.LabelVisible = true;
			this.k177.LabelWidth = 120;
			this.k177.Location = new System.Drawing.Point(236, 80);
			this.k177.Name = "k177";
			this.k177.ParameterText = null;
			this.k177.Size = new System.Drawing.Size(49, 35);
			this.k177.TabIndex = 90;
			this.k177.Tag = "41";
			// 
			// k167
			// 
			this.k167.AllowDrop = true;
			this.k167.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k167.BoxEnabled = true;
			this.k167.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k167.LabelEnabled = true;
			this.k167.LabelText = "62";
			this.k167.LabelVisible = true;
			this.k167.LabelWidth = 120;
			this.k167.Location = new System.Drawing.Point(187, 80);
			this.k167.Name = "k167";
			this.k167.ParameterText = null;
			this.k167.Size = new System.Drawing.Size(49, 35);
			this.k167.TabIndex = 80;
			this.k167.Tag = "31";
			// 
			// k157
			// 
			this.k157.AllowDrop = true;
			this.k157.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k157.BoxEnabled = true;
			this.k157.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k157.LabelEnabled = true;
			this.k157.LabelText = "62";
			this.k157.LabelVisible = true;
			this.k157.LabelWidth = 120;
			this.k157.Location = new System.Drawing.Point(138, 80);
			this.k157.Name = "k157";
			this.k157.ParameterText = null;
			this.k157.Size = new System.Drawing.Size(49, 35);
			this.k157.TabIndex = 70;
			this.k157.Tag = "21";
			// 
			// k147
			// 
			this.k147.AllowDrop = true;
			this.k147.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k147.BoxEnabled = true;
			this.k147.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k147.LabelEnabled = true;
			this.k147.LabelText = "62";
			this.k147.LabelVisible = true;
			this.k147.LabelWidth = 120;
			this.k147.Location = new System.Drawing.Point(89, 80);
			this.k147.Name = "k147";
			this.k147.ParameterText = null;
			this.k147.Size = new System.Drawing.Size(49, 35);
			this.k147.TabIndex = 60;
			this.k147.Tag = "11";
			// 
			// k2010
			// 
			this.k2010.AllowDrop = true;
			this.k2010.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k2010.BoxEnabled = true;
			this.k2010.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k2010.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k2010.LabelEnabled = true;
			this.k2010.LabelText = "62";
			this.k2010.LabelVisible = true;
			this.k2010.LabelWidth = 120;
			this.k2010.Location = new System.Drawing.Point(40, 80);
			this.k2010.Name = "k2010";
			this.k2010.ParameterText = null;
			this.k2010.Size = new System.Drawing.Size(49, 35);
			this.k2010.TabIndex = 50;
			this.k2010.Tag = "1";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(40, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 14);
			this.label1.TabIndex = 100;
			this.label1.Tag = "Name";
			this.label1.Text = "Beltrónica";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(296, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 14);
			this.label2.TabIndex = 101;
			this.label2.Tag = "Param";
			this.label2.Text = "50-DSS";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPattern50_DSSScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k186);
			this.Controls.Add(this.k176);
			this.Controls.Add(this.k166);
			this.Controls.Add(this.k156);
			this.Controls.Add(this.k146);
			this.Controls.Add(this.k185);
			this.Controls.Add(this.k175);
			this.Controls.Add(this.k165);
			this.Controls.Add(this.k155);
			this.Controls.Add(this.k145);
			this.Controls.Add(this.k184);
			this.Controls.Add(this.k174);
			this.Controls.Add(this.k164);
			this.Controls.Add(this.k154);
			this.Controls.Add(this.k144);
			this.Controls.Add(this.k183);
			this.Controls.Add(this.k173);
			this.Controls.Add(this.k163);
			this.Controls.Add(this.k153);
			this.Controls.Add(this.k143);
			this.Controls.Add(this.k182);
			this.Controls.Add(this.k172);
			this.Controls.Add(this.k162);
			this.Controls.Add(this.k152);
			this.Controls.Add(this.k142);
			this.Controls.Add(this.k181);
			this.Controls.Add(this.k171);
			this.Controls.Add(this.k161);
			this.Controls.Add(this.k151);
			this.Controls.Add(this.k141);
			this.Controls.Add(this.k180);
			this.Controls.Add(this.k170);
			this.Controls.Add(this.k160);
			this.Controls.Add(this.k150);
			this.Controls.Add(this.k140);
			this.Controls.Add(this.k179);
			this.Controls.Add(this.k169);
			this.Controls.Add(this.k159);
			this.Controls.Add(this.k149);
			this.Controls.Add(this.k139);
			this.Controls.Add(this.k178);
			this.Controls.Add(this.k168);
			this.Controls.Add(this.k158);
			this.Controls.Add(this.k148);
			this.Controls.Add(this.k138);
			this.Controls.Add(this.k177);
			this.Controls.Add(this.k167);
			this.Controls.Add(this.k157);
			this.Controls.Add(this.k147);
			this.Controls.Add(this.k2010);
			this.Name = "KeyPattern50_DSSScreen";
			this.Size = new System.Drawing.Size(540, 700);
			this.ResumeLayout(false);

		}
	}
}
