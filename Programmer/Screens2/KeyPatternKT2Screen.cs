/*
 * Defines a keypad programming screen, built on KeyPatternTemplateScreen, that lays out 52
 * KeyFieldBox controls for key positions 1 to 36 and 39 to 54, plus two caption labels, and
 * supplies five built-in key patterns for it. The constructor first builds the controls in
 * InitializeComponent and then fills five Hashtables, one per pattern. Each table maps an int key
 * position to a two-string array of feature name and parameter. GetDefaultKeyPatternNames exposes
 * the pattern names only for databases whose major version is above 2, GetDefaultKeyPattern maps
 * one of those names back to its table, and GetLabelControls hands the two captions to the caller.
 * After construction this class only reads the tables and never writes to them again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	//####################################//

	/// <summary>
	///  Summary description for KeyPatternKT2Screen.
	/// </summary>
	public class KeyPatternKT2Screen : KeyPatternTemplateScreen
	{
		//===========================================================//
	
		//=============================================//

		private KeyFieldBox k29;
		/// <summary>
		/// Top row of eight boxes, k29 through k36, sits at y 98 with x stepping by 49 from 11.
		/// Each box's Tag holds its number as a string, such as "29", which is the same number used
		/// as the int key in the pattern tables.
		/// </summary>
		private KeyFieldBox k30;
		private KeyFieldBox k31;
		private KeyFieldBox k32;
		private KeyFieldBox k33;
		private KeyFieldBox k34;
		private KeyFieldBox k35;
		private KeyFieldBox k36;
		
		/// <summary>
		/// First grid row at y 140 holds keys 1 to 6, from x 24 to 344 in steps of 64. Their Tags
		/// drop the leading zero, so k06 carries "6" and matches table key 6. The fields are
		/// declared right to left, but tab order runs 8 through 13 from left to right.
		/// </summary>
		private KeyFieldBox k06;
		private KeyFieldBox k05;
		private KeyFieldBox k04;
		private KeyFieldBox k03;
		private KeyFieldBox k02;
		private KeyFieldBox k01;
		
		/// <summary>
		/// Second grid row at y 184 holds keys 7 to 12, again declared right to left, with tab
		/// order 14 to 19 running left to right.
		/// </summary>
		private KeyFieldBox k12;
		private KeyFieldBox k11;
		private KeyFieldBox k10;
		private KeyFieldBox k09;
		private KeyFieldBox k08;
		private KeyFieldBox k07;
		
		/// <summary>
		/// Third grid row at y 224 holds keys 13 to 18, with tab order 20 to 25.
		/// </summary>
		private KeyFieldBox k18;
		private KeyFieldBox k17;
		private KeyFieldBox k16;
		private KeyFieldBox k15;
		private KeyFieldBox k14;
		private KeyFieldBox k13;

		/// <summary>
		/// Fourth grid row at y 264 holds keys 19 to 24. Together with the three rows above, it
		/// forms the six by four block for keys 1 to 24.
		/// </summary>
		private KeyFieldBox k24;
		private KeyFieldBox k23;
		private KeyFieldBox k22;
		private KeyFieldBox k21;
		private KeyFieldBox k20;
		private KeyFieldBox k19;

		/// <summary>
		/// Vertical column at x 128 for keys 25 to 28, stacked from y 315 (k25) down to y 426 (k28)
		/// about 37 pixels apart. No controls exist for keys 37 and 38, and none of the pattern
		/// tables has entries for them.
		/// </summary>
		private KeyFieldBox k25;
		private KeyFieldBox k28;
		private KeyFieldBox k27;
		private KeyFieldBox k26;
		
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Two columns of eight on the right: x 412 for keys 39 to 46 and x 461 for keys 47 to 54,
		/// each running from y 98 down to y 384. The declarations interleave the two columns row by
		/// row. Every default pattern sets all sixteen of these keys to "None" with parameter "0".
		/// </summary>
		private KeyFieldBox k54;
		private KeyFieldBox k46;
		private KeyFieldBox k53;
		private KeyFieldBox k45;
		private KeyFieldBox k52;
		private KeyFieldBox k44;
		private KeyFieldBox k51;
		private KeyFieldBox k43;
		private KeyFieldBox k50;
		private KeyFieldBox k42;
		private KeyFieldBox k49;
		private KeyFieldBox k41;
		private KeyFieldBox k48;
		private KeyFieldBox k40;
		private KeyFieldBox k47;
		private KeyFieldBox k39;
		/// <summary>
		/// Caption labels returned by GetLabelControls: label1 is tagged "Name" and label2 is
		/// tagged "Param". Both share the same width, font and background colour.
		/// </summary>
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		
		//####################################//
		
		Hashtable hash24KThybrid = new Hashtable(52);
		/// <summary>
		/// One table per built-in pattern, each created with capacity 52, which equals the number
		/// of entries every create method adds (36 for keys 1 to 36 plus 16 for keys 39 to 54).
		/// Keys are boxed ints and values are string[2] holding the feature name, then the
		/// parameter. Field initializers run before the constructor body, so the tables already
		/// exist when createPatternDefaults fills them.
		/// </summary>
		Hashtable hash12KThybrid = new Hashtable(52);
		Hashtable hash24KTSquared = new Hashtable(52);
		Hashtable hash24KTACD = new Hashtable(52);
		Hashtable hash12KTACD = new Hashtable(52);
		

		//####################################//

		public KeyPatternKT2Screen()
		{
			// Required for Win Form Designer support.
			InitializeComponent();
			
			// Place code after init.
			this.createPatternDefaults();
		}

		//===========================================================//
		
		public override string[] GetDefaultKeyPatternNames (Database database)
		{
			// Only databases with a major version above 2 get the five built-in pattern names. For
			// version 2 or below the method returns null rather than an empty array, so callers
			// must handle null. Each name listed here has a matching case in GetDefaultKeyPattern.
			if(database.Metadata.Version.Major > 2)
				return new string[5] { "12KT-ACD", "12KT-HYBRID", "24KT-ACD", "24KT-HYBRID", "24KT-SQUARED" };

			return null;
		}
		
		//===========================================================//
		
		public override Hashtable GetDefaultKeyPattern (string defaultName)
		{
			// Matches the name exactly and case-sensitively against the five strings returned by
			// GetDefaultKeyPatternNames. For example, "24KT-ACD" yields hash24KTACD, while
			// "24kt-acd" or an unknown name falls through to null.
			switch(defaultName)
			{
				// Each case returns the stored Hashtable itself, not a copy. Any change a caller
				// makes to it therefore shows up in every later call for the same name on this
				// screen instance.
				case "24KT-HYBRID":		return this.hash24KThybrid;
				case "12KT-HYBRID": 	return this.hash12KThybrid;
				case "24KT-SQUARED":		return this.hash24KTSquared;
				case "24KT-ACD":		return this.hash24KTACD;
				case "12KT-ACD":		return this.hash12KTACD;
			}
			
			return null;
		}
		
		//===========================================================//

		public override Control[] GetLabelControls ()
		{
			// The order is fixed: index 0 is label1 (the Name caption) and index 1 is label2 (the
			// Param caption).
			return new Control[2] { this.label1, this.label2 };
		}
		
		//############################//
		
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components field is initialised to null and InitializeComponent does not assign
			// it, so with this code the branch is skipped and only base.Dispose does any work.
			if(disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			// The base call runs whether disposing is true or false, and through the Control
			// hierarchy it disposes the child KeyFieldBox and Label controls added in
			// InitializeComponent.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternKT2Screen));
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
			this.k54 = new Programmer.Controls.KeyFieldBox();
			this.k46 = new Programmer.Controls.KeyFieldBox();
			this.k53 = new Programmer.Controls.KeyFieldBox();
			this.k45 = new Programmer.Controls.KeyFieldBox();
			this.k52 = new Programmer.Controls.KeyFieldBox();
			this.k44 = new Programmer.Controls.KeyFieldBox();
			this.k51 = new Programmer.Controls.KeyFieldBox();
			this.k43 = new Programmer.Controls.KeyFieldBox();
			this.k50 = new Programmer.Controls.KeyFieldBox();
			this.k42 = new Programmer.Controls.KeyFieldBox();
			this.k49 = new Programmer.Controls.KeyFieldBox();
			this.k41 = new Programmer.Controls.KeyFieldBox();
			this.k48 = new Programmer.Controls.KeyFieldBox();
			this.k40 = new Programmer.Controls.KeyFieldBox();
			this.k47 = new Programmer.Controls.KeyFieldBox();
			this.k39 = new Programmer.Controls.KeyFieldBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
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
			this.k29.Location = new System.Drawing.Point(11, 98);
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
			this.k30.Location = new System.Drawing.Point(60, 98);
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
			this.k31.Location = new System.Drawing.Point(109, 98);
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
			this.k32.Location = new System.Drawing.Point(158, 98);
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
			this.k33.Location = new System.Drawing.Point(207, 98);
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
			this.k34.Location = new System.Drawing.Point(256, 98);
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
			this.k35.Location = new System.Drawing.Point(305, 98);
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
			this.k36.Location = new System.Drawing.Point(354, 98);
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
			this.k12.Location = new System.Drawing.Point(344, 184);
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
			this.k11.Location = new System.Drawing.Point(280, 184);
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
			this.k10.Location = new System.Drawing.Point(216, 184);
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
			this.k09.Location = new System.Drawing.Point(152, 184);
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
			this.k08.Location = new System.Drawing.Point(88, 184);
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
			this.k07.Location = new System.Drawing.Point(24, 184);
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
			this.k18.Location = new System.Drawing.Point(344, 224);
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
			this.k17.Location = new System.Drawing.Point(280, 224);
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
			this.k16.Location = new System.Drawing.Point(216, 224);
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
			this.k15.Location = new System.Drawing.Point(152, 224);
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
			this.k14.Location = new System.Drawing.Point(88, 224);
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
			this.k13.Location = new System.Drawing.Point(24, 224);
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
			this.k24.Location = new System.Drawing.Point(344, 264);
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
			this.k23.Location = new System.Drawing.Point(280, 264);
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
			this.k22.Location = new System.Drawing.Point(216, 264);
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
			this.k21.Location = new System.Drawing.Point(152, 264);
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
			this.k20.Location = new System.Drawing.Point(88, 264);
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
			this.k19.Location = new System.Drawing.Point(24, 264);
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
			this.k28.Location = new System.Drawing.Point(128, 426);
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
			this.k27.Location = new System.Drawing.Point(128, 389);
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
			this.k26.Location = new System.Drawing.Point(128, 352);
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
			this.k25.Location = new System.Drawing.Point(128, 315);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 32;
			this.k25.Tag = "25";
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
			this.k54.Location = new System.Drawing.Point(461, 384);
			this.k54.Name = "k54";
			this.k54.ParameterText = null;
			this.k54.Size = new System.Drawing.Size(49, 35);
			this.k54.TabIndex = 51;
			this.k54.Tag = "54";
			// 
			// k46
			// 
			this.k46.AllowDrop = true;
			this.k46.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k46.BoxEnabled = true;
			this.k46.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k46.LabelEnabled = true;
			this.k46.LabelText = "62";
			this.k46.LabelVisible = true;
			this.k46.LabelWidth = 120;
			this.k46.Location = new System.Drawing.Point(412, 384);
			this.k46.Name = "k46";
			this.k46.ParameterText = null;
			this.k46.Size = new System.Drawing.Size(49, 35);
			this.k46.TabIndex = 43;
			this.k46.Tag = "46";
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
			this.k53.Location = new System.Drawing.Point(461, 344);
			this.k53.Name = "k53";
			this.k53.ParameterText = null;
			this.k53.Size = new System.Drawing.Size(49, 35);
			this.k53.TabIndex = 50;
			this.k53.Tag = "53";
			// 
			// k45
			// 
			this.k45.AllowDrop = true;
			this.k45.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k45.BoxEnabled = true;
			this.k45.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k45.LabelEnabled = true;
			this.k45.LabelText = "62";
			this.k45.LabelVisible = true;
			this.k45.LabelWidth = 120;
			this.k45.Location = new System.Drawing.Point(412, 344);
			this.k45.Name = "k45";
			this.k45.ParameterText = null;
			this.k45.Size = new System.Drawing.Size(49, 35);
			this.k45.TabIndex = 42;
			this.k45.Tag = "45";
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
			this.k52.Location = new System.Drawing.Point(461, 304);
			this.k52.Name = "k52";
			this.k52.ParameterText = null;
			this.k52.Size = new System.Drawing.Size(49, 35);
			this.k52.TabIndex = 49;
			this.k52.Tag = "52";
			// 
			// k44
			// 
			this.k44.AllowDrop = true;
			this.k44.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k44.BoxEnabled = true;
			this.k44.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k44.LabelEnabled = true;
			this.k44.LabelText = "62";
			this.k44.LabelVisible = true;
			this.k44.LabelWidth = 120;
			this.k44.Location = new System.Drawing.Point(412, 304);
			this.k44.Name = "k44";
			this.k44.ParameterText = null;
			this.k44.Size = new System.Drawing.Size(49, 35);
			this.k44.TabIndex = 41;
			this.k44.Tag = "44";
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
			this.k51.Location = new System.Drawing.Point(461, 264);
			this.k51.Name = "k51";
			this.k51.ParameterText = null;
			this.k51.Size = new System.Drawing.Size(49, 35);
			this.k51.TabIndex = 48;
			this.k51.Tag = "51";
			// 
			// k43
			// 
			this.k43.AllowDrop = true;
			this.k43.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k43.BoxEnabled = true;
			this.k43.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k43.LabelEnabled = true;
			this.k43.LabelText = "62";
			this.k43.LabelVisible = true;
			this.k43.LabelWidth = 120;
			this.k43.Location = new System.Drawing.Point(412, 264);
			this.k43.Name = "k43";
			this.k43.ParameterText = null;
			this.k43.Size = new System.Drawing.Size(49, 35);
			this.k43.TabIndex = 40;
			this.k43.Tag = "43";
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
			this.k50.Location = new System.Drawing.Point(461, 224);
			this.k50.Name = "k50";
			this.k50.ParameterText = null;
			this.k50.Size = new System.Drawing.Size(49, 35);
			this.k50.TabIndex = 47;
			this.k50.Tag = "50";
			// 
			// k42
			// 
			this.k42.AllowDrop = true;
			this.k42.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k42.BoxEnabled = true;
			this.k42.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k42.LabelEnabled = true;
			this.k42.LabelText = "62";
			this.k42.LabelVisible = true;
			this.k42.LabelWidth = 120;
			this.k42.Location = new System.Drawing.Point(412, 224);
			this.k42.Name = "k42";
			this.k42.ParameterText = null;
			this.k42.Size = new System.Drawing.Size(49, 35);
			this.k42.TabIndex = 39;
			this.k42.Tag = "42";
			// 
			// k49
			// 
			this.k49.AllowDrop = true;
			this.k49.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k49.BoxEnabled = true;
			this.k49.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k49.LabelEnabled = true;
			this.k49.LabelText = "62";
			this.k49.LabelVisible = true;
			this.k49.LabelWidth = 120;
			this.k49.Location = new System.Drawing.Point(461, 184);
			this.k49.Name = "k49";
			this.k49.ParameterText = null;
			this.k49.Size = new System.Drawing.Size(49, 35);
			this.k49.TabIndex = 46;
			this.k49.Tag = "49";
			// 
			// k41
			// 
			this.k41.AllowDrop = true;
			this.k41.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k41.BoxEnabled = true;
			this.k41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k41.LabelEnabled = true;
			this.k41.LabelText = "62";
			this.k41.LabelVisible = true;
			this.k41.LabelWidth = 120;
			this.k41.Location = new System.Drawing.Point(412, 184);
			this.k41.Name = "k41";
			this.k41.ParameterText = null;
			this.k41.Size = new System.Drawing.Size(49, 35);
			this.k41.TabIndex = 38;
			this.k41.Tag = "41";
			// 
			// k48
			// 
			this.k48.AllowDrop = true;
			this.k48.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k48.BoxEnabled = true;
			this.k48.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k48.LabelEnabled = true;
			this.k48.LabelText = "62";
			this.k48.LabelVisible = true;
			this.k48.LabelWidth = 120;
			this.k48.Location = new System.Drawing.Point(461, 140);
			this.k48.Name = "k48";
			this.k48.ParameterText = null;
			this.k48.Size = new System.Drawing.Size(49, 35);
			this.k48.TabIndex = 45;
			this.k48.Tag = "48";
			// 
			// k40
			// 
			this.k40.AllowDrop = true;
			this.k40.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k40.BoxEnabled = true;
			this.k40.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k40.LabelEnabled = true;
			this.k40.LabelText = "62";
			this.k40.LabelVisible = true;
			this.k40.LabelWidth = 120;
			this.k40.Location = new System.Drawing.Point(412, 140);
			this.k40.Name = "k40";
			this.k40.ParameterText = null;
			this.k40.Size = new System.Drawing.Size(49, 35);
			this.k40.TabIndex = 37;
			this.k40.Tag = "40";
			// 
			// k47
			// 
			this.k47.AllowDrop = true;
			this.k47.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k47.BoxEnabled = true;
			this.k47.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k47.LabelEnabled = true;
			this.k47.LabelText = "62";
			this.k47.LabelVisible = true;
			this.k47.LabelWidth = 120;
			this.k47.Location = new System.Drawing.Point(461, 98);
			this.k47.Name = "k47";
			this.k47.ParameterText = null;
			this.k47.Size = new System.Drawing.Size(49, 35);
			this.k47.TabIndex = 44;
			this.k47.Tag = "47";
			// 
			// k39
			// 
			this.k39.AllowDrop = true;
			this.k39.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k39.BoxEnabled = true;
			this.k39.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k39.LabelEnabled = true;
			this.k39.LabelText = "62";
			this.k39.LabelVisible = true;
			this.k39.LabelWidth = 120;
			this.k39.Location = new System.Drawing.Point(412, 98);
			this.k39.Name = "k39";
			this.k39.ParameterText = null;
			this.k39.Size = new System.Drawing.Size(49, 35);
			this.k39.TabIndex = 36;
			this.k39.Tag = "39";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(24, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(360, 24);
			this.label2.TabIndex = 53;
			this.label2.Tag = "Param";
			this.label2.Text = "KT-2";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 23);
			this.label1.TabIndex = 52;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPatternKT2Screen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k54);
			this.Controls.Add(this.k46);
			this.Controls.Add(this.k53);
			this.Controls.Add(this.k45);
			this.Controls.Add(this.k52);
			this.Controls.Add(this.k44);
			this.Controls.Add(this.k51);
			this.Controls.Add(this.k43);
			this.Controls.Add(this.k50);
			this.Controls.Add(this.k42);
			this.Controls.Add(this.k49);
			this.Controls.Add(this.k41);
			this.Controls.Add(this.k48);
			this.Controls.Add(this.k40);
			this.Controls.Add(this.k47);
			this.Controls.Add(this.k39);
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
			this.Name = "KeyPatternKT2Screen";
			this.Size = new System.Drawing.Size(584, 488);
			this.ResumeLayout(false);
		}
		#endregion

		//=======================================================//
	
		private void createPatternDefaults ()
		{
			// Fills each table exactly once. Hashtable.Add throws ArgumentException on a duplicate
			// key, so calling this method a second time on the same instance would fail at the
			// first Add. The order of the five calls has no effect, because each method writes
			// only its own table.
			this.create24KTHybrid();
			this.create12KTHybrid();
			
			this.create24KTSquared();
			
			this.create24KTACD();
			this.create12KTACD();
		}

		//=======================================================//
	
		private void create24KTHybrid ()
		{
			// Keys 1 to 24 form the programmable grid. They hold two trunk group keys, park, voice
			// mail and call-handling features, then six system speed dials with parameters "0" to
			// "5" and six personal speed dials with "90" to "95". Parameters are strings and some,
			// such as "OPT", are not numeric, so no consumer can assume an integer.
			this.hash24KThybrid.Add		(	1, new string[2] {	"Trunk Group Key", "OPT" } );
			this.hash24KThybrid.Add		(	2, new string[2] {	"Trunk Group Key", "OPT" } );
			this.hash24KThybrid.Add		(	3, new string[2] {	"Group Park Key", "11" } );
			this.hash24KThybrid.Add		(	4, new string[2] {	"Group Park Key", "12" } );
			this.hash24KThybrid.Add		(	5, new string[2] {	"Call Park Key", "0" } );
			this.hash24KThybrid.Add		(	6, new string[2] {	"VM Access/Transfer", "47" } );
			this.hash24KThybrid.Add		(	7, new string[2] {	"Last Number Redial", "0" } );
			this.hash24KThybrid.Add		(	8, new string[2] {	"Voice/Tone Switching Key", "0" } );
			this.hash24KThybrid.Add		(	9, new string[2] {	"Abandoned Call/CID at Trunk Group (Flexible)", "0" } );
			this.hash24KThybrid.Add		(	10, new string[2] {	"Abandon Call Delete", "0" } );
			this.hash24KThybrid.Add		(	11, new string[2] {	"Display Change Key", "0" } );
			this.hash24KThybrid.Add		(	12, new string[2] {	"Hunt Group Key", "47" } );
			this.hash24KThybrid.Add		(	13, new string[2] {	"Speed Dial (System) One-Touch Key", "0" } );
			this.hash24KThybrid.Add		(	14, new string[2] {	"Speed Dial (System) One-Touch Key", "1" } );
			this.hash24KThybrid.Add		(	15, new string[2] {	"Speed Dial (System) One-Touch Key", "2" } );
			this.hash24KThybrid.Add		(	16, new string[2] {	"Speed Dial (System) One-Touch Key", "3" } );
			this.hash24KThybrid.Add		(	17, new string[2] {	"Speed Dial (System) One-Touch Key", "4" } );
			this.hash24KThybrid.Add		(	18, new string[2] {	"Speed Dial (System) One-Touch Key", "5" } );
			this.hash24KThybrid.Add		(	19, new string[2] {	"Speed Dial (Personal) One-Touch Key", "90" } );
			this.hash24KThybrid.Add		(	20, new string[2] {	"Speed Dial (Personal) One-Touch Key", "91" } );
			this.hash24KThybrid.Add		(	21, new string[2] {	"Speed Dial (Personal) One-Touch Key", "92" } );
			this.hash24KThybrid.Add		(	22, new string[2] {	"Speed Dial (Personal) One-Touch Key", "93" } );
			this.hash24KThybrid.Add		(	23, new string[2] {	"Speed Dial (Personal) One-Touch Key", "94" } );
			this.hash24KThybrid.Add		(	24, new string[2] {	"Speed Dial (Personal) One-Touch Key", "95" } );
			// Keys 25 to 36 hold the fixed feature set (speaker, transfer, hold and so on) at the
			// column and top-row positions. The other tables reuse most of these names at the same
			// positions, with a few swaps noted in their own methods.
			this.hash24KThybrid.Add		(	25, new string[2] {	"Speaker Key", "0" } );
			this.hash24KThybrid.Add		(	26, new string[2] {	"Transfer Key", "0" } );
			this.hash24KThybrid.Add		(	27, new string[2] {	"Feature Operation Key", "0" } );
			this.hash24KThybrid.Add		(	28, new string[2] {	"Hold/Do Not Disturb Key", "0" } );
			this.hash24KThybrid.Add		(	29, new string[2] {	"Intercom Line termination Key", "0" } );
			this.hash24KThybrid.Add		(	30, new string[2] {	"Speed Dial Key", "0" } );
			this.hash24KThybrid.Add		(	31, new string[2] {	"Flash Key (Long)", "0" } );
			this.hash24KThybrid.Add		(	32, new string[2] {	"Conference/Barge-In Key", "0" } );
			this.hash24KThybrid.Add		(	33, new string[2] {	"Mute Microphone Key", "0" } );
			this.hash24KThybrid.Add		(	34, new string[2] {	"Forward Key", "0" } );
			this.hash24KThybrid.Add		(	35, new string[2] {	"Paging All Call(Press Page) Key", "0" } );
			this.hash24KThybrid.Add		(	36, new string[2] {	"Multiple Mail Box Key", "0" } );
			// Keys jump from 36 to 39 because no controls exist for 37 and 38. The sixteen
			// right-hand keys all default to "None".
			this.hash24KThybrid.Add		(	39, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	40, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	41, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	42, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	43, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	44, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	45, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	46, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	47, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	48, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	49, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	50, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	51, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	52, new string[2] {	"None", "0" } );
			this.hash24KThybrid.Add		(	53, new string[2] {	"None", "0" } );
			// Key 54 is the last entry, bringing the count to 52, which matches the capacity the
			// table was created with.
			this.hash24KThybrid.Add		(	54, new string[2] {	"None", "0" } );
		}
		
		//=======================================================//
	
		private void create12KTHybrid ()
		{
			// The first seven keys match the 24-key hybrid. The speed dials are cut to three
			// system ones ("0" to "2") and two personal ones ("90", "91") so they fit in keys 8 to
			// 12.
			this.hash12KThybrid.Add		(	1, new string[2] {	"Trunk Group Key", "OPT" } );
			this.hash12KThybrid.Add		(	2, new string[2] {	"Trunk Group Key", "OPT" } );
			this.hash12KThybrid.Add		(	3, new string[2] {	"Group Park Key", "11" } );
			this.hash12KThybrid.Add		(	4, new string[2] {	"Group Park Key", "12" } );
			this.hash12KThybrid.Add		(	5, new string[2] {	"Call Park Key", "0" } );
			this.hash12KThybrid.Add		(	6, new string[2] {	"VM Access/Transfer", "47" } );
			this.hash12KThybrid.Add		(	7, new string[2] {	"Last Number Redial", "0" } );
			this.hash12KThybrid.Add		(	8, new string[2] {	"Speed Dial (System) One-Touch Key", "0" } );
			this.hash12KThybrid.Add		(	9, new string[2] {	"Speed Dial (System) One-Touch Key", "1" } );
			this.hash12KThybrid.Add		(	10, new string[2] {	"Speed Dial (System) One-Touch Key", "2" } );
			this.hash12KThybrid.Add		(	11, new string[2] {	"Speed Dial (Personal) One-Touch Key", "90" } );
			this.hash12KThybrid.Add		(	12, new string[2] {	"Speed Dial (Personal) One-Touch Key", "91" } );
			// Keys 13 to 24, the lower two grid rows, are set to "None" in this 12-key pattern.
			// Keys 25 to 36 match the 24-key hybrid table exactly.
			this.hash12KThybrid.Add		(	13, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	14, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	15, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	16, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	17, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	18, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	19, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	20, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	21, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	22, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	23, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	24, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	25, new string[2] {	"Speaker Key", "0" } );
			this.hash12KThybrid.Add		(	26, new string[2] {	"Transfer Key", "0" } );
			this.hash12KThybrid.Add		(	27, new string[2] {	"Feature Operation Key", "0" } );
			this.hash12KThybrid.Add		(	28, new string[2] {	"Hold/Do Not Disturb Key", "0" } );
			this.hash12KThybrid.Add		(	29, new string[2] {	"Intercom Line termination Key", "0" } );
			this.hash12KThybrid.Add		(	30, new string[2] {	"Speed Dial Key", "0" } );
			this.hash12KThybrid.Add		(	31, new string[2] {	"Flash Key (Long)", "0" } );
			this.hash12KThybrid.Add		(	32, new string[2] {	"Conference/Barge-In Key", "0" } );
			this.hash12KThybrid.Add		(	33, new string[2] {	"Mute Microphone Key", "0" } );
			this.hash12KThybrid.Add		(	34, new string[2] {	"Forward Key", "0" } );
			this.hash12KThybrid.Add		(	35, new string[2] {	"Paging All Call(Press Page) Key", "0" } );
			this.hash12KThybrid.Add		(	36, new string[2] {	"Multiple Mail Box Key", "0" } );
			this.hash12KThybrid.Add		(	39, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	40, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	41, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	42, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	43, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	44, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	45, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	46, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	47, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	48, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	49, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	50, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	51, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	52, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	53, new string[2] {	"None", "0" } );
			this.hash12KThybrid.Add		(	54, new string[2] {	"None", "0" } );
		}
		
		//=======================================================//
	
		private void create24KTSquared ()
		{
			// Keys 1 to 12 are line keys whose parameter equals the key number, so key 7 maps to
			// line "7". This is the only table here that assigns individual lines instead of trunk
			// groups.
			this.hash24KTSquared.Add	(	1, new string[2] {	"CO Line Key", "1" } );
			this.hash24KTSquared.Add	(	2, new string[2] {	"CO Line Key", "2" } );
			this.hash24KTSquared.Add	(	3, new string[2] {	"CO Line Key", "3" } );
			this.hash24KTSquared.Add	(	4, new string[2] {	"CO Line Key", "4" } );
			this.hash24KTSquared.Add	(	5, new string[2] {	"CO Line Key", "5" } );
			this.hash24KTSquared.Add	(	6, new string[2] {	"CO Line Key", "6" } );
			this.hash24KTSquared.Add	(	7, new string[2] {	"CO Line Key", "7" } );
			this.hash24KTSquared.Add	(	8, new string[2] {	"CO Line Key", "8" } );
			this.hash24KTSquared.Add	(	9, new string[2] {	"CO Line Key", "9" } );
			this.hash24KTSquared.Add	(	10, new string[2] {	"CO Line Key", "10" } );
			this.hash24KTSquared.Add	(	11, new string[2] {	"CO Line Key", "11" } );
			this.hash24KTSquared.Add	(	12, new string[2] {	"CO Line Key", "12" } );
			// Four system speed dials ("0" to "3") and two personal ones ("90", "91") follow on
			// keys 13 to 18, then redial, display and voice-mail features fill up to key 24.
			this.hash24KTSquared.Add	(	13, new string[2] {	"Speed Dial (System) One-Touch Key", "0" } );
			this.hash24KTSquared.Add	(	14, new string[2] {	"Speed Dial (System) One-Touch Key", "1" } );
			this.hash24KTSquared.Add	(	15, new string[2] {	"Speed Dial (System) One-Touch Key", "2" } );
			this.hash24KTSquared.Add	(	16, new string[2] {	"Speed Dial (System) One-Touch Key", "3" } );
			this.hash24KTSquared.Add	(	17, new string[2] {	"Speed Dial (Personal) One-Touch Key", "90" } );
			this.hash24KTSquared.Add	(	18, new string[2] {	"Speed Dial (Personal) One-Touch Key", "91" } );
			this.hash24KTSquared.Add	(	19, new string[2] {	"Last Number Redial", "0" } );
			this.hash24KTSquared.Add	(	20, new string[2] {	"Voice/Tone Switching Key", "0" } );
			this.hash24KTSquared.Add	(	21, new string[2] {	"Abandoned Call/CID at Trunk Group (Flexible)", "0" } );
			this.hash24KTSquared.Add	(	22, new string[2] {	"Abandon Call Delete", "0" } );
			this.hash24KTSquared.Add	(	23, new string[2] {	"Display Change Key", "0" } );
			this.hash24KTSquared.Add	(	24, new string[2] {	"VM Access/Transfer", "47" } );
			this.hash24KTSquared.Add	(	25, new string[2] {	"Speaker Key", "0" } );
			this.hash24KTSquared.Add	(	26, new string[2] {	"Transfer Key", "0" } );
			this.hash24KTSquared.Add	(	27, new string[2] {	"Feature Operation Key", "0" } );
			this.hash24KTSquared.Add	(	28, new string[2] {	"Hold/Do Not Disturb Key", "0" } );
			this.hash24KTSquared.Add	(	29, new string[2] {	"Intercom Line termination Key", "0" } );
			this.hash24KTSquared.Add	(	30, new string[2] {	"Speed Dial Key", "0" } );
			this.hash24KTSquared.Add	(	31, new string[2] {	"Flash Key (Long)", "0" } );
			this.hash24KTSquared.Add	(	32, new string[2] {	"Conference/Barge-In Key", "0" } );
			this.hash24KTSquared.Add	(	33, new string[2] {	"Mute Microphone Key", "0" } );
			this.hash24KTSquared.Add	(	34, new string[2] {	"Forward Key", "0" } );
			// Call Park moves to key 35 in this table, taking the slot the hybrid tables use for
			// paging.
			this.hash24KTSquared.Add	(	35, new string[2] {	"Call Park Key", "0" } );
			this.hash24KTSquared.Add	(	36, new string[2] {	"Multiple Mail Box Key", "0" } );
			this.hash24KTSquared.Add	(	39, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	40, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	41, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	42, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	43, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	44, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	45, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	46, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	47, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	48, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	49, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	50, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	51, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	52, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	53, new string[2] {	"None", "0" } );
			this.hash24KTSquared.Add	(	54, new string[2] {	"None", "0" } );
		}
		
		//=======================================================//
	
		private void create24KTACD ()
		{
			// Starts with the same six keys as the hybrid tables, then key 7 gets "ACD Group" with
			// parameter "ALL", another non-numeric parameter value.
			this.hash24KTACD.Add		(	1, new string[2] {	"Trunk Group Key","OPT" } );
			this.hash24KTACD.Add		(	2, new string[2] {	"Trunk Group Key","OPT" } );
			this.hash24KTACD.Add		(	3, new string[2] {	"Group Park Key","11" } );
			this.hash24KTACD.Add		(	4, new string[2] {	"Group Park Key","12" } );
			this.hash24KTACD.Add		(	5, new string[2] {	"Call Park Key","0" } );
			this.hash24KTACD.Add		(	6, new string[2] {	"VM Access/Transfer","47" } );
			this.hash24KTACD.Add		(	7, new string[2] {	"ACD Group","ALL" } );
			this.hash24KTACD.Add		(	8, new string[2] {	"Wrap-Up (A)","0" } );
			this.hash24KTACD.Add		(	9, new string[2] {	"Speed Dial (System) One-Touch Key","0" } );
			this.hash24KTACD.Add		(	10, new string[2] {	"Speed Dial (System) One-Touch Key","1" } );
			this.hash24KTACD.Add		(	11, new string[2] {	"Speed Dial (System) One-Touch Key","2" } );
			this.hash24KTACD.Add		(	12, new string[2] {	"Speed Dial (System) One-Touch Key","3" } );
			// Queued Call Indication appears twice, with parameter "1" on key 13 and "2" on key
			// 19. The name alone therefore does not identify a key; the pair of name and parameter
			// does.
			this.hash24KTACD.Add		(	13, new string[2] {	"Queued Call Indication","1" } );
			this.hash24KTACD.Add		(	14, new string[2] {	"Not Available (A)","0" } );
			this.hash24KTACD.Add		(	15, new string[2] {	"Speed Dial (Personal) One-Touch Key","90" } );
			this.hash24KTACD.Add		(	16, new string[2] {	"Speed Dial (Personal) One-Touch Key","91" } );
			this.hash24KTACD.Add		(	17, new string[2] {	"Speed Dial (Personal) One-Touch Key","92" } );
			this.hash24KTACD.Add		(	18, new string[2] {	"Speed Dial (Personal) One-Touch Key","93" } );
			this.hash24KTACD.Add		(	19, new string[2] {	"Queued Call Indication","2"} );
			this.hash24KTACD.Add		(	20, new string[2] {	"Help (A)","0" } );
			this.hash24KTACD.Add		(	21, new string[2] {	"Agent Answer Key (A)","0" } );
			this.hash24KTACD.Add		(	22, new string[2] {	"Display Change Key","0" } );
			this.hash24KTACD.Add		(	23, new string[2] {	"Connect Key","0" } );
			this.hash24KTACD.Add		(	24, new string[2] {	"Release Key","0" } );
			this.hash24KTACD.Add		(	25, new string[2] {	"Speaker Key","0" } );
			this.hash24KTACD.Add		(	26, new string[2] {	"Transfer Key","0" } );
			this.hash24KTACD.Add		(	27, new string[2] {	"Feature Operation Key","0" } );
			this.hash24KTACD.Add		(	28, new string[2] {	"Hold/Do Not Disturb Key","0" } );
			this.hash24KTACD.Add		(	29, new string[2] {	"Intercom Line termination Key","0" } );
			this.hash24KTACD.Add		(	30, new string[2] {	"Speed Dial Key","0" } );
			// From key 31 on, this table shifts the fixed set. There is no Flash Key, so
			// conference, mute and forward move up one slot, key 34 becomes Agent Log In and key
			// 35 pages a group with "ALL".
			this.hash24KTACD.Add		(	31, new string[2] {	"Conference/Barge-In Key","0" } );
			this.hash24KTACD.Add		(	32, new string[2] {	"Mute Microphone Key","0" } );
			this.hash24KTACD.Add		(	33, new string[2] {	"Forward Key","0" } );
			this.hash24KTACD.Add		(	34, new string[2] {	"Agent Log In","0" } );
			this.hash24KTACD.Add		(	35, new string[2] {	"Paging Group Key","ALL" } );
			this.hash24KTACD.Add		(	36, new string[2] {	"Multiple Mail Box Key","0" } );
			this.hash24KTACD.Add		(	39, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	40, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	41, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	42, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	43, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	44, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	45, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	46, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	47, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	48, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	49, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	50, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	51, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	52, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	53, new string[2] {	"None", "0" } );
			this.hash24KTACD.Add		(	54, new string[2] {	"None", "0" } );
		}
		
		//=======================================================//
	
		private void create12KTACD ()
		{
			// Packs the ACD agent keys into the first twelve positions: the six shared opening
			// keys, ACD Group "ALL", one Queued Call Indication, and the log-in, wrap-up,
			// not-available and help keys.
			this.hash12KTACD.Add		(	1, new string[2] {	"Trunk Group Key","OPT" } );
			this.hash12KTACD.Add		(	2, new string[2] {	"Trunk Group Key","OPT" } );
			this.hash12KTACD.Add		(	3, new string[2] {	"Group Park Key","11" } );
			this.hash12KTACD.Add		(	4, new string[2] {	"Group Park Key","12" } );
			this.hash12KTACD.Add		(	5, new string[2] {	"Call Park Key","0" } );
			this.hash12KTACD.Add		(	6, new string[2] {	"VM Access/Transfer","47" } );
			this.hash12KTACD.Add		(	7, new string[2] {	"ACD Group","ALL" } );
			this.hash12KTACD.Add		(	8, new string[2] {	"Queued Call Indication","1" } );
			this.hash12KTACD.Add		(	9, new string[2] {	"Agent Log In","0" } );
			this.hash12KTACD.Add		(	10, new string[2] {	"Wrap-Up (A)","0" } );
			this.hash12KTACD.Add		(	11, new string[2] {	"Not Available (A)","0" } );
			this.hash12KTACD.Add		(	12, new string[2] {	"Help (A)","0" } );
			// The lower two grid rows are left as "None", as in the 12-key hybrid.
			this.hash12KTACD.Add		(	13, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	14, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	15, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	16, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	17, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	18, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	19, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	20, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	21, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	22, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	23, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	24, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	25, new string[2] {	"Speaker Key","0" } );
			this.hash12KTACD.Add		(	26, new string[2] {	"Transfer Key","0" } );
			this.hash12KTACD.Add		(	27, new string[2] {	"Feature Operation Key","0" } );
			this.hash12KTACD.Add		(	28, new string[2] {	"Hold/Do Not Disturb Key","0" } );
			this.hash12KTACD.Add		(	29, new string[2] {	"Intercom Line termination Key","0" } );
			this.hash12KTACD.Add		(	30, new string[2] {	"Speed Dial Key","0" } );
			// Key 31 holds Display Change Key here rather than a flash key. The rest of keys 25 to
			// 36 match the hybrid tables.
			this.hash12KTACD.Add		(	31, new string[2] {	"Display Change Key","0" } );
			this.hash12KTACD.Add		(	32, new string[2] {	"Conference/Barge-In Key","0" } );
			this.hash12KTACD.Add		(	33, new string[2] {	"Mute Microphone Key","0" } );
			this.hash12KTACD.Add		(	34, new string[2] {	"Forward Key","0" } );
			this.hash12KTACD.Add		(	35, new string[2] {	"Paging All Call(Press Page) Key","0" } );
			this.hash12KTACD.Add		(	36, new string[2] {	"Multiple Mail Box Key","0" } );
			this.hash12KTACD.Add		(	39, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	40, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	41, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	42, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	43, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	44, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	45, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	46, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	47, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	48, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	49, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	50, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	51, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	52, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	53, new string[2] {	"None", "0" } );
			this.hash12KTACD.Add		(	54, new string[2] {	"None", "0" } );
		}

		//=======================================================//
	}
	
	//####################################//
}
