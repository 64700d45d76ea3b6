/*
 * Defines a Windows Forms screen, derived from KeyPatternTemplateScreen, that lays out 23
 * KeyFieldBox controls for an 18-key set and supplies seven named default key patterns. The
 * constructor first builds the controls in InitializeComponent, then createPatternDefaults fills
 * seven Hashtables that map a key position to a feature name and a parameter.
 * GetDefaultKeyPatternNames offers the seven names only when the database's major version is above
 * 2, and GetDefaultKeyPattern turns one of those names into its table. The tables are instance
 * state shared by these methods, and the constructor fills them before any caller can reach them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// Screen for an 18-key set. Keys 1-18 form three rows of six fields; keys 25, 26, 27, 28 and
	/// 36 are the extra fixed keys placed separately below. Every default pattern covers positions
	/// 1 to 54, so a pattern also holds entries for positions this screen draws no field for.
	/// </summary>
	public class KeyPattern18KTScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// In InitializeComponent each grid field gets its key number as a string Tag (k06 has Tag
		/// "6") and a TabIndex one less than that number, so tab order runs left to right, row by
		/// row, starting at k01.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k06;
		private Programmer.Controls.KeyFieldBox k05;
		private Programmer.Controls.KeyFieldBox k04;
		private Programmer.Controls.KeyFieldBox k03;
		private Programmer.Controls.KeyFieldBox k02;
		private Programmer.Controls.KeyFieldBox k01;
		/// <summary>
		/// Second row, placed at y=196. Columns start at x=16 and step by 49, the same as each
		/// field's width, so the six fields in a row touch edge to edge.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k12;
		private Programmer.Controls.KeyFieldBox k11;
		private Programmer.Controls.KeyFieldBox k10;
		private Programmer.Controls.KeyFieldBox k09;
		private Programmer.Controls.KeyFieldBox k08;
		private Programmer.Controls.KeyFieldBox k07;
		/// <summary>
		/// Third row, placed at y=232. Each row sits 36 pixels below the one above, while each
		/// field is 35 high, which leaves a one-pixel gap between rows.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k18;
		private Programmer.Controls.KeyFieldBox k17;
		private Programmer.Controls.KeyFieldBox k16;
		private Programmer.Controls.KeyFieldBox k15;
		private Programmer.Controls.KeyFieldBox k14;
		private Programmer.Controls.KeyFieldBox k13;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Each default maps an int key position (1..54) to a two-element string array of feature
		/// name then parameter. The capacity of 54 matches the number of positions each create
		/// method adds.
		/// </summary>
		private Hashtable hashACD1default = new Hashtable(54);
		private Hashtable hashACD2default = new Hashtable(54);
		private Hashtable hashACD3default = new Hashtable(54);
		private Hashtable hashHybrid1default = new Hashtable(54);
		private Hashtable hashHybrid2default = new Hashtable(54);
		private Hashtable hashHybrid3default = new Hashtable(54);
		/// <summary>
		/// Field initializers run before the constructor body, so all seven tables already exist,
		/// empty, when createPatternDefaults starts calling Add on them.
		/// </summary>
		private Hashtable hashSquareddefault = new Hashtable(54);

		/// <summary>
		/// The pattern tables are filled once here, so each name returned by GetDefaultKeyPattern
		/// always maps to a fully populated table for the life of the screen.
		/// </summary>
		public KeyPattern18KTScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Create pattern defaults
			createPatternDefaults();
		}

		/// <summary>
		/// Returns only the two header labels (Tag "Name" and Tag "Param"); the key fields are not
		/// included.
		/// </summary>
		public override Control[] GetLabelControls()
		{
			// A new array is built on every call, so a caller can change the array without
			// affecting the screen, but the two Label objects in it are the screen's own controls.
			Control[] controls = new Control[2] {label1, label2};
			return controls;
		}

		//
		// METHOD:  GetDefaultKeyPatternNames
		//
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{
			// Default layouts are offered only when the database major version is 3 or higher. For
			// older databases null is returned instead of an empty array, so callers must check
			// for null.
			if (database.Metadata.Version.Major > 2)
			{
				// Create an array of names for the defaults
				string[] names = new string[7] {"ACD 1", "ACD 2", "ACD Supervisor", 
					"Hybrid 1", "Hybrid 2", "Hybrid 3", 
					"Squared"};
				// These strings must match the case labels in GetDefaultKeyPattern exactly. A name
				// added here without a matching case makes that lookup return null.
				return names;
			}
			// For example, a database whose major version is 2 ends here with null, while major
			// version 3 gets the seven names. A null database argument throws at the version check
			// instead of reaching this line.
			return null;
		}



		//
		// METHOD:  GetDefaultKeyPattern
		//
		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// Select which default to get
			switch (defaultName)
			{
				// The lookup is an exact, case-sensitive string match on the display names. "ACD
				// Supervisor" maps to the table built by createACD3default.
				case "ACD 1":
					// The stored Hashtable itself is returned, not a copy, so a caller that edits
					// it changes the default for every later lookup on this screen.
					return hashACD1default;
				case "ACD 2":
					return hashACD2default;
				// The display name differs from the field and method names here, so renaming
				// either side means keeping this case label and the names array in step.
				case "ACD Supervisor":
					return hashACD3default;
				case "Hybrid 1":
					return hashHybrid1default;
				case "Hybrid 2":
					return hashHybrid2default;
				case "Hybrid 3":
					return hashHybrid3default;
				case "Squared":
					return hashSquareddefault;
			}
			// Any unknown name, including null, gives null rather than an exception.
			return null;
		}

		/// <param name="disposing">True if all managed resources should be disposed and false otherwise.</param>
		protected override void Dispose( bool disposing )
		{
			// components starts as null, so the check is needed before calling Dispose on it. When
			// disposing is false, as when called from a finalizer, only the base class cleanup
			// runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// This must run in both cases so the base control releases its own resources,
			// including the child controls added to Controls in InitializeComponent.
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// label1 and label2 are 192-pixel centred headers placed at y=48 and y=80 above the key
		/// grid, with transparent backgrounds over the screen's background image.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The extra fields sit in one column at x=32, from top to bottom k25, k36, k27 and k26,
		/// with k28 alone at x=242 on k26's row (y=450). Their TabIndex values rise in that same
		/// top-to-bottom order, ending at k28.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k26;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k36;
		private System.Windows.Forms.Label label2;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPattern18KTScreen));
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
			this.k18 = new Programmer.Controls.KeyFieldBox();
			this.k17 = new Programmer.Controls.KeyFieldBox();
			this.k16 = new Programmer.Controls.KeyFieldBox();
			this.k15 = new Programmer.Controls.KeyFieldBox();
			this.k14 = new Programmer.Controls.KeyFieldBox();
			this.k13 = new Programmer.Controls.KeyFieldBox();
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
			this.k06.Location = new System.Drawing.Point(261, 160);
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
			this.k05.Location = new System.Drawing.Point(212, 160);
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
			this.k04.Location = new System.Drawing.Point(163, 160);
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
			this.k03.Location = new System.Drawing.Point(114, 160);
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
			this.k02.Location = new System.Drawing.Point(65, 160);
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
			this.k01.Location = new System.Drawing.Point(16, 160);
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
			this.k12.Location = new System.Drawing.Point(261, 196);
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
			this.k11.Location = new System.Drawing.Point(212, 196);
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
			this.k10.Location = new System.Drawing.Point(163, 196);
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
			this.k09.Location = new System.Drawing.Point(114, 196);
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
			this.k08.Location = new System.Drawing.Point(65, 196);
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
			this.k07.Location = new System.Drawing.Point(16, 196);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 6;
			this.k07.Tag = "7";
			// 
			// k18
			// 
			this.k18.AllowDrop = true;
			this.k18.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k18.BoxEnabled = true;
			this.k18.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k18.LabelEnabled = true;
			this.k18.LabelText = "62";
			this.k18.LabelVisible = true;
			this.k18.LabelWidth = 120;
			this.k18.Location = new System.Drawing.Point(261, 232);
			this.k18.Name = "k18";
			this.k18.ParameterText = null;
			this.k18.Size = new System.Drawing.Size(49, 35);
			this.k18.TabIndex = 17;
			this.k18.Tag = "18";
			// 
			// k17
			// 
			this.k17.AllowDrop = true;
			this.k17.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k17.BoxEnabled = true;
			this.k17.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k17.LabelEnabled = true;
			this.k17.LabelText = "62";
			this.k17.LabelVisible = true;
			this.k17.LabelWidth = 120;
			this.k17.Location = new System.Drawing.Point(212, 232);
			this.k17.Name = "k17";
			this.k17.ParameterText = null;
			this.k17.Size = new System.Drawing.Size(49, 35);
			this.k17.TabIndex = 16;
			this.k17.Tag = "17";
			// 
			// k16
			// 
			this.k16.AllowDrop = true;
			this.k16.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k16.BoxEnabled = true;
			this.k16.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k16.LabelEnabled = true;
			this.k16.LabelText = "62";
			this.k16.LabelVisible = true;
			this.k16.LabelWidth = 120;
			this.k16.Location = new System.Drawing.Point(163, 232);
			this.k16.Name = "k16";
			this.k16.ParameterText = null;
			this.k16.Size = new System.Drawing.Size(49, 35);
			this.k16.TabIndex = 15;
			this.k16.Tag = "16";
			// 
			// k15
			// 
			this.k15.AllowDrop = true;
			this.k15.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k15.BoxEnabled = true;
			this.k15.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k15.LabelEnabled = true;
			this.k15.LabelText = "62";
			this.k15.LabelVisible = true;
			this.k15.LabelWidth = 120;
			this.k15.Location = new System.Drawing.Point(114, 232);
			this.k15.Name = "k15";
			this.k15.ParameterText = null;
			this.k15.Size = new System.Drawing.Size(49, 35);
			this.k15.TabIndex = 14;
			this.k15.Tag = "15";
			// 
			// k14
			// 
			this.k14.AllowDrop = true;
			this.k14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k14.BoxEnabled = true;
			this.k14.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k14.LabelEnabled = true;
			this.k14.LabelText = "62";
			this.k14.LabelVisible = true;
			this.k14.LabelWidth = 120;
			this.k14.Location = new System.Drawing.Point(65, 232);
			this.k14.Name = "k14";
			this.k14.ParameterText = null;
			this.k14.Size = new System.Drawing.Size(49, 35);
			this.k14.TabIndex = 13;
			this.k14.Tag = "14";
			// 
			// k13
			// 
			this.k13.AllowDrop = true;
			this.k13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k13.BoxEnabled = true;
			this.k13.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k13.LabelEnabled = true;
			this.k13.LabelText = "62";
			this.k13.LabelVisible = true;
			this.k13.LabelWidth = 120;
			this.k13.Location = new System.Drawing.Point(16, 232);
			this.k13.Name = "k13";
			this.k13.ParameterText = null;
			this.k13.Size = new System.Drawing.Size(49, 35);
			this.k13.TabIndex = 12;
			this.k13.Tag = "13";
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
			this.k27.Location = new System.Drawing.Point(32, 399);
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
			this.k36.Location = new System.Drawing.Point(32, 358);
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
			this.k25.Location = new System.Drawing.Point(32, 275);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 18;
			this.k25.Tag = "25";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 7.75F);
			this.label1.Location = new System.Drawing.Point(64, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 14);
			this.label1.TabIndex = 48;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Verdana", 7.75F);
			this.label2.Location = new System.Drawing.Point(64, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(192, 14);
			this.label2.TabIndex = 49;
			this.label2.Tag = "Param";
			this.label2.Text = "18-KT";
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
			this.k26.Location = new System.Drawing.Point(32, 450);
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
			this.k28.Location = new System.Drawing.Point(242, 450);
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 23;
			this.k28.Tag = "28";
			// 
			// KeyPattern18KTScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k18);
			this.Controls.Add(this.k17);
			this.Controls.Add(this.k16);
			this.Controls.Add(this.k15);
			this.Controls.Add(this.k14);
			this.Controls.Add(this.k13);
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
			this.Name = "KeyPattern18KTScreen";
			this.Size = new System.Drawing.Size(530, 700);
			this.ResumeLayout(false);

		}
		#endregion

		//
		// METHOD:  createPatternDefaults
		//
		private void createPatternDefaults()
		{
			// Create a default pattern
			createACD1default();
			// Each create method uses Hashtable.Add, which throws on a duplicate key. These calls
			// must therefore run only once per instance, and a position must never be added twice
			// within one method.
			createACD2default();
			// The order of these calls does not matter, because each create method writes only to
			// its own table and reads nothing from the others.
			createACD3default();
			createHybrid1default();
			createHybrid2default();
			createHybrid3default();
			createSquareddefault();
		}


		//
		// METHOD:  createACD1default
		//
		private void createACD1default()
		{
			// In every pattern, positions 19-24, 29-35 and 37-54 are "None"/"0". Positions 25-28
			// are always Speaker, Transfer, Feature Operation and Hold/Quick Forward, and 36 is
			// always Multiple Mail Box. Only positions 1-18 differ between patterns.
			hashACD1default.Add(1, new string[] {"Intercom Line termination Key", "0"});
			// The Personal One-Touch parameters run upward (90, 91, 92) across consecutive keys.
			hashACD1default.Add(2, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			hashACD1default.Add(3, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			hashACD1default.Add(4, new string[] {"Speed Dial (Personal) One-Touch Key", "92"});
			// The same "VM Access/Transfer" entry with parameter "47" also appears in Hybrid 1, 2
			// and 3 and in Squared, so a change to it has to be repeated in each of those methods.
			hashACD1default.Add(5, new string[] {"VM Access/Transfer", "47"});
			hashACD1default.Add(6, new string[] {"Headset Control Key", "0"});
			// The Direct Station Signaling parameters count 1 to 4 across keys 7-10.
			hashACD1default.Add(7, new string[] {"Direct Station Signaling Key", "1"});
			hashACD1default.Add(8, new string[] {"Direct Station Signaling Key", "2"});
			hashACD1default.Add(9, new string[] {"Direct Station Signaling Key", "3"});
			hashACD1default.Add(10, new string[] {"Direct Station Signaling Key", "4"});
			hashACD1default.Add(11, new string[] {"Record", "0"});
			hashACD1default.Add(12, new string[] {"Queued Call Indication", "1"});
			// "OPT", "ALL" and "ANY" are stored as parameter strings just like the numeric values,
			// so consumers cannot assume every parameter parses as a number.
			hashACD1default.Add(13, new string[] {"Trunk Group Key", "OPT"});
			// The same name and parameter appear on two adjacent keys. The table keys differ (13
			// and 14), so Add accepts both, because a Hashtable requires only unique keys, not
			// unique values.
			hashACD1default.Add(14, new string[] {"Trunk Group Key", "OPT"});
			hashACD1default.Add(15, new string[] {"Agent Log In", "0"});
			hashACD1default.Add(16, new string[] {"Not Available (A)", "0"});
			hashACD1default.Add(17, new string[] {"Wrap-Up (A)", "0"});
			// Position 18 holds "ACD Group" with "ALL" in all three ACD patterns.
			hashACD1default.Add(18, new string[] {"ACD Group", "ALL"});
			// Inclusive range. For i = 19..24 this adds six entries, which fills the gap before
			// the fixed key 25.
			for (int i=19; i<=24; i++) hashACD1default.Add(i, new string[] {"None", "0"});
			// These positions match the Tag values of the separate fields k25, k26, k27 and k28
			// built in InitializeComponent.
			hashACD1default.Add(25, new string[] {"Speaker Key", "0"});
			hashACD1default.Add(26, new string[] {"Transfer Key", "0"});
			hashACD1default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashACD1default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			// Inclusive range 29..35 adds seven entries, which fills the gap up to key 36.
			for (int i=29; i<=35; i++) hashACD1default.Add(i, new string[] {"None", "0"});
			// Matches the Tag "36" of k36, the only extra field that is not numbered 25 to 28.
			hashACD1default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			// Inclusive range 37..54 adds eighteen entries, which brings the total to 54
			// positions.
			for (int i=37; i<=54; i++) hashACD1default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createACD2default
		//
		private void createACD2default()
		{
			// This pattern moves the trunk keys to the top row and gives five Direct Station
			// Signaling keys (parameters 1-5 on keys 8-12).
			hashACD2default.Add(1, new string[] {"Trunk Group Key", "OPT"});
			hashACD2default.Add(2, new string[] {"Trunk Group Key", "OPT"});
			hashACD2default.Add(3, new string[] {"ACD Group Night", "1"});
			// "Speed Dial Key" takes parameter "0" in every pattern that uses it.
			hashACD2default.Add(4, new string[] {"Speed Dial Key", "0"});
			hashACD2default.Add(5, new string[] {"Intercom Line termination Key", "0"});
			hashACD2default.Add(6, new string[] {"Headset Control Key", "0"});
			hashACD2default.Add(7, new string[] {"Monitor Key", "0"});
			hashACD2default.Add(8, new string[] {"Direct Station Signaling Key", "1"});
			hashACD2default.Add(9, new string[] {"Direct Station Signaling Key", "2"});
			hashACD2default.Add(10, new string[] {"Direct Station Signaling Key", "3"});
			hashACD2default.Add(11, new string[] {"Direct Station Signaling Key", "4"});
			hashACD2default.Add(12, new string[] {"Direct Station Signaling Key", "5"});
			// Keys 13 to 15 hold Agent Log In, Not Available and Wrap-Up in the same order as ACD
			// 1's keys 15 to 17, two positions earlier.
			hashACD2default.Add(13, new string[] {"Agent Log In", "0"});
			hashACD2default.Add(14, new string[] {"Not Available (A)", "0"});
			hashACD2default.Add(15, new string[] {"Wrap-Up (A)", "0"});
			hashACD2default.Add(16, new string[] {"Record", "0"});
			hashACD2default.Add(17, new string[] {"Queued Call Indication", "1"});
			hashACD2default.Add(18, new string[] {"ACD Group", "ALL"});
			// From here on, the filler and fixed entries are identical to those in
			// createACD1default. A change to a fixed key there has to be repeated here and in the
			// other five create methods.
			for (int i=19; i<=24; i++) hashACD2default.Add(i, new string[] {"None", "0"});
			hashACD2default.Add(25, new string[] {"Speaker Key", "0"});
			hashACD2default.Add(26, new string[] {"Transfer Key", "0"});
			hashACD2default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashACD2default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashACD2default.Add(i, new string[] {"None", "0"});
			hashACD2default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashACD2default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createACD3default
		//
		private void createACD3default()
		{
			// Supervisor layout. It uses two Queued Call Indication keys (parameters 1 and 2) and
			// a Multiple Mail Box key at position 8 with parameter 900, separate from the fixed
			// one at 36 with parameter 0.
			hashACD3default.Add(1, new string[] {"Trunk Group Key", "OPT"});
			hashACD3default.Add(2, new string[] {"Trunk Group Key", "OPT"});
			// "Paging Group Key" with parameter "125" appears again as key 8 of Hybrid 3.
			hashACD3default.Add(3, new string[] {"Paging Group Key", "125"});
			hashACD3default.Add(4, new string[] {"Intercom Line termination Key", "0"});
			hashACD3default.Add(5, new string[] {"Speed Dial Key", "0"});
			hashACD3default.Add(6, new string[] {"Headset Control Key", "0"});
			hashACD3default.Add(7, new string[] {"Call Sequence Change", "ANY"});
			hashACD3default.Add(8, new string[] {"Multiple Mail Box Key", "900"});
			hashACD3default.Add(9, new string[] {"Monitor Key", "0"});
			// "Supervisor Log In (A)" appears only in this pattern, which is what sets the
			// supervisor layout apart from ACD 1 and ACD 2.
			hashACD3default.Add(10, new string[] {"Supervisor Log In (A)", "0"});
			hashACD3default.Add(11, new string[] {"Agent Log In", "0"});
			hashACD3default.Add(12, new string[] {"Not Available (A)", "0"});
			// "ACD Group Night" with parameter "1" is the same entry that ACD 2 places on key 3.
			hashACD3default.Add(13, new string[] {"ACD Group Night", "1"});
			hashACD3default.Add(14, new string[] {"Record", "0"});
			hashACD3default.Add(15, new string[] {"Queued Call Indication", "1"});
			hashACD3default.Add(16, new string[] {"Queued Call Indication", "2"});
			hashACD3default.Add(17, new string[] {"Wrap-Up (A)", "0"});
			hashACD3default.Add(18, new string[] {"ACD Group", "ALL"});
			for (int i=19; i<=24; i++) hashACD3default.Add(i, new string[] {"None", "0"});
			hashACD3default.Add(25, new string[] {"Speaker Key", "0"});
			hashACD3default.Add(26, new string[] {"Transfer Key", "0"});
			hashACD3default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashACD3default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashACD3default.Add(i, new string[] {"None", "0"});
			// This does not clash with the Multiple Mail Box key added at position 8, because
			// uniqueness in the Hashtable is checked on the position, not the feature name.
			hashACD3default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashACD3default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createHybrid1default
		//
		private void createHybrid1default()
		{
			// Keys 7-12 carry Direct Station Signaling parameters 1-6. Keys 13-16 carry System
			// One-Touch parameters 0-3, and keys 17-18 carry Personal 90-91.
			hashHybrid1default.Add(1, new string[] {"Trunk Group Key", "OPT"});
			hashHybrid1default.Add(2, new string[] {"Trunk Group Key", "OPT"});
			// Hybrid 1 has one Group Park key with parameter "11". Hybrid 2 and Hybrid 3 each pair
			// it with a second one that takes "12".
			hashHybrid1default.Add(3, new string[] {"Group Park Key", "11"});
			hashHybrid1default.Add(4, new string[] {"Intercom Line termination Key", "0"});
			hashHybrid1default.Add(5, new string[] {"Speed Dial Key", "0"});
			hashHybrid1default.Add(6, new string[] {"VM Access/Transfer", "47"});
			hashHybrid1default.Add(7, new string[] {"Direct Station Signaling Key", "1"});
			hashHybrid1default.Add(8, new string[] {"Direct Station Signaling Key", "2"});
			hashHybrid1default.Add(9, new string[] {"Direct Station Signaling Key", "3"});
			hashHybrid1default.Add(10, new string[] {"Direct Station Signaling Key", "4"});
			hashHybrid1default.Add(11, new string[] {"Direct Station Signaling Key", "5"});
			hashHybrid1default.Add(12, new string[] {"Direct Station Signaling Key", "6"});
			hashHybrid1default.Add(13, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			hashHybrid1default.Add(14, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			hashHybrid1default.Add(15, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			hashHybrid1default.Add(16, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			hashHybrid1default.Add(17, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			hashHybrid1default.Add(18, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			// Keys 17 and 18 carry the same Personal One-Touch pair (90, 91) that Hybrid 3 uses on
			// those keys and Squared uses on keys 15 and 16.
			for (int i=19; i<=24; i++) hashHybrid1default.Add(i, new string[] {"None", "0"});
			hashHybrid1default.Add(25, new string[] {"Speaker Key", "0"});
			hashHybrid1default.Add(26, new string[] {"Transfer Key", "0"});
			hashHybrid1default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashHybrid1default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashHybrid1default.Add(i, new string[] {"None", "0"});
			hashHybrid1default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashHybrid1default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createHybrid2default
		//
		private void createHybrid2default()
		{
			// Keys 2-5 carry Personal One-Touch parameters 90-93, and keys 7-11 carry Direct
			// Station Signaling parameters 1-5.
			hashHybrid2default.Add(1, new string[] {"Intercom Line termination Key", "0"});
			// Keys 1 to 6 follow ACD 1's keys 1 to 5 with a fourth Personal One-Touch key inserted
			// at key 5, which moves VM Access/Transfer to key 6.
			hashHybrid2default.Add(2, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			hashHybrid2default.Add(3, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			hashHybrid2default.Add(4, new string[] {"Speed Dial (Personal) One-Touch Key", "92"});
			hashHybrid2default.Add(5, new string[] {"Speed Dial (Personal) One-Touch Key", "93"});
			hashHybrid2default.Add(6, new string[] {"VM Access/Transfer", "47"});
			hashHybrid2default.Add(7, new string[] {"Direct Station Signaling Key", "1"});
			hashHybrid2default.Add(8, new string[] {"Direct Station Signaling Key", "2"});
			hashHybrid2default.Add(9, new string[] {"Direct Station Signaling Key", "3"});
			hashHybrid2default.Add(10, new string[] {"Direct Station Signaling Key", "4"});
			hashHybrid2default.Add(11, new string[] {"Direct Station Signaling Key", "5"});
			hashHybrid2default.Add(12, new string[] {"Headset Control Key", "0"});
			hashHybrid2default.Add(13, new string[] {"Trunk Group Key", "OPT"});
			hashHybrid2default.Add(14, new string[] {"Trunk Group Key", "OPT"});
			hashHybrid2default.Add(15, new string[] {"Group Park Key", "11"});
			hashHybrid2default.Add(16, new string[] {"Group Park Key", "12"});
			hashHybrid2default.Add(17, new string[] {"Speed Dial Key", "0"});
			// "Last Number Redial" appears only here and at key 7 of Hybrid 3.
			hashHybrid2default.Add(18, new string[] {"Last Number Redial", "0"});
			for (int i=19; i<=24; i++) hashHybrid2default.Add(i, new string[] {"None", "0"});
			hashHybrid2default.Add(25, new string[] {"Speaker Key", "0"});
			hashHybrid2default.Add(26, new string[] {"Transfer Key", "0"});
			hashHybrid2default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashHybrid2default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashHybrid2default.Add(i, new string[] {"None", "0"});
			hashHybrid2default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashHybrid2default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createHybrid3default
		//
		private void createHybrid3default()
		{
			// Keys 13-16 use System One-Touch parameters 0, 1, 2 and 3.
			hashHybrid3default.Add(1, new string[] {"Trunk Group Key", "OPT"});
			// Keys 1 to 3, 5, 6 and 13 to 18 match Hybrid 1 exactly. Key 4 becomes a second Group
			// Park key, and keys 7 to 12 replace Hybrid 1's Direct Station Signaling keys with
			// single-purpose keys.
			hashHybrid3default.Add(2, new string[] {"Trunk Group Key", "OPT"});
			hashHybrid3default.Add(3, new string[] {"Group Park Key", "11"});
			hashHybrid3default.Add(4, new string[] {"Group Park Key", "12"});
			hashHybrid3default.Add(5, new string[] {"Speed Dial Key", "0"});
			hashHybrid3default.Add(6, new string[] {"VM Access/Transfer", "47"});
			hashHybrid3default.Add(7, new string[] {"Last Number Redial", "0"});
			hashHybrid3default.Add(8, new string[] {"Paging Group Key", "125"});
			hashHybrid3default.Add(9, new string[] {"Text Message Key (Fixed)", "2"});
			hashHybrid3default.Add(10, new string[] {"Voice/Tone Switching Key", "0"});
			hashHybrid3default.Add(11, new string[] {"Intercom Line Call Back Key", "0"});
			hashHybrid3default.Add(12, new string[] {"Intercom Line termination Key", "0"});
			hashHybrid3default.Add(13, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			hashHybrid3default.Add(14, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			hashHybrid3default.Add(15, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			hashHybrid3default.Add(16, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			hashHybrid3default.Add(17, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			hashHybrid3default.Add(18, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			for (int i=19; i<=24; i++) hashHybrid3default.Add(i, new string[] {"None", "0"});
			hashHybrid3default.Add(25, new string[] {"Speaker Key", "0"});
			hashHybrid3default.Add(26, new string[] {"Transfer Key", "0"});
			hashHybrid3default.Add(27, new string[] {"Feature Operation Key", "0"});
			hashHybrid3default.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashHybrid3default.Add(i, new string[] {"None", "0"});
			hashHybrid3default.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashHybrid3default.Add(i, new string[] {"None", "0"});
		}


		//
		// METHOD:  createSquareddefault
		//
		private void createSquareddefault()
		{
			// Keys 1-12 are CO Line Keys whose parameter equals the key position (key n gets "n").
			hashSquareddefault.Add(1, new string[] {"CO Line Key", "1"});
			hashSquareddefault.Add(2, new string[] {"CO Line Key", "2"});
			hashSquareddefault.Add(3, new string[] {"CO Line Key", "3"});
			hashSquareddefault.Add(4, new string[] {"CO Line Key", "4"});
			hashSquareddefault.Add(5, new string[] {"CO Line Key", "5"});
			hashSquareddefault.Add(6, new string[] {"CO Line Key", "6"});
			hashSquareddefault.Add(7, new string[] {"CO Line Key", "7"});
			hashSquareddefault.Add(8, new string[] {"CO Line Key", "8"});
			hashSquareddefault.Add(9, new string[] {"CO Line Key", "9"});
			hashSquareddefault.Add(10, new string[] {"CO Line Key", "10"});
			hashSquareddefault.Add(11, new string[] {"CO Line Key", "11"});
			hashSquareddefault.Add(12, new string[] {"CO Line Key", "12"});
			// Keys 13 to 18 reuse features from the other patterns with their usual parameters,
			// such as 90 and 91 for the Personal One-Touch keys and 47 for VM Access/Transfer.
			hashSquareddefault.Add(13, new string[] {"Intercom Line termination Key", "0"});
			hashSquareddefault.Add(14, new string[] {"Speed Dial Key", "0"});
			hashSquareddefault.Add(15, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			hashSquareddefault.Add(16, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			hashSquareddefault.Add(17, new string[] {"Headset Control Key", "0"});
			hashSquareddefault.Add(18, new string[] {"VM Access/Transfer", "47"});
			// The counts work out as 18 + 6 + 4 + 7 + 1 + 18 = 54, so this table, like the other
			// six, ends with exactly 54 entries.
			for (int i=19; i<=24; i++) hashSquareddefault.Add(i, new string[] {"None", "0"});
			hashSquareddefault.Add(25, new string[] {"Speaker Key", "0"});
			hashSquareddefault.Add(26, new string[] {"Transfer Key", "0"});
			hashSquareddefault.Add(27, new string[] {"Feature Operation Key", "0"});
			hashSquareddefault.Add(28, new string[] {"Hold/Quick Forward", "0"});
			for (int i=29; i<=35; i++) hashSquareddefault.Add(i, new string[] {"None", "0"});
			hashSquareddefault.Add(36, new string[] {"Multiple Mail Box Key", "0"});
			for (int i=37; i<=54; i++) hashSquareddefault.Add(i, new string[] {"None", "0"});
		}
	}
}
