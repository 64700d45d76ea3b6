/*
 * Builds a screen for editing a 36-key layout and supplies the built-in default key patterns that
 * the screen can offer. The designer code places 36 KeyFieldBox controls, each tagged with its key
 * number as text, plus two labels that receive a pattern's name and parameter text. The
 * constructor then fills nine Hashtables once. Each table maps integer key numbers to a two-string
 * array of function name and parameter. GetDefaultKeyPatternNames picks one of two name sets by
 * the database's major version, and GetDefaultKeyPattern turns each of those names back into its
 * table. Because of that pairing, the name lists and the switch cases must be edited together when
 * a pattern is added or renamed.
 */
namespace Programmer.Screens2
{
	/// <summary>
	/// Specialises KeyPatternTemplateScreen by overriding GetDefaultKeyPatternNames,
	/// GetDefaultKeyPattern, GetLabelControls and Dispose. The nine default tables are instance
	/// fields, so each screen object builds and owns its own set.
	/// </summary>
	public class KeyPatternKT3Screen : Programmer.Screens2.KeyPatternTemplateScreen
	{
		/// <summary>
		/// These are the 36 key boxes. InitializeComponent gives each one a Tag equal to its number
		/// without a leading zero, so k06 gets "6"; these numbers match the integer keys 1 to 36 of
		/// the default tables. k29 to k36 form the top row at y 98, starting at x 9 and spaced 49
		/// pixels apart, and they take tab indices 0 to 7, so tabbing starts here.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k29;
		private Programmer.Controls.KeyFieldBox k30;
		private Programmer.Controls.KeyFieldBox k31;
		private Programmer.Controls.KeyFieldBox k32;
		private Programmer.Controls.KeyFieldBox k33;
		private Programmer.Controls.KeyFieldBox k34;
		private Programmer.Controls.KeyFieldBox k35;
		private Programmer.Controls.KeyFieldBox k36;
		/// <summary>
		/// k01 to k24 sit in four rows of six, at y 140, 181, 222 and 263. Each row runs left to
		/// right from x 24 in 64-pixel steps (24, 88, 152, 216, 280, 344). Tab order follows the
		/// key number, so k01 has index 8 and k24 has index 31.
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
		private Programmer.Controls.KeyFieldBox k18;
		private Programmer.Controls.KeyFieldBox k17;
		private Programmer.Controls.KeyFieldBox k16;
		private Programmer.Controls.KeyFieldBox k15;
		private Programmer.Controls.KeyFieldBox k14;
		private Programmer.Controls.KeyFieldBox k13;
		private Programmer.Controls.KeyFieldBox k24;
		private Programmer.Controls.KeyFieldBox k23;
		private Programmer.Controls.KeyFieldBox k22;
		private Programmer.Controls.KeyFieldBox k21;
		private Programmer.Controls.KeyFieldBox k20;
		private Programmer.Controls.KeyFieldBox k19;
		/// <summary>
		/// k25 to k28 form a single column at x 128, stacked downward from y 312 in 37-pixel steps
		/// (312, 349, 386, 423), with tab indices 32 to 35.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k26;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// label1 is tagged "Name" and label2 is tagged "Param"; both start with fixed designer
		/// text, and GetLabelControls returns both of them.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// These are the default tables for the five standard names. Each is created with capacity
		/// 52, which equals the number of entries its create method adds: keys 1 to 36 plus keys 39
		/// to 54. Keys 37 and 38 are never present in any table.
		/// </summary>
		private System.Collections.Hashtable hash24KThybrid = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hash12KThybrid = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hash24KTSquared = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hash24KTACD = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hash12KTACD = new System.Collections.Hashtable(52);

		/// <summary>
		/// These are the default tables for the four VS names, which GetDefaultKeyPatternNames
		/// lists only when the database major version is 2. They use the same 52-key set as the
		/// standard tables.
		/// </summary>
		private System.Collections.Hashtable hashVS24KTCID = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hashVS24KTBRI = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hashVS24KTHybrid = new System.Collections.Hashtable(52);
		private System.Collections.Hashtable hashVS12KTHybrid = new System.Collections.Hashtable(52);
		
		/// <summary>
		/// Runs InitializeComponent before createPatternDefaults. The tables read no control, so
		/// the two steps do not depend on each other, and both have finished before the new screen
		/// reaches any caller.
		/// </summary>
		public KeyPatternKT3Screen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must run once per instance. Every create method uses Hashtable.Add, which
			// throws ArgumentException when a key is already present, so a second call would fail
			// on key 1 of the first table.
			createPatternDefaults();
		}

