/*
 * Builds a key-layout screen with twelve KeyFieldBox controls and holds three tables of default
 * key assignments, filled once in the constructor. GetDefaultKeyPatternNames offers default names
 * based on the database's major version, and GetDefaultKeyPattern maps each name back to its
 * table. Every table maps the int key numbers 1 to 36 to a two-element string array of a key type
 * and a parameter. The controls' Tag strings hold key numbers 1–8 and 25–28, which are exactly the
 * keys given named defaults in every table.
 */
#region Using Directives

using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

#endregion

namespace Programmer.Screens2
{
	#region KeyPatternMKTScreen class
	/// <summary>
	/// MKT programming screen implementation.
	/// </summary>
	public class KeyPatternMKTScreen : KeyPatternTemplateScreen
	{
		private KeyFieldBox k25;
		private KeyFieldBox k28;
		private KeyFieldBox k27;
		private KeyFieldBox k26;
		private KeyFieldBox k01;
		private KeyFieldBox k02;
		private KeyFieldBox k03;
		private KeyFieldBox k04;
		private KeyFieldBox k05;
		private KeyFieldBox k06;
		private KeyFieldBox k07;
		private KeyFieldBox k08;

		private System.ComponentModel.Container components = null;

		#region Class data

		/// <summary>
		/// Each table is sized for 12 entries but receives 36; Hashtable grows as needed.
		/// </summary>
		private Hashtable hashMKT = new Hashtable(12);
		private Hashtable hashVSMKTCID = new Hashtable(12);
		private Hashtable hashVSMKTHybrid = new Hashtable(12);
		#endregion
		
		#region Constructors
		public KeyPatternMKTScreen() : base()
		{
			InitializeComponent();
			// Runs once per instance; calling it again would throw, because Hashtable.Add rejects
			// the duplicate keys.
			createPatternDefaults();
		}
		#endregion
		
		#region Methods
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{
			// A major version of 2 yields the two names "MKT-CID" and "MKT-HYBRID"; any other
			// version, such as 1 or 3, yields only "MKT".
			if (database.Metadata.Version.Major == 2)
				return new String[] { "MKT-CID", "MKT-HYBRID" };
			else
				return new String[] { "MKT" };
		}

		public override Hashtable GetDefaultKeyPattern(String defaultName)
		{
			switch (defaultName)
			{
			case "MKT":
				// The stored table itself is returned, not a copy, so a caller that edits it
				// changes the default seen by later calls.
				return hashMKT;
			case "MKT-CID":
				return hashVSMKTCID;
			case "MKT-HYBRID":
				return hashVSMKTHybrid;
			}
			// Any name outside the three cases, including null, gives null.
			return null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in the shown code, so it stays null and only the base
			// class disposal runs.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Code
		/// <summary>
		/// Lays the boxes out in three rows at y 88, 136 and 208, with columns 66 pixels apart
		/// starting at x 48; TabIndex runs 0–11 across keys 1–8 and then 25–28.
		/// </summary>
		private void InitializeComponent()
		{ 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternMKTScreen));
			this.k01 = new Programmer.Controls.KeyFieldBox();
			this.k02 = new Programmer.Controls.KeyFieldBox();
			this.k03 = new Programmer.Controls.KeyFieldBox();
			this.k04 = new Programmer.Controls.KeyFieldBox();
			this.k05 = new Programmer.Controls.KeyFieldBox();
			this.k06 = new Programmer.Controls.KeyFieldBox();
			this.k07 = new Programmer.Controls.KeyFieldBox();
			this.k08 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
			this.SuspendLayout();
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
			this.k01.Location = new System.Drawing.Point(48, 88);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
			this.k01.Size = new System.Drawing.Size(49, 35);
			this.k01.TabIndex = 0;
			this.k01.Tag = "1";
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
			this.k02.Location = new System.Drawing.Point(114, 88);
			this.k02.Name = "k02";
			this.k02.ParameterText = null;
			this.k02.Size = new System.Drawing.Size(49, 35);
			this.k02.TabIndex = 1;
			this.k02.Tag = "2";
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
			this.k03.Location = new System.Drawing.Point(180, 88);
			this.k03.Name = "k03";
			this.k03.ParameterText = null;
			this.k03.Size = new System.Drawing.Size(49, 35);
			this.k03.TabIndex = 2;
			this.k03.Tag = "3";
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
			this.k04.Location = new System.Drawing.Point(246, 88);
			this.k04.Name = "k04";
			this.k04.ParameterText = null;
			this.k04.Size = new System.Drawing.Size(49, 35);
			this.k04.TabIndex = 3;
			this.k04.Tag = "4";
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
			this.k05.Location = new System.Drawing.Point(48, 136);
			this.k05.Name = "k05";
			this.k05.ParameterText = null;
			this.k05.Size = new System.Drawing.Size(49, 35);
			this.k05.TabIndex = 4;
			this.k05.Tag = "5";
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
			this.k06.Location = new System.Drawing.Point(114, 136);
			this.k06.Name = "k06";
			this.k06.ParameterText = null;
			this.k06.Size = new System.Drawing.Size(49, 35);
			this.k06.TabIndex = 5;
			this.k06.Tag = "6";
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
			this.k07.Location = new System.Drawing.Point(180, 136);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 6;
			this.k07.Tag = "7";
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
			this.k08.Location = new System.Drawing.Point(246, 136);
			this.k08.Name = "k08";
			this.k08.ParameterText = null;
			this.k08.Size = new System.Drawing.Size(49, 35);
			this.k08.TabIndex = 7;
			this.k08.Tag = "8";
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
			this.k28.Location = new System.Drawing.Point(246, 208);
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
			this.k27.Location = new System.Drawing.Point(180, 208);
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
			this.k26.Location = new System.Drawing.Point(114, 208);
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
			this.k25.Location = new System.Drawing.Point(48, 208);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 8;
			this.k25.Tag = "25";
			// 
			// KeyPatternMKTScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k08);
			this.Controls.Add(this.k07);
			this.Controls.Add(this.k06);
			this.Controls.Add(this.k05);
			this.Controls.Add(this.k04);
			this.Controls.Add(this.k03);
			this.Controls.Add(this.k02);
			this.Controls.Add(this.k01);
			this.Name = "KeyPatternMKTScreen";
			this.Size = new System.Drawing.Size(432, 488);
			this.ResumeLayout(false);
		}

