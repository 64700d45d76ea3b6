/*
 * A settings screen for a 12-key layout that shows 17 key boxes and two caption labels over a
 * background image, and supplies two preset key tables named "Hybrid 1" and "Hybrid 2". The
 * constructor first builds the controls in InitializeComponent, then fills both preset tables.
 * Each box's Tag holds its key position as a string, and the presets are keyed by the same
 * positions as ints. Callers first ask GetDefaultKeyPatternNames which presets apply to a
 * database, then fetch one by name with GetDefaultKeyPattern.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2 {
	/// <summary>
	/// Summary description for KeyPattern12KTScreen.
	/// </summary>
	public class KeyPattern12KTScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Boxes k01 to k12 form two rows of six, k01 to k06 at y 112 and k07 to k12 at y 164. Each
		/// row starts at x 16 and steps by 49, which equals the box width, so neighbouring boxes
		/// touch: k01 sits at 16, k02 at 65 and k06 at 261.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k06;
		private Programmer.Controls.KeyFieldBox k05;
		private Programmer.Controls.KeyFieldBox k04;
		private Programmer.Controls.KeyFieldBox k03;
		private Programmer.Controls.KeyFieldBox k02;
		private Programmer.Controls.KeyFieldBox k01;
		private Programmer.Controls.KeyFieldBox k12;
		private Programmer.Controls.KeyFieldBox k11;
		private Programmer.Controls.KeyFieldBox k10;
		private Programmer.Controls.KeyFieldBox k09;
		private Programmer.Controls.KeyFieldBox k08;
		private Programmer.Controls.KeyFieldBox k07;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// These five boxes sit below the two rows. A column at x 32 runs top to bottom as k25,
		/// k36, k27, k26, and k28 sits at the right end of the bottom row. Their positions, 25 to
		/// 28 and 36, are the only entries above 12 that the presets fill with something other than
		/// "None".
		/// </summary>
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k26;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k36;

		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Both default tables are keyed by boxed int key positions 1 to 54, and each value is a
		/// two-element string array of function name then parameter.
		/// </summary>
		private System.Collections.Hashtable hashHybrid1default = new Hashtable(54); 
		private System.Collections.Hashtable hashHybrid2default = new Hashtable(54); 
		public KeyPattern12KTScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The default tables are built once per screen instance, and GetDefaultKeyPattern
			// returns these same instances rather than copies, so a caller that edits a returned
			// table changes the preset.
			createPatternDefaults();
		}
		/// <summary>
		/// Returns the two labels set up in InitializeComponent; their Tag values are "Name" and
		/// "Param".
		/// </summary>
		public override Control [] GetLabelControls() {
			// A new array is built on every call, but it holds the same two label instances each
			// time.
			return new Control [] {
				this.label1,
				this.label2
			
			};
		} 
		/// <summary>
		/// Preset layouts are offered only when the database metadata's major version is above 2;
		/// otherwise null is returned, meaning no presets.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database) {
			// For example, a database whose major version is 3 gets both preset names, while one
			// at 2 gets null, so callers must handle a null result rather than an empty array.
			if (database.Metadata.Version.Major > 2)
				return new string [] {	"Hybrid 1", "Hybrid 2"};
			else
				return null;
		} 
		/// <summary>
		/// The name must exactly match one returned by GetDefaultKeyPatternNames, case included;
		/// any other name, or null, gives null.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName) {
			switch (defaultName) {
				case "Hybrid 1":
					return this.hashHybrid1default;
				case "Hybrid 2":
					return this.hashHybrid2default;
			
			} 
			return null;
		} 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the component container is released here; the child controls are left to
			// base.Dispose, which runs whether disposing is true or false.
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPattern12KTScreen));
			this.k06 = new Programmer.Controls.KeyFieldBox();
			this.k05 = new Programmer.Controls.KeyFieldBox();
			this.k04 = new Programmer.Controls.KeyFieldBox();
			this.k03 = new Programmer.Controls.KeyFieldBox();
			this.k02 = new Programmer.Controls.KeyFieldBox();
			this.k01 = new Programmer.Controls.KeyFieldBox();
			this.k12 = new Programmer.Controls.KeyFieldBox();
			this.k11 = new Programmer.Controls.KeyFieldBox();
			this.k10 = new Programmer.Controls.KeyFieldBox();
			this.k09 = new Programmer.Controls.KeyFieldBox();
			this.k08 = new Programmer.Controls.KeyFieldBox();
			this.k07 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k36 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.SuspendLayout();
			// 
			// k06
			// 
			this.k06.AllowDrop = true;
			this.k06.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k06.BoxEnabled = true;
			this.k06.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k06.LabelEnabled = true;
			this.k06.LabelText = "62";
			this.k06.LabelVisible = true;
			this.k06.LabelWidth = 120;
			this.k06.Location = new System.Drawing.Point(261, 112);
			this.k06.Name = "k06";
			this.k06.ParameterText = null;
			this.k06.Size = new System.Drawing.Size(49, 35);
			this.k06.TabIndex = 5;
			this.k06.Tag = "6";
			// 
			// k05
			// 
			this.k05.AllowDrop = true;
			this.k05.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k05.BoxEnabled = true;
			this.k05.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k05.LabelEnabled = true;
			this.k05.LabelText = "62";
			this.k05.LabelVisible = true;
			this.k05.LabelWidth = 120;
			this.k05.Location = new System.Drawing.Point(212, 112);
			this.k05.Name = "k05";
			this.k05.ParameterText = null;
			this.k05.Size = new System.Drawing.Size(49, 35);
			this.k05.TabIndex = 4;
			this.k05.Tag = "5";
			// 
			// k04
			// 
			this.k04.AllowDrop = true;
			this.k04.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k04.BoxEnabled = true;
			this.k04.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k04.LabelEnabled = true;
			this.k04.LabelText = "62";
			this.k04.LabelVisible = true;
			this.k04.LabelWidth = 120;
			this.k04.Location = new System.Drawing.Point(163, 112);
			this.k04.Name = "k04";
			this.k04.ParameterText = null;
			this.k04.Size = new System.Drawing.Size(49, 35);
			this.k04.TabIndex = 3;
			this.k04.Tag = "4";
			// 
			// k03
			// 
			this.k03.AllowDrop = true;
			this.k03.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k03.BoxEnabled = true;
			this.k03.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k03.LabelEnabled = true;
			this.k03.LabelText = "62";
			this.k03.LabelVisible = true;
			this.k03.LabelWidth = 120;
			this.k03.Location = new System.Drawing.Point(114, 112);
			this.k03.Name = "k03";
			this.k03.ParameterText = null;
			this.k03.Size = new System.Drawing.Size(49, 35);
			this.k03.TabIndex = 2;
			this.k03.Tag = "3";
			// 
			// k02
			// 
			this.k02.AllowDrop = true;
			this.k02.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k02.BoxEnabled = true;
			this.k02.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k02.LabelEnabled = true;
			this.k02.LabelText = "62";
			this.k02.LabelVisible = true;
			this.k02.LabelWidth = 120;
			this.k02.Location = new System.Drawing.Point(65, 112);
			this.k02.Name = "k02";
			this.k02.ParameterText = null;
			this.k02.Size = new System.Drawing.Size(49, 35);
			this.k02.TabIndex = 1;
			this.k02.Tag = "2";
			// 
			// k01
			// 
			this.k01.AllowDrop = true;
			this.k01.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k01.BoxEnabled = true;
			this.k01.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k01.LabelEnabled = true;
			this.k01.LabelText = "62";
			this.k01.LabelVisible = true;
			this.k01.LabelWidth = 120;
			this.k01.Location = new System.Drawing.Point(16, 112);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
			this.k01.Size = new System.Drawing.Size(49, 35);
			this.k01.TabIndex = 0;
			this.k01.Tag = "1";
			// 
			// k12
			// 
			this.k12.AllowDrop = true;
			this.k12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k12.BoxEnabled = true;
			this.k12.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k12.LabelEnabled = true;
			this.k12.LabelText = "62";
			this.k12.LabelVisible = true;
			this.k12.LabelWidth = 120;
			this.k12.Location = new System.Drawing.Point(261, 164);
			this.k12.Name = "k12";
			this.k12.ParameterText = null;
			this.k12.Size = new System.Drawing.Size(49, 35);
			this.k12.TabIndex = 11;
			this.k12.Tag = "12";
			// 
			// k11
			// 
			this.k11.AllowDrop = true;
			this.k11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k11.BoxEnabled = true;
			this.k11.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k11.LabelEnabled = true;
			this.k11.LabelText = "62";
			this.k11.LabelVisible = true;
			this.k11.LabelWidth = 120;
			this.k11.Location = new System.Drawing.Point(212, 164);
			this.k11.Name = "k11";
			this.k11.ParameterText = null;
			this.k11.Size = new System.Drawing.Size(49, 35);
			this.k11.TabIndex = 10;
			this.k11.Tag = "11";
			// 
			// k10
			// 
			this.k10.AllowDrop = true;
			this.k10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k10.BoxEnabled = true;
			this.k10.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k10.LabelEnabled = true;
			this.k10.LabelText = "62";
			this.k10.LabelVisible = true;
			this.k10.LabelWidth = 120;
			this.k10.Location = new System.Drawing.Point(163, 164);
			this.k10.Name = "k10";
			this.k10.ParameterText = null;
			this.k10.Size = new System.Drawing.Size(49, 35);
			this.k10.TabIndex = 9;
			this.k10.Tag = "10";
			// 
			// k09
			// 
			this.k09.AllowDrop = true;
			this.k09.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k09.BoxEnabled = true;
			this.k09.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k09.LabelEnabled = true;
			this.k09.LabelText = "62";
			this.k09.LabelVisible = true;
			this.k09.LabelWidth = 120;
			this.k09.Location = new System.Drawing.Point(114, 164);
			this.k09.Name = "k09";
			this.k09.ParameterText = null;
			this.k09.Size = new System.Drawing.Size(49, 35);
			this.k09.TabIndex = 8;
			this.k09.Tag = "9";
			// 
			// k08
			// 
			this.k08.AllowDrop = true;
			this.k08.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k08.BoxEnabled = true;
			this.k08.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k08.LabelEnabled = true;
			this.k08.LabelText = "62";
			this.k08.LabelVisible = true;
			this.k08.LabelWidth = 120;
			this.k08.Location = new System.Drawing.Point(65, 164);
			this.k08.Name = "k08";
			this.k08.ParameterText = null;
			this.k08.Size = new System.Drawing.Size(49, 35);
			this.k08.TabIndex = 7;
			this.k08.Tag = "8";
			// 
			// k07
			// 
			this.k07.AllowDrop = true;
			this.k07.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k07.BoxEnabled = true;
			this.k07.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k07.LabelEnabled = true;
			this.k07.LabelText = "62";
			this.k07.LabelVisible = true;
			this.k07.LabelWidth = 120;
			this.k07.Location = new System.Drawing.Point(16, 164);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 6;
			this.k07.Tag = "7";
			// 
			// k27
			// 
			this.k27.AllowDrop = true;
			this.k27.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k27.BoxEnabled = true;
			this.k27.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k27.LabelEnabled = true;
			this.k27.LabelText = "62";
			this.k27.LabelVisible = true;
			this.k27.LabelWidth = 120;
			this.k27.Location = new System.Drawing.Point(32, 343);
			this.k27.Name = "k27";
			this.k27.ParameterText = null;
			this.k27.Size = new System.Drawing.Size(49, 35);
			this.k27.TabIndex = 21;
			this.k27.Tag = "27";
			// 
			// k36
			// 
			this.k36.AllowDrop = true;
			this.k36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k36.BoxEnabled = true;
			this.k36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k36.LabelEnabled = true;
			this.k36.LabelText = "62";
			this.k36.LabelVisible = true;
			this.k36.LabelWidth = 120;
			this.k36.Location = new System.Drawing.Point(32, 294);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 20;
			this.k36.Tag = "36";
			// 
			// k25
			// 
			this.k25.AllowDrop = true;
			this.k25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k25.BoxEnabled = true;
			this.k25.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k25.LabelEnabled = true;
			this.k25.LabelText = "62";
			this.k25.LabelVisible = true;
			this.k25.LabelWidth = 120;
			this.k25.Location = new System.Drawing.Point(32, 216);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 18;
			this.k25.Tag = "25";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(56, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 14);
			this.label1.TabIndex = 48;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(56, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 14);
			this.label2.TabIndex = 49;
			this.label2.Tag = "Param";
			this.label2.Text = "12-KT";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// k26
			// 
			this.k26.AllowDrop = true;
			this.k26.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k26.BoxEnabled = true;
			this.k26.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k26.LabelEnabled = true;
			this.k26.LabelText = "62";
			this.k26.LabelVisible = true;
			this.k26.LabelWidth = 120;
			this.k26.Location = new System.Drawing.Point(32, 400);
			this.k26.Name = "k26";
			this.k26.ParameterText = null;
			this.k26.Size = new System.Drawing.Size(49, 35);
			this.k26.TabIndex = 22;
			this.k26.Tag = "26";
			// 
			// k28
			// 
			this.k28.AllowDrop = true;
			this.k28.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k28.BoxEnabled = true;
			this.k28.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k28.LabelEnabled = true;
			this.k28.LabelText = "62";
			this.k28.LabelVisible = true;
			this.k28.LabelWidth = 120;
			this.k28.Location = new System.Drawing.Point(240, 400);
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 23;
			this.k28.Tag = "28";
			// 
			// KeyPattern12KTScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k12);
			this.Controls.Add(this.k11);
			this.Controls.Add(this.k10);
			this.Controls.Add(this.k09);
			this.Controls.Add(this.k08);
			this.Controls.Add(this.k07);
			this.Controls.Add(this.k06);
			this.Controls.Add(this.k05);
			this.Controls.Add(this.k04);
			this.Controls.Add(this.k03);
			this.Controls.Add(this.k02);
			this.Controls.Add(this.k01);
			this.Name = "KeyPattern12KTScreen";
			this.Size = new System.Drawing.Size(530, 700);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Called from the constructor after InitializeComponent; calling it a second time would
		/// throw, because Add rejects keys that already exist.
		/// </summary>
		private void createPatternDefaults() {
			createHybrid1default();
			createHybrid2default();
		} 
		private void createHybrid1default() {
			// Hashtable.Add throws on a duplicate key, so each position 1 to 54 must be added
			// exactly once across the explicit entries and the "None" loops.
			hashHybrid1default.Add(1, new string[] {"Trunk Group Key","OPT"});			
			hashHybrid1default.Add(2, new string[] {"Trunk Group Key","OPT"});			
			hashHybrid1default.Add(3, new string[] {"Speed Dial Key","0"});			
			hashHybrid1default.Add(4, new string[] {"Paging Group Key","125"});			
			hashHybrid1default.Add(5, new string[] {"Intercom Line Call Back Key","0"});			
			hashHybrid1default.Add(6, new string[] {"VM Access/Transfer","47"});			
			hashHybrid1default.Add(7, new string[] {"Intercom Line termination Key","0"});			
			hashHybrid1default.Add(8, new string[] {"Direct Station Signaling Key","1"});			
			hashHybrid1default.Add(9, new string[] {"Direct Station Signaling Key","2"});			
			hashHybrid1default.Add(10, new string[] {"Direct Station Signaling Key","3"});			
			hashHybrid1default.Add(11, new string[] {"Direct Station Signaling Key","4"});			
			hashHybrid1default.Add(12, new string[] {"Headset Control Key","0"});			
			// Positions 13 to 24, 29 to 35 and 37 to 54 are filled with "None" so the table covers
			// all 54 positions, even though this screen has no box for them.
			for (int i = 13; i <= 24; i++) {
				// A new array is made on each pass, so no two positions share the same array, and
				// editing one entry does not change the others.
				hashHybrid1default.Add(i, new string[] {"None","0"});
			}
			hashHybrid1default.Add(25, new string[] {"Speaker Key","0"});
			hashHybrid1default.Add(26, new string[] {"Transfer Key","0"});
			hashHybrid1default.Add(27, new string[] {"Feature Operation Key","0"});
			hashHybrid1default.Add(28, new string[] {"Hold/Quick Forward","0"});
			for (int i = 29; i <= 35; i++) {
				hashHybrid1default.Add(i, new string[] {"None","0"});
			}
			hashHybrid1default.Add(36, new string[] {"Multiple Mail Box Key","0"});
			// After this loop the table holds 54 entries: 12 explicit, 12 from 13 to 24, 4 from 25
			// to 28, 7 from 29 to 35, 1 at 36 and 18 from 37 to 54.
			for (int i = 37; i <= 54; i++) {
				hashHybrid1default.Add(i, new string[] {"None","0"});
			}

		} 

		private void createHybrid2default() {
			hashHybrid2default.Add(1, new string[] {"Trunk Group Key","OPT"});			
			hashHybrid2default.Add(2, new string[] {"Trunk Group Key","OPT"});			
			hashHybrid2default.Add(3, new string[] {"Speed Dial Key","0"});			
			hashHybrid2default.Add(4, new string[] {"Paging Group Key","125"});			
			// This table matches Hybrid 1 except at positions 5 and 8 to 11.
			hashHybrid2default.Add(5, new string[] {"Intercom Line termination Key","0"});			
			hashHybrid2default.Add(6, new string[] {"VM Access/Transfer","47"});			
			hashHybrid2default.Add(7, new string[] {"Intercom Line termination Key","0"});			
			hashHybrid2default.Add(8, new string[] {"Voice/Tone Switching Key","0"});			
			hashHybrid2default.Add(9, new string[] {"Speed Dial (Personal) One-Touch Key","90"});			
			hashHybrid2default.Add(10, new string[] {"Speed Dial (Personal) One-Touch Key","91"});			
			hashHybrid2default.Add(11, new string[] {"Speed Dial (Personal) One-Touch Key","92"});			
			hashHybrid2default.Add(12, new string[] {"Headset Control Key","0"});			
			for (int i = 13; i <= 24; i++) {
				hashHybrid2default.Add(i, new string[] {"None","0"});
			}
			hashHybrid2default.Add(25, new string[] {"Speaker Key","0"});
			hashHybrid2default.Add(26, new string[] {"Transfer Key","0"});
			hashHybrid2default.Add(27, new string[] {"Feature Operation Key","0"});
			hashHybrid2default.Add(28, new string[] {"Hold/Quick Forward","0"});
			for (int i = 29; i <= 35; i++) {
				hashHybrid2default.Add(i, new string[] {"None","0"});
			}
			hashHybrid2default.Add(36, new string[] {"Multiple Mail Box Key","0"});
			// This last loop brings Hybrid 2 to the same 54 positions as Hybrid 1, so either
			// preset covers the same set of keys.
			for (int i = 37; i <= 54; i++) {
				hashHybrid2default.Add(i, new string[] {"None","0"});
			}


		} 
	}
}