		/// <summary>
		/// This method returns a list, in string form, of the default 
		/// names provided by this screen.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{	
			// Only a major version of exactly 2 selects the VS names; every other value, including
			// 1 and 3, falls through to the five standard names. A null database throws
			// NullReferenceException here.
			if(database.Metadata.Version.Major == 2)
			{
				// Each name must match a case label in GetDefaultKeyPattern character for
				// character, including the space after VS and the upper case, because a string
				// switch compares with exact, case-sensitive equality.
				return new string[]
					{
						"VS 12KT-HYBRID",
						"VS 24KT-BRI",
						"VS 24KT-CID",
						"VS 24KT-HYBRID"
					};
			}
			else
			{
				// A new array is built on each call, so a caller can reorder or change it without
				// affecting later results. Both lists are in alphabetical order.
				return new string[]
					{
						"12KT-ACD",
						"12KT-HYBRID",
						"24KT-ACD",
						"24KT-HYBRID",
						"24KT-SQUARED"     
					};
			}			
		}

		/// <summary>
		/// This method returns the default Key Pattern represented by the defalt name.
		/// </summary>
		public override System.Collections.Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// Matches the exact name and ignores the database version. A VS name therefore
			// resolves even when GetDefaultKeyPatternNames would not have listed it, for example
			// with a version 1 database.
			switch(defaultName)
			{
				// Returns the field itself, not a copy. Any change a caller makes to the table or
				// to one of its string arrays is seen by every later call on this screen instance.
				case "24KT-HYBRID":
					return hash24KThybrid;
				case "12KT-HYBRID":
					return hash12KThybrid;
				case "24KT-SQUARED":
					return hash24KTSquared;
				case "24KT-ACD":
					return hash24KTACD;
				case "12KT-ACD":
					return hash12KTACD;
				case "VS 12KT-HYBRID":
					return hashVS12KTHybrid;
				case "VS 24KT-CID":
					return hashVS24KTCID;
				case "VS 24KT-BRI":
					return hashVS24KTBRI;
				case "VS 24KT-HYBRID":
					return hashVS24KTHybrid;
				// Unknown names, names in a different case, and null all end here, because a null
				// string in a switch goes to the default label. Callers must handle a null result.
				default:
					return null;
			}
		}

		/// <summary>
		/// This method returns the list of label controls that receive
		/// the name and parameter text of the key pattern.
		/// </summary>
		public override System.Windows.Forms.Control[] GetLabelControls()
		{
			// Builds a fresh array on each call, with the name label first and the parameter label
			// second, in the same order as the "Name" and "Param" tags set in InitializeComponent.
			return new System.Windows.Forms.Control[] 
				{
					this.label1,
					this.label2
				};
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null on this screen, and
			// the null check keeps Dispose(true) from throwing.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class always releases its own
			// resources after this class.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternKT3Screen));
			this.k29 = new Programmer.Controls.KeyFieldBox();
			this.k30 = new Programmer.Controls.KeyFieldBox();
			this.k31 = new Programmer.Controls.KeyFieldBox();
			this.k32 = new Programmer.Controls.KeyFieldBox();
			this.k33 = new Programmer.Controls.KeyFieldBox();
			this.k34 = new Programmer.Controls.KeyFieldBox();
			this.k35 = new Programmer.Controls.KeyFieldBox();
			this.k36 = new Programmer.Controls.KeyFieldBox();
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
			this.k24 = new Programmer.Controls.KeyFieldBox();
			this.k23 = new Programmer.Controls.KeyFieldBox();
			this.k22 = new Programmer.Controls.KeyFieldBox();
			this.k21 = new Programmer.Controls.KeyFieldBox();
			this.k20 = new Programmer.Controls.KeyFieldBox();
			this.k19 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// k29
			// 
			this.k29.AllowDrop = true;
			this.k29.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k29.BoxEnabled = true;
			this.k29.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k29.LabelEnabled = true;
			this.k29.LabelText = "62";
			this.k29.LabelVisible = true;
			this.k29.LabelWidth = 120;
			this.k29.Location = new System.Drawing.Point(9, 98);
			this.k29.Name = "k29";
			this.k29.ParameterText = null;
			this.k29.Size = new System.Drawing.Size(49, 35);
			this.k29.TabIndex = 0;
			this.k29.Tag = "29";
			// 
			// k30
			// 
			this.k30.AllowDrop = true;
			this.k30.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k30.BoxEnabled = true;
			this.k30.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k30.LabelEnabled = true;
			this.k30.LabelText = "62";
			this.k30.LabelVisible = true;
			this.k30.LabelWidth = 120;
			this.k30.Location = new System.Drawing.Point(58, 98);
			this.k30.Name = "k30";
			this.k30.ParameterText = null;
			this.k30.Size = new System.Drawing.Size(49, 35);
			this.k30.TabIndex = 1;
			this.k30.Tag = "30";
			// 
			// k31
			// 
			this.k31.AllowDrop = true;
			this.k31.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k31.BoxEnabled = true;
			this.k31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k31.LabelEnabled = true;
			this.k31.LabelText = "62";
			this.k31.LabelVisible = true;
			this.k31.LabelWidth = 120;
			this.k31.Location = new System.Drawing.Point(107, 98);
			this.k31.Name = "k31";
			this.k31.ParameterText = null;
			this.k31.Size = new System.Drawing.Size(49, 35);
			this.k31.TabIndex = 2;
			this.k31.Tag = "31";
			// 
			// k32
			// 
			this.k32.AllowDrop = true;
			this.k32.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k32.BoxEnabled = true;
			this.k32.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k32.LabelEnabled = true;
			this.k32.LabelText = "62";
			this.k32.LabelVisible = true;
			this.k32.LabelWidth = 120;
			this.k32.Location = new System.Drawing.Point(156, 98);
			this.k32.Name = "k32";
			this.k32.ParameterText = null;
			this.k32.Size = new System.Drawing.Size(49, 35);
			this.k32.TabIndex = 3;
			this.k32.Tag = "32";
			// 
			// k33
			// 
			this.k33.AllowDrop = true;
			this.k33.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k33.BoxEnabled = true;
			this.k33.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k33.LabelEnabled = true;
			this.k33.LabelText = "62";
			this.k33.LabelVisible = true;
			this.k33.LabelWidth = 120;
			this.k33.Location = new System.Drawing.Point(205, 98);
			this.k33.Name = "k33";
			this.k33.ParameterText = null;
			this.k33.Size = new System.Drawing.Size(49, 35);
			this.k33.TabIndex = 4;
			this.k33.Tag = "33";
			// 
			// k34
			// 
			this.k34.AllowDrop = true;
			this.k34.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k34.BoxEnabled = true;
			this.k34.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k34.LabelEnabled = true;
			this.k34.LabelText = "62";
			this.k34.LabelVisible = true;
			this.k34.LabelWidth = 120;
			this.k34.Location = new System.Drawing.Point(254, 98);
			this.k34.Name = "k34";
			this.k34.ParameterText = null;
			this.k34.Size = new System.Drawing.Size(49, 35);
			this.k34.TabIndex = 5;
			this.k34.Tag = "34";
			// 
			// k35
			// 
			this.k35.AllowDrop = true;
			this.k35.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k35.BoxEnabled = true;
			this.k35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k35.LabelEnabled = true;
			this.k35.LabelText = "62";
			this.k35.LabelVisible = true;
			this.k35.LabelWidth = 120;
			this.k35.Location = new System.Drawing.Point(303, 98);
			this.k35.Name = "k35";
			this.k35.ParameterText = null;
			this.k35.Size = new System.Drawing.Size(49, 35);
			this.k35.TabIndex = 6;
			this.k35.Tag = "35";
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
			this.k36.Location = new System.Drawing.Point(352, 98);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 7;
			this.k36.Tag = "36";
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
			this.k06.Location = new System.Drawing.Point(344, 140);
			this.k06.Name = "k06";
			this.k06.ParameterText = null;
			this.k06.Size = new System.Drawing.Size(49, 35);
			this.k06.TabIndex = 13;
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
			this.k05.Location = new System.Drawing.Point(280, 140);
			this.k05.Name = "k05";
			this.k05.ParameterText = null;
			this.k05.Size = new System.Drawing.Size(49, 35);
			this.k05.TabIndex = 12;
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
			this.k04.Location = new System.Drawing.Point(216, 140);
			this.k04.Name = "k04";
			this.k04.ParameterText = null;
			this.k04.Size = new System.Drawing.Size(49, 35);
			this.k04.TabIndex = 11;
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
			this.k03.Location = new System.Drawing.Point(152, 140);
			this.k03.Name = "k03";
			this.k03.ParameterText = null;
			this.k03.Size = new System.Drawing.Size(49, 35);
			this.k03.TabIndex = 10;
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
			this.k02.Location = new System.Drawing.Point(88, 140);
			this.k02.Name = "k02";
			this.k02.ParameterText = null;
			this.k02.Size = new System.Drawing.Size(49, 35);
			this.k02.TabIndex = 9;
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
			this.k01.Location = new System.Drawing.Point(24, 140);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
			this.k01.Size = new System.Drawing.Size(49, 35);
			this.k01.TabIndex = 8;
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
			this.k12.Location = new System.Drawing.Point(344, 181);
			this.k12.Name = "k12";
			this.k12.ParameterText = null;
			this.k12.Size = new System.Drawing.Size(49, 35);
			this.k12.TabIndex = 19;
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
			this.k11.Location = new System.Drawing.Point(280, 181);
			this.k11.Name = "k11";
			this.k11.ParameterText = null;
			this.k11.Size = new System.Drawing.Size(49, 35);
			this.k11.TabIndex = 18;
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
			this.k10.Location = new System.Drawing.Point(216, 181);
			this.k10.Name = "k10";
			this.k10.ParameterText = null;
			this.k10.Size = new System.Drawing.Size(49, 35);
			this.k10.TabIndex = 17;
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
			this.k09.Location = new System.Drawing.Point(152, 181);
			this.k09.Name = "k09";
			this.k09.ParameterText = null;
			this.k09.Size = new System.Drawing.Size(49, 35);
			this.k09.TabIndex = 16;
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
			this.k08.Location = new System.Drawing.Point(88, 181);
			this.k08.Name = "k08";
			this.k08.ParameterText = null;
			this.k08.Size = new System.Drawing.Size(49, 35);
			this.k08.TabIndex = 15;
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
			this.k07.Location = new System.Drawing.Point(24, 181);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 14;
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
			this.k18.Location = new System.Drawing.Point(344, 222);
			this.k18.Name = "k18";
			this.k18.ParameterText = null;
			this.k18.Size = new System.Drawing.Size(49, 35);
			this.k18.TabIndex = 25;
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
			this.k17.Location = new System.Drawing.Point(280, 222);
			this.k17.Name = "k17";
			this.k17.ParameterText = null;
			this.k17.Size = new System.Drawing.Size(49, 35);
			this.k17.TabIndex = 24;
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
			this.k16.Location = new System.Drawing.Point(216, 222);
			this.k16.Name = "k16";
			this.k16.ParameterText = null;
			this.k16.Size = new System.Drawing.Size(49, 35);
			this.k16.TabIndex = 23;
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
			this.k15.Location = new System.Drawing.Point(152, 222);
			this.k15.Name = "k15";
			this.k15.ParameterText = null;
			this.k15.Size = new System.Drawing.Size(49, 35);
			this.k15.TabIndex = 22;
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
			this.k14.Location = new System.Drawing.Point(88, 222);
			this.k14.Name = "k14";
			this.k14.ParameterText = null;
			this.k14.Size = new System.Drawing.Size(49, 35);
			this.k14.TabIndex = 21;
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
			this.k13.Location = new System.Drawing.Point(24, 222);
			this.k13.Name = "k13";
			this.k13.ParameterText = null;
			this.k13.Size = new System.Drawing.Size(49, 35);
			this.k13.TabIndex = 20;
			this.k13.Tag = "13";
			// 
			// k24
			// 
			this.k24.AllowDrop = true;
			this.k24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k24.BoxEnabled = true;
			this.k24.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k24.LabelEnabled = true;
			this.k24.LabelText = "62";
			this.k24.LabelVisible = true;
			this.k24.LabelWidth = 120;
			this.k24.Location = new System.Drawing.Point(344, 263);
			this.k24.Name = "k24";
			this.k24.ParameterText = null;
			this.k24.Size = new System.Drawing.Size(49, 35);
			this.k24.TabIndex = 31;
			this.k24.Tag = "24";
			// 
			// k23
			// 
			this.k23.AllowDrop = true;
			this.k23.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k23.BoxEnabled = true;
			this.k23.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k23.LabelEnabled = true;
			this.k23.LabelText = "62";
			this.k23.LabelVisible = true;
			this.k23.LabelWidth = 120;
			this.k23.Location = new System.Drawing.Point(280, 263);
			this.k23.Name = "k23";
			this.k23.ParameterText = null;
			this.k23.Size = new System.Drawing.Size(49, 35);
			this.k23.TabIndex = 30;
			this.k23.Tag = "23";
			// 
			// k22
			// 
			this.k22.AllowDrop = true;
			this.k22.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k22.BoxEnabled = true;
			this.k22.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k22.LabelEnabled = true;
			this.k22.LabelText = "62";
			this.k22.LabelVisible = true;
			this.k22.LabelWidth = 120;
			this.k22.Location = new System.Drawing.Point(216, 263);
			this.k22.Name = "k22";
			this.k22.ParameterText = null;
			this.k22.Size = new System.Drawing.Size(49, 35);
			this.k22.TabIndex = 29;
			this.k22.Tag = "22";
			// 
			// k21
			// 
			this.k21.AllowDrop = true;
			this.k21.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k21.BoxEnabled = true;
			this.k21.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k21.LabelEnabled = true;
			this.k21.LabelText = "62";
			this.k21.LabelVisible = true;
			this.k21.LabelWidth = 120;
			this.k21.Location = new System.Drawing.Point(152, 263);
			this.k21.Name = "k21";
			this.k21.ParameterText = null;
			this.k21.Size = new System.Drawing.Size(49, 35);
			this.k21.TabIndex = 28;
			this.k21.Tag = "21";
			// 
			// k20
			// 
			this.k20.AllowDrop = true;
			this.k20.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k20.BoxEnabled = true;
			this.k20.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k20.LabelEnabled = true;
			this.k20.LabelText = "62";
			this.k20.LabelVisible = true;
			this.k20.LabelWidth = 120;
			this.k20.Location = new System.Drawing.Point(88, 263);
			this.k20.Name = "k20";
			this.k20.ParameterText = null;
			this.k20.Size = new System.Drawing.Size(49, 35);
			this.k20.TabIndex = 27;
			this.k20.Tag = "20";
			// 
			// k19
			// 
			this.k19.AllowDrop = true;
			this.k19.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k19.BoxEnabled = true;
			this.k19.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k19.LabelEnabled = true;
			this.k19.LabelText = "62";
			this.k19.LabelVisible = true;
			this.k19.LabelWidth = 120;
			this.k19.Location = new System.Drawing.Point(24, 263);
			this.k19.Name = "k19";
			this.k19.ParameterText = null;
			this.k19.Size = new System.Drawing.Size(49, 35);
			this.k19.TabIndex = 26;
			this.k19.Tag = "19";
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
			this.k28.Location = new System.Drawing.Point(128, 423);
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 35;
			this.k28.Tag = "28";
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
			this.k27.Location = new System.Drawing.Point(128, 386);
			this.k27.Name = "k27";
			this.k27.ParameterText = null;
			this.k27.Size = new System.Drawing.Size(49, 35);
			this.k27.TabIndex = 34;
			this.k27.Tag = "27";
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
			this.k26.Location = new System.Drawing.Point(128, 349);
			this.k26.Name = "k26";
			this.k26.ParameterText = null;
			this.k26.Size = new System.Drawing.Size(49, 35);
			this.k26.TabIndex = 33;
			this.k26.Tag = "26";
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
			this.k25.Location = new System.Drawing.Point(128, 312);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 32;
			this.k25.Tag = "25";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((byte)(160)), ((byte)(168)), ((byte)(124)));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(22, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 23);
			this.label1.TabIndex = 36;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((byte)(160)), ((byte)(168)), ((byte)(124)));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(22, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(360, 24);
			this.label2.TabIndex = 37;
			this.label2.Tag = "Param";
			this.label2.Text = "KT-3";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPatternKT3Screen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k24);
			this.Controls.Add(this.k23);
			this.Controls.Add(this.k22);
			this.Controls.Add(this.k21);
			this.Controls.Add(this.k20);
			this.Controls.Add(this.k19);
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
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k35);
			this.Controls.Add(this.k34);
			this.Controls.Add(this.k33);
			this.Controls.Add(this.k32);
			this.Controls.Add(this.k31);
			this.Controls.Add(this.k30);
			this.Controls.Add(this.k29);
			this.Name = "KeyPatternKT3Screen";
			this.Size = new System.Drawing.Size(536, 512);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Each create method writes only to its own table, so their order here does not affect the
		/// result, and every table is complete before the constructor returns.
		/// </summary>
		private void createPatternDefaults()
		{
			create24KTHybrid();
			create12KTHybrid();
			create24KTSquared();
			create24KTACD();
			create12KTACD();

			// The VS tables are built unconditionally, even for databases whose version will never
			// list them, because GetDefaultKeyPattern serves them by name alone.
			createVS24KTCID();
			createVS24KTBRI();
			createVS24KTHybrid();
			createVS12KTHybrid();
		}
		
		/// <summary>
		/// Keys 1 to 24 hold the assignable keys, each set to its own function, and keys 25 to 36
		/// hold a fixed-function block that the other tables repeat with small differences.
		/// </summary>
		private void create24KTHybrid()
		{
			// Each value is a two-element string array with the function name first and its
			// parameter second. Parameters are text rather than numbers, as "OPT" here shows, so
			// consumers must not assume digits.
			this.hash24KThybrid.Add(1, new string[] {"Trunk Group Key", "OPT"});
			this.hash24KThybrid.Add(2, new string[] {"Trunk Group Key", "OPT"});
			// A function name may repeat with different parameters, as with keys 1 and 2 or keys 3
			// and 4, but each key number may be added only once.
			this.hash24KThybrid.Add(3, new string[] {"Group Park Key", "11"});
			this.hash24KThybrid.Add(4, new string[] {"Group Park Key", "12"});
			this.hash24KThybrid.Add(5, new string[] {"Call Park Key", "0"});
			this.hash24KThybrid.Add(6, new string[] {"VM Access/Transfer", "47"});
			this.hash24KThybrid.Add(7, new string[] {"Last Number Redial", "0"});
			
			this.hash24KThybrid.Add(8, new string[] {"Voice/Tone Switching Key", "0"});
			this.hash24KThybrid.Add(9, new string[] {"Abandoned Call/CID at Trunk Group (Flexible)", "0"});
			this.hash24KThybrid.Add(10, new string[] {"Abandon Call Delete", "0"});
			this.hash24KThybrid.Add(11, new string[] {"Display Change Key", "0"});
				
			// The Hunt Group entry on key 12 carries the same parameter text, "47", as the VM
			// entry on key 6.
			this.hash24KThybrid.Add(12, new string[] {"Hunt Group Key", "47"});
			
			// The System speed dial parameters count up from 0, one per key, so parameter = key −
			// 13: key 13 gets "0" and key 18 gets "5".
			this.hash24KThybrid.Add(13, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hash24KThybrid.Add(14, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hash24KThybrid.Add(15, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hash24KThybrid.Add(16, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			this.hash24KThybrid.Add(17, new string[] {"Speed Dial (System) One-Touch Key", "4"});
			this.hash24KThybrid.Add(18, new string[] {"Speed Dial (System) One-Touch Key", "5"});
			
			// The Personal speed dial keys count up from "90" instead, so parameter = key + 71:
			// key 19 gets "90" and key 24 gets "95".
			this.hash24KThybrid.Add(19, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			this.hash24KThybrid.Add(20, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			this.hash24KThybrid.Add(21, new string[] {"Speed Dial (Personal) One-Touch Key", "92"});
			this.hash24KThybrid.Add(22, new string[] {"Speed Dial (Personal) One-Touch Key", "93"});
			this.hash24KThybrid.Add(23, new string[] {"Speed Dial (Personal) One-Touch Key", "94"});
			this.hash24KThybrid.Add(24, new string[] {"Speed Dial (Personal) One-Touch Key", "95"});
			
			// Keys 25 to 36 are the fixed-function block. On this screen these numbers belong to
			// the four-box column (25 to 28) and the top row (29 to 36).
			this.hash24KThybrid.Add(25, new string[] {"Speaker Key", "0"});
			this.hash24KThybrid.Add(26, new string[] {"Transfer Key", "0"});
			this.hash24KThybrid.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hash24KThybrid.Add(28, new string[] {"Hold/Do Not Disturb Key", "0"});
			this.hash24KThybrid.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hash24KThybrid.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hash24KThybrid.Add(31, new string[] {"Flash Key (Long)", "0"});
			this.hash24KThybrid.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hash24KThybrid.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hash24KThybrid.Add(34, new string[] {"Forward Key", "0"});
			this.hash24KThybrid.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hash24KThybrid.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			// Keys 39 to 54 are filled with "None" and "0", and keys 37 and 38 are skipped. No key
			// box on this screen has a tag above 36, so these entries have no box here that
			// displays them.
			this.hash24KThybrid.Add(39, new string[] {"None", "0"});
			this.hash24KThybrid.Add(40, new string[] {"None", "0"});
			this.hash24KThybrid.Add(41, new string[] {"None", "0"});
			this.hash24KThybrid.Add(42, new string[] {"None", "0"});
			this.hash24KThybrid.Add(43, new string[] {"None", "0"});
			this.hash24KThybrid.Add(44, new string[] {"None", "0"});
			this.hash24KThybrid.Add(45, new string[] {"None", "0"});
			this.hash24KThybrid.Add(46, new string[] {"None", "0"});
			this.hash24KThybrid.Add(47, new string[] {"None", "0"});
			this.hash24KThybrid.Add(48, new string[] {"None", "0"});
			this.hash24KThybrid.Add(49, new string[] {"None", "0"});
			this.hash24KThybrid.Add(50, new string[] {"None", "0"});
			this.hash24KThybrid.Add(51, new string[] {"None", "0"});
			this.hash24KThybrid.Add(52, new string[] {"None", "0"});
			this.hash24KThybrid.Add(53, new string[] {"None", "0"});
			this.hash24KThybrid.Add(54, new string[] {"None", "0"});
		}

		/// <summary>
		/// Uses the same first seven keys as the 24-key hybrid table, then only three System and
		/// two Personal speed dial keys. Keys 13 to 24 are set to "None", so the table still has
		/// all 52 keys.
		/// </summary>
		private void create12KTHybrid()
		{
			this.hash12KThybrid.Add(1, new string[] {"Trunk Group Key", "OPT"});
			this.hash12KThybrid.Add(2, new string[] {"Trunk Group Key", "OPT"});
			this.hash12KThybrid.Add(3, new string[] {"Group Park Key", "11"});
			this.hash12KThybrid.Add(4, new string[] {"Group Park Key", "12"});
			this.hash12KThybrid.Add(5, new string[] {"Call Park Key", "0"});
			this.hash12KThybrid.Add(6, new string[] {"VM Access/Transfer", "47"});
			this.hash12KThybrid.Add(7, new string[] {"Last Number Redial", "0"});
			
			// Only three System speed dial keys follow, on keys 8 to 10, so parameter = key − 8:
			// key 8 gets "0" and key 10 gets "2".
			this.hash12KThybrid.Add(8, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hash12KThybrid.Add(9, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hash12KThybrid.Add(10, new string[] {"Speed Dial (System) One-Touch Key", "2"});
				
			// The Personal speed dial keys start at "90", as in the 24-key table, but here they
			// occupy only keys 11 and 12.
			this.hash12KThybrid.Add(11, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			this.hash12KThybrid.Add(12, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});

			// Keys 13 to 24 still need entries because the table covers the same 52 keys as the
			// 24-key patterns, even though it assigns only the first twelve.
			this.hash12KThybrid.Add(13, new string[] {"None", "0"});
			this.hash12KThybrid.Add(14, new string[] {"None", "0"});
			this.hash12KThybrid.Add(15, new string[] {"None", "0"});
			this.hash12KThybrid.Add(16, new string[] {"None", "0"});
			this.hash12KThybrid.Add(17, new string[] {"None", "0"});
			this.hash12KThybrid.Add(18, new string[] {"None", "0"});
			this.hash12KThybrid.Add(19, new string[] {"None", "0"});
			this.hash12KThybrid.Add(20, new string[] {"None", "0"});
			this.hash12KThybrid.Add(21, new string[] {"None", "0"});
			this.hash12KThybrid.Add(22, new string[] {"None", "0"});
			this.hash12KThybrid.Add(23, new string[] {"None", "0"});
			this.hash12KThybrid.Add(24, new string[] {"None", "0"});

			// The fixed block matches create24KTHybrid entry for entry, but the two lists are
			// separate literals, so editing one does not change the other.
			this.hash12KThybrid.Add(25, new string[] {"Speaker Key", "0"});
			this.hash12KThybrid.Add(26, new string[] {"Transfer Key", "0"});
			this.hash12KThybrid.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hash12KThybrid.Add(28, new string[] {"Hold/Do Not Disturb Key", "0"});
			this.hash12KThybrid.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hash12KThybrid.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hash12KThybrid.Add(31, new string[] {"Flash Key (Long)", "0"});
			this.hash12KThybrid.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hash12KThybrid.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hash12KThybrid.Add(34, new string[] {"Forward Key", "0"});
			this.hash12KThybrid.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hash12KThybrid.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			// These trailing "None" entries bring the count to 52, the capacity the field was
			// created with.
			this.hash12KThybrid.Add(39, new string[] {"None", "0"});
			this.hash12KThybrid.Add(40, new string[] {"None", "0"});
			this.hash12KThybrid.Add(41, new string[] {"None", "0"});
			this.hash12KThybrid.Add(42, new string[] {"None", "0"});
			this.hash12KThybrid.Add(43, new string[] {"None", "0"});
			this.hash12KThybrid.Add(44, new string[] {"None", "0"});
			this.hash12KThybrid.Add(45, new string[] {"None", "0"});
			this.hash12KThybrid.Add(46, new string[] {"None", "0"});
			this.hash12KThybrid.Add(47, new string[] {"None", "0"});
			this.hash12KThybrid.Add(48, new string[] {"None", "0"});
			this.hash12KThybrid.Add(49, new string[] {"None", "0"});
			this.hash12KThybrid.Add(50, new string[] {"None", "0"});
			this.hash12KThybrid.Add(51, new string[] {"None", "0"});
			this.hash12KThybrid.Add(52, new string[] {"None", "0"});
			this.hash12KThybrid.Add(53, new string[] {"None", "0"});
			this.hash12KThybrid.Add(54, new string[] {"None", "0"});
		}
		
		/// <summary>
		/// Has no Trunk Group or Group Park keys. It starts with twelve CO Line Keys, then four
		/// System and two Personal speed dial keys, and puts the VM entry on key 24.
		/// </summary>
		private void create24KTSquared()
		{
			// Each CO line parameter equals its key number, so key 1 gets "1" and key 12 gets
			// "12"; renumbering these keys means changing both values.
			this.hash24KTSquared.Add(1, new string[] {"CO Line Key", "1"});
			this.hash24KTSquared.Add(2, new string[] {"CO Line Key", "2"});
			this.hash24KTSquared.Add(3, new string[] {"CO Line Key", "3"});
			this.hash24KTSquared.Add(4, new string[] {"CO Line Key", "4"});
			this.hash24KTSquared.Add(5, new string[] {"CO Line Key", "5"});
			this.hash24KTSquared.Add(6, new string[] {"CO Line Key", "6"});
			this.hash24KTSquared.Add(7, new string[] {"CO Line Key", "7"});
			this.hash24KTSquared.Add(8, new string[] {"CO Line Key", "8"});
			this.hash24KTSquared.Add(9, new string[] {"CO Line Key", "9"});
			this.hash24KTSquared.Add(10, new string[] {"CO Line Key", "10"});
			this.hash24KTSquared.Add(11, new string[] {"CO Line Key", "11"});
			this.hash24KTSquared.Add(12, new string[] {"CO Line Key", "12"});

			// The System speed dial parameters run from "0" on key 13 to "3" on key 16 (parameter
			// = key − 13), the same rule as in the 24-key hybrid table but for four keys instead
			// of six.
			this.hash24KTSquared.Add(13, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hash24KTSquared.Add(14, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hash24KTSquared.Add(15, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hash24KTSquared.Add(16, new string[] {"Speed Dial (System) One-Touch Key", "3"});

			// The Personal speed dial parameters are "90" and "91" on keys 17 and 18.
			this.hash24KTSquared.Add(17, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			this.hash24KTSquared.Add(18, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
				
			this.hash24KTSquared.Add(19, new string[] {"Last Number Redial","0"});
			
			// Keys 20 to 23 repeat the functions that the 24-key hybrid table places on keys 8 to
			// 11, in the same order.
			this.hash24KTSquared.Add(20, new string[] {"Voice/Tone Switching Key","0"});
			this.hash24KTSquared.Add(21, new string[] {"Abandoned Call/CID at Trunk Group (Flexible)","0"});
			this.hash24KTSquared.Add(22, new string[] {"Abandon Call Delete","0"});
			this.hash24KTSquared.Add(23, new string[] {"Display Change Key","0"});
			this.hash24KTSquared.Add(24, new string[] {"VM Access/Transfer","47"});

			this.hash24KTSquared.Add(25, new string[] {"Speaker Key", "0"});
			this.hash24KTSquared.Add(26, new string[] {"Transfer Key", "0"});
			this.hash24KTSquared.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hash24KTSquared.Add(28, new string[] {"Hold/Do Not Disturb Key", "0"});
			this.hash24KTSquared.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hash24KTSquared.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hash24KTSquared.Add(31, new string[] {"Flash Key (Long)","0"});
			this.hash24KTSquared.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hash24KTSquared.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hash24KTSquared.Add(34, new string[] {"Forward Key", "0"});
			// Key 35 holds Call Park Key here, where the hybrid tables place the paging key; Call
			// Park Key appears nowhere else in this table.
			this.hash24KTSquared.Add(35, new string[] {"Call Park Key", "0"});
			this.hash24KTSquared.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			this.hash24KTSquared.Add(39, new string[] {"None", "0"});
			this.hash24KTSquared.Add(40, new string[] {"None", "0"});
			this.hash24KTSquared.Add(41, new string[] { "None", "0" });
			this.hash24KTSquared.Add(42, new string[] { "None", "0" });
			this.hash24KTSquared.Add(43, new string[] { "None", "0" });
			this.hash24KTSquared.Add(44, new string[] { "None", "0" });
			this.hash24KTSquared.Add(45, new string[] { "None", "0" });
			this.hash24KTSquared.Add(46, new string[] { "None", "0" });
			this.hash24KTSquared.Add(47, new string[] { "None", "0" });
			this.hash24KTSquared.Add(48, new string[] { "None", "0" });
			this.hash24KTSquared.Add(49, new string[] { "None", "0" });
			this.hash24KTSquared.Add(50, new string[] { "None", "0" });
			this.hash24KTSquared.Add(51, new string[] { "None", "0" });
			this.hash24KTSquared.Add(52, new string[] { "None", "0" });
			this.hash24KTSquared.Add(53, new string[] { "None", "0" });
			this.hash24KTSquared.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Puts agent-related functions on the assignable keys. The ACD Group and Paging Group
		/// entries use the parameter "ALL", another case of non-numeric parameter text.
		/// </summary>
		private void create24KTACD()
		{
			this.hash24KTACD.Add(1, new string[] {"Trunk Group Key", "OPT"});
			this.hash24KTACD.Add(2, new string[] {"Trunk Group Key", "OPT"});
			this.hash24KTACD.Add(3, new string[] {"Group Park Key", "11"});
			this.hash24KTACD.Add(4, new string[] {"Group Park Key", "12"});
			this.hash24KTACD.Add(5, new string[] {"Call Park Key", "0"});
			this.hash24KTACD.Add(6, new string[] {"VM Access/Transfer", "47"});
			
			// The ACD Group key and Wrap-Up take keys 7 and 8, where the hybrid tables put Last
			// Number Redial and other functions.
			this.hash24KTACD.Add(7, new string[] {"ACD Group", "ALL"});
			this.hash24KTACD.Add(8, new string[] {"Wrap-Up (A)", "0"});
			
			this.hash24KTACD.Add(9, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hash24KTACD.Add(10, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hash24KTACD.Add(11, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hash24KTACD.Add(12, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			
			// Queued Call Indication appears twice, on key 13 with "1" and on key 19 with "2", so
			// only the parameter tells the two keys apart.
			this.hash24KTACD.Add(13, new string[] {"Queued Call Indication", "1"});
			this.hash24KTACD.Add(14, new string[] {"Not Available (A)", "0"});

			// The Personal speed dial keys 15 to 18 run from "90" to "93" (parameter = key + 75).
			this.hash24KTACD.Add(15, new string[] {"Speed Dial (Personal) One-Touch Key", "90"});
			this.hash24KTACD.Add(16, new string[] {"Speed Dial (Personal) One-Touch Key", "91"});
			this.hash24KTACD.Add(17, new string[] {"Speed Dial (Personal) One-Touch Key", "92"});
			this.hash24KTACD.Add(18, new string[] {"Speed Dial (Personal) One-Touch Key", "93"});

			this.hash24KTACD.Add(19, new string[] {"Queued Call Indication", "2"});
			this.hash24KTACD.Add(20, new string[] {"Help (A)", "0"});
			this.hash24KTACD.Add(21, new string[] {"Agent Answer Key (A)", "0"});
				
			this.hash24KTACD.Add(22, new string[] {"Display Change Key","0"});
				
			// Connect Key and Release Key take keys 23 and 24; they appear in no other table.
			this.hash24KTACD.Add(23, new string[] {"Connect Key","0"});
			this.hash24KTACD.Add(24, new string[] {"Release Key","0"});
			
			this.hash24KTACD.Add(25, new string[] {"Speaker Key", "0"});
			this.hash24KTACD.Add(26, new string[] {"Transfer Key", "0"});
			this.hash24KTACD.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hash24KTACD.Add(28, new string[] {"Hold/Do Not Disturb Key", "0"});
			this.hash24KTACD.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hash24KTACD.Add(30, new string[] {"Speed Dial Key", "0"});
			// From key 31 on, the fixed block differs from the hybrid tables. There is no Flash
			// Key, so Conference moves to 31, Mute to 32 and Forward to 33, which leaves 34 for
			// Agent Log In.
			this.hash24KTACD.Add(31, new string[] {"Conference/Barge-In Key", "0"});
			this.hash24KTACD.Add(32, new string[] {"Mute Microphone Key", "0"});
			this.hash24KTACD.Add(33, new string[] {"Forward Key", "0"});
			this.hash24KTACD.Add(34, new string[] {"Agent Log In","0"});
			// Key 35 pages with the parameter "ALL" instead of the Paging All Call key that the
			// hybrid tables use.
			this.hash24KTACD.Add(35, new string[] {"Paging Group Key", "ALL"});
			this.hash24KTACD.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			this.hash24KTACD.Add(39, new string[] {"None", "0"});
			this.hash24KTACD.Add(40, new string[] {"None", "0"});
			this.hash24KTACD.Add(41, new string[] { "None", "0" });
			this.hash24KTACD.Add(42, new string[] { "None", "0" });
			this.hash24KTACD.Add(43, new string[] { "None", "0" });
			this.hash24KTACD.Add(44, new string[] { "None", "0" });
			this.hash24KTACD.Add(45, new string[] { "None", "0" });
			this.hash24KTACD.Add(46, new string[] { "None", "0" });
			this.hash24KTACD.Add(47, new string[] { "None", "0" });
			this.hash24KTACD.Add(48, new string[] { "None", "0" });
			this.hash24KTACD.Add(49, new string[] { "None", "0" });
			this.hash24KTACD.Add(50, new string[] { "None", "0" });
			this.hash24KTACD.Add(51, new string[] { "None", "0" });
			this.hash24KTACD.Add(52, new string[] { "None", "0" });
			this.hash24KTACD.Add(53, new string[] { "None", "0" });
			this.hash24KTACD.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Puts Agent Log In on assignable key 9 rather than in the fixed block, and has no speed
		/// dial keys at all. Keys 13 to 24 are "None".
		/// </summary>
		private void create12KTACD()
		{
			this.hash12KTACD.Add(1, new string[] {"Trunk Group Key", "OPT"});
			this.hash12KTACD.Add(2, new string[] {"Trunk Group Key", "OPT"});
			this.hash12KTACD.Add(3, new string[] {"Group Park Key", "11"});
			this.hash12KTACD.Add(4, new string[] {"Group Park Key", "12"});
			this.hash12KTACD.Add(5, new string[] {"Call Park Key", "0"});
			this.hash12KTACD.Add(6, new string[] {"VM Access/Transfer", "47"});
			this.hash12KTACD.Add(7, new string[] {"ACD Group", "ALL"});
			
			// Keys 8 to 12 pack the agent functions that the 24-key ACD table spreads over several
			// rows, with a single Queued Call Indication using "1".
			this.hash12KTACD.Add(8, new string[] {"Queued Call Indication", "1"});
			this.hash12KTACD.Add(9, new string[] {"Agent Log In", "0"});
			this.hash12KTACD.Add(10, new string[] {"Wrap-Up (A)", "0"});
			this.hash12KTACD.Add(11, new string[] {"Not Available (A)", "0"});
			this.hash12KTACD.Add(12, new string[] {"Help (A)", "0"});

			this.hash12KTACD.Add(13, new string[] {"None", "0"});
			this.hash12KTACD.Add(14, new string[] {"None", "0"});
			this.hash12KTACD.Add(15, new string[] {"None", "0"});
			this.hash12KTACD.Add(16, new string[] {"None", "0"});
			this.hash12KTACD.Add(17, new string[] {"None", "0"});
			this.hash12KTACD.Add(18, new string[] {"None", "0"});
			this.hash12KTACD.Add(19, new string[] {"None", "0"});
			this.hash12KTACD.Add(20, new string[] {"None", "0"});
			this.hash12KTACD.Add(21, new string[] {"None", "0"});
			this.hash12KTACD.Add(22, new string[] {"None", "0"});
			this.hash12KTACD.Add(23, new string[] {"None", "0"});
			this.hash12KTACD.Add(24, new string[] {"None", "0"});

			this.hash12KTACD.Add(25, new string[] {"Speaker Key", "0"});
			this.hash12KTACD.Add(26, new string[] {"Transfer Key", "0"});
			this.hash12KTACD.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hash12KTACD.Add(28, new string[] {"Hold/Do Not Disturb Key", "0"});
			this.hash12KTACD.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hash12KTACD.Add(30, new string[] {"Speed Dial Key", "0"});
			// Key 31 holds Display Change Key here, and Flash Key (Long) appears nowhere in this
			// table.
			this.hash12KTACD.Add(31, new string[] {"Display Change Key","0"});
			this.hash12KTACD.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hash12KTACD.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hash12KTACD.Add(34, new string[] {"Forward Key", "0"});
			this.hash12KTACD.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hash12KTACD.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			// Uses the same 39-to-54 "None" block as every other table, keeping the count at 52.
			this.hash12KTACD.Add(39, new string[] {"None", "0"});
			this.hash12KTACD.Add(40, new string[] {"None", "0"});
			this.hash12KTACD.Add(41, new string[] { "None", "0" });
			this.hash12KTACD.Add(42, new string[] { "None", "0" });
			this.hash12KTACD.Add(43, new string[] { "None", "0" });
			this.hash12KTACD.Add(44, new string[] { "None", "0" });
			this.hash12KTACD.Add(45, new string[] { "None", "0" });
			this.hash12KTACD.Add(46, new string[] { "None", "0" });
			this.hash12KTACD.Add(47, new string[] { "None", "0" });
			this.hash12KTACD.Add(48, new string[] { "None", "0" });
			this.hash12KTACD.Add(49, new string[] { "None", "0" });
			this.hash12KTACD.Add(50, new string[] { "None", "0" });
			this.hash12KTACD.Add(51, new string[] { "None", "0" });
			this.hash12KTACD.Add(52, new string[] { "None", "0" });
			this.hash12KTACD.Add(53, new string[] { "None", "0" });
			this.hash12KTACD.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Starts with six CO Line Keys, then twelve Direct Station Signaling keys, then six System
		/// speed dial keys, so keys 1 to 24 have no "None" entries.
		/// </summary>
		private void createVS24KTCID()
		{
			// The CO line parameters run from 10 to 15, so parameter = key + 9: key 1 gets "10"
			// and key 6 gets "15".
			this.hashVS24KTCID.Add(1, new string[] {"CO Line Key", "10"});
			this.hashVS24KTCID.Add(2, new string[] {"CO Line Key", "11"});
			this.hashVS24KTCID.Add(3, new string[] {"CO Line Key", "12"});
			this.hashVS24KTCID.Add(4, new string[] {"CO Line Key", "13"});
			this.hashVS24KTCID.Add(5, new string[] {"CO Line Key", "14"});
			this.hashVS24KTCID.Add(6, new string[] {"CO Line Key", "15"});

			// The Direct Station Signaling parameters run from 1 to 12, so parameter = key − 6:
			// key 7 gets "1" and key 18 gets "12".
			this.hashVS24KTCID.Add(7, new string[] {"Direct Station Signaling Key", "1"});
			this.hashVS24KTCID.Add(8, new string[] {"Direct Station Signaling Key", "2"});
			this.hashVS24KTCID.Add(9, new string[] {"Direct Station Signaling Key", "3"});
			this.hashVS24KTCID.Add(10, new string[] {"Direct Station Signaling Key", "4"});
			this.hashVS24KTCID.Add(11, new string[] {"Direct Station Signaling Key", "5"});
			this.hashVS24KTCID.Add(12, new string[] {"Direct Station Signaling Key", "6"});
			this.hashVS24KTCID.Add(13, new string[] {"Direct Station Signaling Key", "7"});
			this.hashVS24KTCID.Add(14, new string[] {"Direct Station Signaling Key", "8"});
			this.hashVS24KTCID.Add(15, new string[] {"Direct Station Signaling Key", "9"});
			this.hashVS24KTCID.Add(16, new string[] {"Direct Station Signaling Key", "10"});
			this.hashVS24KTCID.Add(17, new string[] {"Direct Station Signaling Key", "11"});
			this.hashVS24KTCID.Add(18, new string[] {"Direct Station Signaling Key", "12"});

			// The System speed dial parameters here follow parameter = key − 19: key 19 gets "0"
			// and key 24 gets "5".
			this.hashVS24KTCID.Add(19, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hashVS24KTCID.Add(20, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hashVS24KTCID.Add(21, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hashVS24KTCID.Add(22, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			this.hashVS24KTCID.Add(23, new string[] {"Speed Dial (System) One-Touch Key", "4"});
			this.hashVS24KTCID.Add(24, new string[] {"Speed Dial (System) One-Touch Key", "5"});
			
			this.hashVS24KTCID.Add(25, new string[] {"Speaker Key", "0"});
			this.hashVS24KTCID.Add(26, new string[] {"Transfer Key", "0"});
			this.hashVS24KTCID.Add(27, new string[] {"Feature Operation Key", "0"});
			// The VS tables use Hold/Quick Forward on key 28 and Headset Control Key on key 31,
			// where the standard tables have the Hold/Do Not Disturb and Flash entries.
			this.hashVS24KTCID.Add(28, new string[] {"Hold/Quick Forward", "0"});
			this.hashVS24KTCID.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hashVS24KTCID.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hashVS24KTCID.Add(31, new string[] {"Headset Control Key", "0"});
			this.hashVS24KTCID.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hashVS24KTCID.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hashVS24KTCID.Add(34, new string[] {"Forward Key", "0"});
			// Key 35 is Call Park Key here, as in the squared table; the other VS tables use the
			// paging key on 35.
			this.hashVS24KTCID.Add(35, new string[] {"Call Park Key", "0"});
			this.hashVS24KTCID.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			this.hashVS24KTCID.Add(39, new string[] {"None", "0"});
			this.hashVS24KTCID.Add(40, new string[] {"None", "0"});
			this.hashVS24KTCID.Add(41, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(42, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(43, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(44, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(45, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(46, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(47, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(48, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(49, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(50, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(51, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(52, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(53, new string[] { "None", "0" });
			this.hashVS24KTCID.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Matches createVS24KTCID on keys 7 to 34 and 36, and differs only in the CO line
		/// parameters and key 35.
		/// </summary>
		private void createVS24KTBRI()
		{
			// The CO line parameters are not consecutive: keys 1 to 6 get 1, 2, 4, 5, 7 and 8. No
			// rule derives them from the key number, so each must be edited on its own.
			this.hashVS24KTBRI.Add(1, new string[] {"CO Line Key", "1"});
			this.hashVS24KTBRI.Add(2, new string[] {"CO Line Key", "2"});
			this.hashVS24KTBRI.Add(3, new string[] {"CO Line Key", "4"});
			this.hashVS24KTBRI.Add(4, new string[] {"CO Line Key", "5"});
			this.hashVS24KTBRI.Add(5, new string[] {"CO Line Key", "7"});
			this.hashVS24KTBRI.Add(6, new string[] {"CO Line Key", "8"});

			// This Direct Station Signaling run is identical to the one in createVS24KTCID:
			// parameter = key − 6, from "1" on key 7 to "12" on key 18.
			this.hashVS24KTBRI.Add(7, new string[] {"Direct Station Signaling Key", "1"});
			this.hashVS24KTBRI.Add(8, new string[] {"Direct Station Signaling Key", "2"});
			this.hashVS24KTBRI.Add(9, new string[] {"Direct Station Signaling Key", "3"});
			this.hashVS24KTBRI.Add(10, new string[] {"Direct Station Signaling Key", "4"});
			this.hashVS24KTBRI.Add(11, new string[] {"Direct Station Signaling Key", "5"});
			this.hashVS24KTBRI.Add(12, new string[] {"Direct Station Signaling Key", "6"});
			this.hashVS24KTBRI.Add(13, new string[] {"Direct Station Signaling Key", "7"});
			this.hashVS24KTBRI.Add(14, new string[] {"Direct Station Signaling Key", "8"});
			this.hashVS24KTBRI.Add(15, new string[] {"Direct Station Signaling Key", "9"});
			this.hashVS24KTBRI.Add(16, new string[] {"Direct Station Signaling Key", "10"});
			this.hashVS24KTBRI.Add(17, new string[] {"Direct Station Signaling Key", "11"});
			this.hashVS24KTBRI.Add(18, new string[] {"Direct Station Signaling Key", "12"});

			this.hashVS24KTBRI.Add(19, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hashVS24KTBRI.Add(20, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hashVS24KTBRI.Add(21, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hashVS24KTBRI.Add(22, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			this.hashVS24KTBRI.Add(23, new string[] {"Speed Dial (System) One-Touch Key", "4"});
			this.hashVS24KTBRI.Add(24, new string[] {"Speed Dial (System) One-Touch Key", "5"});
			
			this.hashVS24KTBRI.Add(25, new string[] {"Speaker Key", "0"});
			this.hashVS24KTBRI.Add(26, new string[] {"Transfer Key", "0"});
			this.hashVS24KTBRI.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hashVS24KTBRI.Add(28, new string[] {"Hold/Quick Forward", "0"});
			this.hashVS24KTBRI.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hashVS24KTBRI.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hashVS24KTBRI.Add(31, new string[] {"Headset Control Key", "0"});
			this.hashVS24KTBRI.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hashVS24KTBRI.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hashVS24KTBRI.Add(34, new string[] {"Forward Key", "0"});
			// Key 35 is the Paging All Call key, which is what sets this fixed block apart from
			// the CID table.
			this.hashVS24KTBRI.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hashVS24KTBRI.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			// The "None" block is the same as in the other tables and covers keys 39 to 54.
			this.hashVS24KTBRI.Add(39, new string[] {"None", "0"});
			this.hashVS24KTBRI.Add(40, new string[] {"None", "0"});
			this.hashVS24KTBRI.Add(41, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(42, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(43, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(44, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(45, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(46, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(47, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(48, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(49, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(50, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(51, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(52, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(53, new string[] { "None", "0" });
			this.hashVS24KTBRI.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Uses Trunk Group and Group Park keys at the top, then two runs of Direct Station
		/// Signaling keys broken up by a Hunt Group key, then six System speed dial keys.
		/// </summary>
		private void createVS24KTHybrid()
		{
			// Keys 1 and 2 both use Trunk Group parameter "1", unlike the "OPT" used in the
			// standard hybrid tables.
			this.hashVS24KTHybrid.Add(1, new string[] { "Trunk Group Key", "1" });
			this.hashVS24KTHybrid.Add(2, new string[] { "Trunk Group Key", "1" });
			// The Group Park parameters on keys 3 to 6 are 1, 2, 3 and 10, so key 6 breaks the
			// sequence.
			this.hashVS24KTHybrid.Add(3, new string[] { "Group Park Key", "1" });
			this.hashVS24KTHybrid.Add(4, new string[] { "Group Park Key", "2" });
			this.hashVS24KTHybrid.Add(5, new string[] { "Group Park Key", "3" });
			this.hashVS24KTHybrid.Add(6, new string[] { "Group Park Key", "10" });

			// The first Direct Station Signaling run covers keys 7 to 11 with parameters 1 to 5
			// (parameter = key − 6).
			this.hashVS24KTHybrid.Add(7, new string[] { "Direct Station Signaling Key", "1" });
			this.hashVS24KTHybrid.Add(8, new string[] { "Direct Station Signaling Key", "2" });
			this.hashVS24KTHybrid.Add(9, new string[] { "Direct Station Signaling Key", "3" });
			this.hashVS24KTHybrid.Add(10, new string[] { "Direct Station Signaling Key", "4" });
			this.hashVS24KTHybrid.Add(11, new string[] { "Direct Station Signaling Key", "5" });

			// The Hunt Group key on key 12 uses parameter "10" and splits the two Direct Station
			// Signaling runs.
			this.hashVS24KTHybrid.Add(12, new string[] { "Hunt Group Key", "10" });

			// The second run resumes at parameter 6 on key 13 and then jumps to 9 on key 14, so no
			// key in this table carries parameters 7 or 8.
			this.hashVS24KTHybrid.Add(13, new string[] { "Direct Station Signaling Key", "6" });
			this.hashVS24KTHybrid.Add(14, new string[] { "Direct Station Signaling Key", "9" });
			this.hashVS24KTHybrid.Add(15, new string[] { "Direct Station Signaling Key", "10" });
			this.hashVS24KTHybrid.Add(16, new string[] { "Direct Station Signaling Key", "11" });
			this.hashVS24KTHybrid.Add(17, new string[] { "Direct Station Signaling Key", "12" });
			// Record on key 18 appears in no other table.
			this.hashVS24KTHybrid.Add(18, new string[] { "Record", "0" });

			// The System speed dial parameters follow parameter = key − 19, from "0" on key 19 to
			// "5" on key 24, as in the other 24-key VS tables.
			this.hashVS24KTHybrid.Add(19, new string[] {"Speed Dial (System) One-Touch Key", "0"});
			this.hashVS24KTHybrid.Add(20, new string[] {"Speed Dial (System) One-Touch Key", "1"});
			this.hashVS24KTHybrid.Add(21, new string[] {"Speed Dial (System) One-Touch Key", "2"});
			this.hashVS24KTHybrid.Add(22, new string[] {"Speed Dial (System) One-Touch Key", "3"});
			this.hashVS24KTHybrid.Add(23, new string[] {"Speed Dial (System) One-Touch Key", "4"});
			this.hashVS24KTHybrid.Add(24, new string[] {"Speed Dial (System) One-Touch Key", "5"});

			// The fixed block is identical, entry for entry, to the one in createVS24KTBRI.
			this.hashVS24KTHybrid.Add(25, new string[] {"Speaker Key", "0"});
			this.hashVS24KTHybrid.Add(26, new string[] {"Transfer Key", "0"});
			this.hashVS24KTHybrid.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hashVS24KTHybrid.Add(28, new string[] {"Hold/Quick Forward", "0"});
			this.hashVS24KTHybrid.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hashVS24KTHybrid.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hashVS24KTHybrid.Add(31, new string[] {"Headset Control Key", "0"});
			this.hashVS24KTHybrid.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hashVS24KTHybrid.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hashVS24KTHybrid.Add(34, new string[] {"Forward Key", "0"});
			this.hashVS24KTHybrid.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hashVS24KTHybrid.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			this.hashVS24KTHybrid.Add(39, new string[] {"None", "0" });
			this.hashVS24KTHybrid.Add(40, new string[] {"None", "0" });
			this.hashVS24KTHybrid.Add(41, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(42, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(43, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(44, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(45, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(46, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(47, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(48, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(49, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(50, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(51, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(52, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(53, new string[] { "None", "0" });
			this.hashVS24KTHybrid.Add(54, new string[] { "None", "0" });
		}

		/// <summary>
		/// Copies keys 1 to 11 of the VS 24-key hybrid table, puts Display Change Key on key 12,
		/// and fills keys 13 to 24 with "None".
		/// </summary>
		private void createVS12KTHybrid()
		{
			this.hashVS12KTHybrid.Add(1, new string[] { "Trunk Group Key", "1" });
			this.hashVS12KTHybrid.Add(2, new string[] { "Trunk Group Key", "1" });
			this.hashVS12KTHybrid.Add(3, new string[] { "Group Park Key", "1" });
			this.hashVS12KTHybrid.Add(4, new string[] { "Group Park Key", "2" });
			this.hashVS12KTHybrid.Add(5, new string[] { "Group Park Key", "3" });
			this.hashVS12KTHybrid.Add(6, new string[] { "Group Park Key", "10" });

			this.hashVS12KTHybrid.Add(7, new string[] { "Direct Station Signaling Key", "1" });
			this.hashVS12KTHybrid.Add(8, new string[] { "Direct Station Signaling Key", "2" });
			this.hashVS12KTHybrid.Add(9, new string[] { "Direct Station Signaling Key", "3" });
			this.hashVS12KTHybrid.Add(10, new string[] { "Direct Station Signaling Key", "4" });
			this.hashVS12KTHybrid.Add(11, new string[] { "Direct Station Signaling Key", "5" });


			// Key 12 holds Display Change Key, where the 24-key version puts its Hunt Group key.
			this.hashVS12KTHybrid.Add(12, new string[] {"Display Change Key", "0"});

			// The "None" entries on keys 13 to 24 keep the 12-key table at the full 52 keys that
			// the other tables use.
			this.hashVS12KTHybrid.Add(13, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(14, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(15, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(16, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(17, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(18, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(19, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(20, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(21, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(22, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(23, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(24, new string[] { "None", "0" });

			// The fixed block matches createVS24KTHybrid, but as a separate literal, so changes to
			// one table must be repeated in the other by hand.
			this.hashVS12KTHybrid.Add(25, new string[] {"Speaker Key", "0"});
			this.hashVS12KTHybrid.Add(26, new string[] {"Transfer Key", "0"});
			this.hashVS12KTHybrid.Add(27, new string[] {"Feature Operation Key", "0"});
			this.hashVS12KTHybrid.Add(28, new string[] {"Hold/Quick Forward", "0"});
			this.hashVS12KTHybrid.Add(29, new string[] {"Intercom Line termination Key", "0"});
			this.hashVS12KTHybrid.Add(30, new string[] {"Speed Dial Key", "0"});
			this.hashVS12KTHybrid.Add(31, new string[] {"Headset Control Key", "0"});
			this.hashVS12KTHybrid.Add(32, new string[] {"Conference/Barge-In Key", "0"});
			this.hashVS12KTHybrid.Add(33, new string[] {"Mute Microphone Key", "0"});
			this.hashVS12KTHybrid.Add(34, new string[] {"Forward Key", "0"});
			this.hashVS12KTHybrid.Add(35, new string[] {"Paging All Call(Press Page) Key", "0"});
			this.hashVS12KTHybrid.Add(36, new string[] {"Multiple Mail Box Key", "0"});

			// The final "None" block covers keys 39 to 54, bringing the table to 52 entries like
			// every other default table.
			this.hashVS12KTHybrid.Add(39, new string[] {"None", "0"});
			this.hashVS12KTHybrid.Add(40, new string[] {"None", "0"});
			this.hashVS12KTHybrid.Add(41, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(42, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(43, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(44, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(45, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(46, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(47, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(48, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(49, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(50, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(51, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(52, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(53, new string[] { "None", "0" });
			this.hashVS12KTHybrid.Add(54, new string[] { "None", "0" });
		}
	}
}
