/*
 * A Windows Forms screen, derived from KeyPatternTemplateScreen, that places twelve key boxes over
 * a background image and holds two built-in key patterns, "VT" and "VS-VT". The constructor runs
 * InitializeComponent and then fills both pattern tables, so they are complete before any lookup.
 * GetDefaultKeyPatternNames picks one pattern name from the database metadata's major version, and
 * GetDefaultKeyPattern turns that name into its table. Each table maps an int address from 1 to 36
 * to a two-element string array holding a key type and a parameter.
 */
using System;

using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Create, edit and save/restore UPB Key Patterns
	/// </summary>
	public class KeyPatternVersaPhoneScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Each box's Tag holds its key address as a string, "25" to "36". The boxes sit in three
		/// rows of four: 29–32, then 33–36, then 25–28 at the bottom.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k29;
		private Programmer.Controls.KeyFieldBox k30;
		private Programmer.Controls.KeyFieldBox k31;
		private Programmer.Controls.KeyFieldBox k32;
		private Programmer.Controls.KeyFieldBox k33;
		private Programmer.Controls.KeyFieldBox k34;
		private Programmer.Controls.KeyFieldBox k35;
		private Programmer.Controls.KeyFieldBox k36;
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k26;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Collection of VT key types
		/// </summary>
		System.Collections.Hashtable hashVT = new System.Collections.Hashtable(12); 

		/// <summary> 
		/// Collection of VS VT key types
		/// </summary>
		System.Collections.Hashtable hashVSVT = new System.Collections.Hashtable(12);

		/// <summary>
		/// Constructor.
		/// </summary>
		public KeyPatternVersaPhoneScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Create the default patterns
			createPatternDefaults();
		}


		// Get a list of valid phones for the Key Pattern function. 
		// These are supplied as a string[] to the base class
		public override string[] GetDefaultKeyPatternNames(Database database)
		{
			// Use the Metadata version to decide which phone pattern applies

			if (2 == database.Metadata.Version.Major)
			{
				// VS-VT phone
				string [] names = { "VS-VT" };
				// Only major version 2 selects "VS-VT", and the result is a one-element array.
				return names;
			}
			else
			{
				// VT phone
				string [] names = { "VT" };
				// Every other major version, lower or higher, falls back to "VT".
				return names;
			}

		}

		// Process the key pattern for the specified default name and return a
		// Hashtable
		public override System.Collections.Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// The match is exact and case-sensitive, and each call returns the same Hashtable
			// instance, so a caller that edits it changes later results.
			switch (defaultName)
			{
				case "VT":
					return hashVT;
				case "VS-VT":
					return hashVSVT;
			}
			// A null or unknown name matches no case and yields null.
			return null;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit dispose, but the base class is
			// always called.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Method InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternVersaPhoneScreen));
			this.k29 = new Programmer.Controls.KeyFieldBox();
			this.k30 = new Programmer.Controls.KeyFieldBox();
			this.k31 = new Programmer.Controls.KeyFieldBox();
			this.k32 = new Programmer.Controls.KeyFieldBox();
			this.k33 = new Programmer.Controls.KeyFieldBox();
			this.k34 = new Programmer.Controls.KeyFieldBox();
			this.k35 = new Programmer.Controls.KeyFieldBox();
			this.k36 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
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
			this.k29.Location = new System.Drawing.Point(49, 94);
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
			this.k30.Location = new System.Drawing.Point(115, 94);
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
			this.k31.Location = new System.Drawing.Point(181, 94);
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
			this.k32.Location = new System.Drawing.Point(248, 94);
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
			this.k33.Location = new System.Drawing.Point(49, 141);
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
			this.k34.Location = new System.Drawing.Point(115, 141);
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
			this.k35.Location = new System.Drawing.Point(181, 141);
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
			this.k36.Location = new System.Drawing.Point(248, 141);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 7;
			this.k36.Tag = "36";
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
			this.k28.Location = new System.Drawing.Point(247, 216);
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 11;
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
			this.k27.Location = new System.Drawing.Point(181, 216);
			this.k27.Name = "k27";
			this.k27.ParameterText = null;
			this.k27.Size = new System.Drawing.Size(49, 35);
			this.k27.TabIndex = 10;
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
			this.k26.Location = new System.Drawing.Point(115, 216);
			this.k26.Name = "k26";
			this.k26.ParameterText = null;
			this.k26.Size = new System.Drawing.Size(49, 35);
			this.k26.TabIndex = 9;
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
			this.k25.Location = new System.Drawing.Point(49, 216);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 8;
			this.k25.Tag = "25";
			// 
			// KeyPatternVersaPhoneScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k35);
			this.Controls.Add(this.k34);
			this.Controls.Add(this.k33);
			this.Controls.Add(this.k32);
			this.Controls.Add(this.k31);
			this.Controls.Add(this.k30);
			this.Controls.Add(this.k29);
			this.Name = "KeyPatternVersaPhoneScreen";
			this.Size = new System.Drawing.Size(408, 480);
			this.ResumeLayout(false);

		}
		#endregion

		#region Support Methods
		/// <summary>
		/// Each builder must run only once, because Hashtable.Add throws on a duplicate key.
		/// </summary>
		private void createPatternDefaults()
		{
			// Create the default patterns
			// VT
			createVT();
			// VS-VT
			createVSVT();

		}


		/// <summary>
		/// Keys are boxed ints, so a lookup needs 29, not the string Tag "29". For example, address
		/// 29 gives {"Trunk Group Key", "OPT"}, and 35 gives {"VM Access/Transfer", "47"}.
		/// </summary>
		private void createVT()
		{
			// Address 1-24 are mailboxes
			for(int i=1;i<25;++i) hashVT.Add( i, new string[2]{"None", "0"});
			// Address 25-36 have been assigned to support graphics.
			hashVT.Add( 25, new string[2]{"Speaker Key", "0"});
			hashVT.Add( 26, new string[2]{"Transfer Key", "0"});
			hashVT.Add( 27, new string[2]{"Feature Operation Key", "0"});
			hashVT.Add( 28, new string[2]{"Hold/Do Not Disturb Key", "0"});
			hashVT.Add( 29, new string[2]{"Trunk Group Key", "OPT"});
			hashVT.Add( 30, new string[2]{"Call Park Key", "0"});
			hashVT.Add( 31, new string[2]{"Call Park/Pick-Up Key", "0"});
			hashVT.Add( 32, new string[2]{"Speed Dial Key", "0"});
			hashVT.Add( 33, new string[2]{"Forward Key", "0"});
			hashVT.Add( 34, new string[2]{"Conference/Barge-In Key", "0"});
			hashVT.Add( 35, new string[2]{"VM Access/Transfer", "47"});
			hashVT.Add( 36, new string[2]{"Multiple Mail Box Key", "0"});

		}


		/// <summary>
		/// This differs from VT at addresses 28 to 32, 35 and 36. Addresses 29–31 are all "CO Line
		/// Key", told apart only by the parameters "10", "11" and "12".
		/// </summary>
		private void createVSVT()
		{
			// Address 1-24 are user mailboxes
			for(int i=1;i<25;++i) hashVSVT.Add( i, new string[2]{"None", "0"});
			// Address 25-36 have been assigned to support graphics.
			hashVSVT.Add( 25, new string[2]{"Speaker Key", "0"});
			hashVSVT.Add( 26, new string[2]{"Transfer Key", "0"});
			hashVSVT.Add( 27, new string[2]{"Feature Operation Key", "0"});
			hashVSVT.Add( 28, new string[2]{"Hold/Quick Forward", "0"});
			hashVSVT.Add( 29, new string[2]{"CO Line Key", "10"});
			hashVSVT.Add( 30, new string[2]{"CO Line Key", "11"});
			hashVSVT.Add( 31, new string[2]{"CO Line Key", "12"});
			hashVSVT.Add( 32, new string[2]{"Intercom Line termination Key", "0"});
			hashVSVT.Add( 33, new string[2]{"Forward Key", "0"});
			hashVSVT.Add( 34, new string[2]{"Conference/Barge-In Key", "0"});
			hashVSVT.Add( 35, new string[2]{"Multiple Mail Box Key", "0"});
			hashVSVT.Add( 36, new string[2]{"Speed Dial Key", "0"});

		}


		#endregion


	} // class KeyPatternVersaPhoneScreen
}