		#endregion

		private void createPatternDefaults()
		{
			createMKT();
			createVSMKTCID();
			createVSMKTHybrid();
		}

		private void createMKT()
		{
			hashMKT.Add(1, new String[] { "Trunk Group Key", "OPT" });
			hashMKT.Add(2, new String[] { "Trunk Group Key", "OPT" });
			hashMKT.Add(3, new String[] { "Call Park Key", "0" });
			hashMKT.Add(4, new String[] { "Intercom Line termination Key", "0" });
			hashMKT.Add(5, new String[] { "Forward Key", "0" });
			hashMKT.Add(6, new String[] { "Conference/Barge-In Key", "0" });
			hashMKT.Add(7, new String[] { "Multiple Mail Box Key", "0" });
			hashMKT.Add(8, new String[] { "Speed Dial Key", "0" });

			// Fills keys 9–24 with "None" so the table has no gaps between the named keys.
			for (int i = 9; i <= 24; i++)
				hashMKT.Add(i, new String[] { "None", "0" });

			hashMKT.Add(25, new String[] { "Speaker Key", "0" });
			hashMKT.Add(26, new String[] { "Transfer Key", "0" });
			hashMKT.Add(27, new String[] { "Feature Operation Key", "0" });
			hashMKT.Add(28, new String[] { "Hold/Do Not Disturb Key", "0" });

			for (int i = 29; i <= 36; i++)
				hashMKT.Add(i, new String[] { "None", "0" });
		}

		private void createVSMKTCID()
		{
			hashVSMKTCID.Add(1, new String[] { "Trunk Group Key", "1" });
			hashVSMKTCID.Add(2, new String[] { "Trunk Group Key", "1" });
			hashVSMKTCID.Add(3, new String[] { "Call Park Key", "0" });
			hashVSMKTCID.Add(4, new String[] { "Intercom Line termination Key", "0" });
			hashVSMKTCID.Add(5, new String[] { "Forward Key", "0" });
			hashVSMKTCID.Add(6, new String[] { "Conference/Barge-In Key", "0" });
			hashVSMKTCID.Add(7, new String[] { "Multiple Mail Box Key", "0" });
			hashVSMKTCID.Add(8, new String[] { "Speed Dial Key", "0" });

			for (int i = 9; i <= 24; i++)
				hashVSMKTCID.Add(i, new String[] { "None", "0" });

			hashVSMKTCID.Add(25, new String[] { "Speaker Key", "0" });
			hashVSMKTCID.Add(26, new String[] { "Transfer Key", "0" });
			hashVSMKTCID.Add(27, new String[] { "Feature Operation Key", "0" });
			// Differs from the MKT table only here and in the trunk parameter "1" on keys 1 and 2.
			hashVSMKTCID.Add(28, new String[] { "Hold/Quick Forward", "0" });

			for (int i = 29; i <= 36; i++)
				hashVSMKTCID.Add(i, new String[] { "None", "0" });
		}

		private void createVSMKTHybrid()
		{
			// Keys 1–3 become CO Line Keys with parameters 10, 11 and 12, in place of the trunk
			// group and call park entries of the other tables.
			hashVSMKTHybrid.Add(1, new String[] { "CO Line Key", "10" });
			hashVSMKTHybrid.Add(2, new String[] { "CO Line Key", "11" });
			hashVSMKTHybrid.Add(3, new String[] { "CO Line Key", "12" });
			hashVSMKTHybrid.Add(4, new String[] { "Intercom Line termination Key", "0" });
			hashVSMKTHybrid.Add(5, new String[] { "Forward Key", "0" });
			hashVSMKTHybrid.Add(6, new String[] { "Conference/Barge-In Key", "0" });
			hashVSMKTHybrid.Add(7, new String[] { "Multiple Mail Box Key", "0" });
			hashVSMKTHybrid.Add(8, new String[] { "Speed Dial Key", "0" });

			for (int i = 9; i <= 24; i++)
				hashVSMKTHybrid.Add(i, new String[] { "None", "0" });

			hashVSMKTHybrid.Add(25, new String[] { "Speaker Key", "0" });
			hashVSMKTHybrid.Add(26, new String[] { "Transfer Key", "0" });
			hashVSMKTHybrid.Add(27, new String[] { "Feature Operation Key", "0" });
			// Keys 9–36 match the CID table.
			hashVSMKTHybrid.Add(28, new String[] { "Hold/Quick Forward", "0" });

			for (int i = 29; i <= 36; i++)
				hashVSMKTHybrid.Add(i, new String[] { "None", "0" });
		}
		#endregion
	} 
	#endregion
}
