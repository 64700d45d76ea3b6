/*
 * Builds a key-layout screen with 36 KeyFieldBox controls, each tagged with a key number, two
 * header labels, and four built-in default key patterns for the key-pattern template it derives
 * from. Each pattern is a Hashtable that maps an int key number to a two-element string array of
 * function name and parameter. The constructor lays out the controls first and then fills all four
 * tables once. GetDefaultKeyPatternNames offers pattern names based on the database's major
 * version, and GetDefaultKeyPattern turns a chosen name back into its table.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;

using Pelbetro.Data;
using Pelbetro.DB;
using FENROREX.Configuring;
using Programmer.Controls;
using Programmer.Branding;

namespace Programmer.Screens2
{
	/// <summary>
	/// Gives the base template this screen's key boxes, header labels and default tables through
	/// the overrides below; the tables live for the whole life of the screen.
	/// </summary>
	public class KeyPatternKT3_15Screen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// The eight boxes k129–k136 form the top row at y=98, 49 pixels apart, with tab indexes
		/// 0–7; their Tag strings "129"–"136" are the same numbers used as table keys 129–136
		/// below.
		/// </summary>
		private KeyFieldBox k129;
		private KeyFieldBox k130;
		private KeyFieldBox k131;
		private KeyFieldBox k132;
		private KeyFieldBox k133;
		private KeyFieldBox k134;
		private KeyFieldBox k135;
		private KeyFieldBox k136;
		/// <summary>
		/// Boxes k01–k24 form a grid of six columns at x=24..344 (64 pixels apart) and four rows at
		/// y=140, 181, 222 and 263. Tab order runs row by row from left to right, tabs 8–31, and
		/// each Tag equals the key number without its leading zero, e.g. k06 has Tag "6".
		/// </summary>
		private KeyFieldBox k06;
		private KeyFieldBox k05;
		private KeyFieldBox k04;
		private KeyFieldBox k03;
		private KeyFieldBox k02;
		private KeyFieldBox k01;
		private KeyFieldBox k12;
		private KeyFieldBox k11;
		private KeyFieldBox k10;
		private KeyFieldBox k09;
		private KeyFieldBox k08;
		private KeyFieldBox k07;
		private KeyFieldBox k18;
		private KeyFieldBox k17;
		private KeyFieldBox k16;
		private KeyFieldBox k15;
		private KeyFieldBox k14;
		private KeyFieldBox k13;
		private KeyFieldBox k24;
		private KeyFieldBox k23;
		private KeyFieldBox k22;
		private KeyFieldBox k21;
		private KeyFieldBox k20;
		private KeyFieldBox k19;
		/// <summary>
		/// Boxes k25–k28 stand in one column at x=128, from y=312 down to y=423, with tabs 32–35
		/// and Tags "25"–"28".
		/// </summary>
		private KeyFieldBox k25;
		private KeyFieldBox k28;
		private KeyFieldBox k27;
		private KeyFieldBox k26;
		/// <summary>
		/// label1 (Tag "Name", top) and label2 (Tag "Param", below it) are the two header labels
		/// that GetLabelControls hands back.
		/// </summary>
		private Label label2;
		private Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Capacity arguments are only starting sizes, since a Hashtable grows as needed. Each
		/// 64-slot table ends up with 62 entries: keys 1–28, 129–136 and 29–54.
		/// </summary>
		Hashtable hash24KTDSShybrid   = new System.Collections.Hashtable(64);
		Hashtable hash24KTDSSSquared  = new System.Collections.Hashtable(64);
		/// <summary>
		/// Sized to match its final count of 536 entries, keys 1 through 536.
		/// </summary>
		Hashtable hash24KTStandAlone  = new System.Collections.Hashtable(536);
		Hashtable hashVS24KThybrid    = new System.Collections.Hashtable(64);
		/// <summary>
		/// Field initializers have already created the four empty tables before this body runs, so
		/// the constructor only has to lay out the controls and then fill the tables.
		/// </summary>
		public KeyPatternKT3_15Screen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must run only once per instance. Hashtable.Add throws ArgumentException on a
			// duplicate key, so a second call would fail on key 1 of the first table.
			createPatternDefaults();



		}

		/// <summary>
		/// A null database throws NullReferenceException when Metadata is read. Each name returned
		/// here is a case label in GetDefaultKeyPattern.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database)
		{
			// Only major version 2 gets the single VS name; every other major version, lower or
			// higher, gets the three 24KT names.
			if (database.Metadata.Version.Major == 2)
				return new string[] {"VS 24KT-HYBRID"};
			else
				return new string[] {"24KT+DSS-HYBR", "24KT+DSS-SQR", "24KT-Stand Alone"};
		}

		/// <summary>
		/// The same Hashtable instance comes back on every call, so any change a caller makes to it
		/// remains in this screen's default for later calls.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// Matching is exact and case-sensitive, so "24kt-stand alone" falls through to null.
			// The database version is not checked here, so any of the four names resolves whatever
			// version is loaded.
			switch (defaultName)
			{
				case "24KT+DSS-HYBR":	return hash24KTDSShybrid;
				case "24KT+DSS-SQR":	return hash24KTDSSSquared;
				case "24KT-Stand Alone":return hash24KTStandAlone;
				case "VS 24KT-HYBRID":  return hashVS24KThybrid;
			}
			// Unknown or null names end here, and callers must be ready for a null table.
			return null;
		}

		public override Control[] GetLabelControls()
		{
			// Order is top label first, then the label below it.
			return new Control[] {label1, label2};
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose (disposing true), not
			// when called from a finalizer.
			if( disposing )
			{
				// components is never assigned in the shown code, so this check is what keeps the
				// call from failing on null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both paths so the base control always releases its own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternKT3_15Screen));
			this.k129 = new Programmer.Controls.KeyFieldBox();
			this.k130 = new Programmer.Controls.KeyFieldBox();
			this.k131 = new Programmer.Controls.KeyFieldBox();
			this.k132 = new Programmer.Controls.KeyFieldBox();
			this.k133 = new Programmer.Controls.KeyFieldBox();
			this.k134 = new Programmer.Controls.KeyFieldBox();
			this.k135 = new Programmer.Controls.KeyFieldBox();
			this.k136 = new Programmer.Controls.KeyFieldBox();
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
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// k129
			// 
			this.k129.AllowDrop = true;
			this.k129.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k129.BoxEnabled = true;
			this.k129.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k129.LabelEnabled = true;
			this.k129.LabelText = "62";
			this.k129.LabelVisible = true;
			this.k129.LabelWidth = 120;
			this.k129.Location = new System.Drawing.Point(9, 98);
			this.k129.Name = "k129";
			this.k129.ParameterText = null;
			this.k129.Size = new System.Drawing.Size(49, 35);
			this.k129.TabIndex = 0;
			this.k129.Tag = "129";
			// 
			// k130
			// 
			this.k130.AllowDrop = true;
			this.k130.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k130.BoxEnabled = true;
			this.k130.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k130.LabelEnabled = true;
			this.k130.LabelText = "62";
			this.k130.LabelVisible = true;
			this.k130.LabelWidth = 120;
			this.k130.Location = new System.Drawing.Point(58, 98);
			this.k130.Name = "k130";
			this.k130.ParameterText = null;
			this.k130.Size = new System.Drawing.Size(49, 35);
			this.k130.TabIndex = 1;
			this.k130.Tag = "130";
			// 
			// k131
			// 
			this.k131.AllowDrop = true;
			this.k131.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k131.BoxEnabled = true;
			this.k131.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k131.LabelEnabled = true;
			this.k131.LabelText = "62";
			this.k131.LabelVisible = true;
			this.k131.LabelWidth = 120;
			this.k131.Location = new System.Drawing.Point(107, 98);
			this.k131.Name = "k131";
			this.k131.ParameterText = null;
			this.k131.Size = new System.Drawing.Size(49, 35);
			this.k131.TabIndex = 2;
			this.k131.Tag = "131";
			// 
			// k132
			// 
			this.k132.AllowDrop = true;
			this.k132.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k132.BoxEnabled = true;
			this.k132.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k132.LabelEnabled = true;
			this.k132.LabelText = "62";
			this.k132.LabelVisible = true;
			this.k132.LabelWidth = 120;
			this.k132.Location = new System.Drawing.Point(156, 98);
			this.k132.Name = "k132";
			this.k132.ParameterText = null;
			this.k132.Size = new System.Drawing.Size(49, 35);
			this.k132.TabIndex = 3;
			this.k132.Tag = "132";
			// 
			// k133
			// 
			this.k133.AllowDrop = true;
			this.k133.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k133.BoxEnabled = true;
			this.k133.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k133.LabelEnabled = true;
			this.k133.LabelText = "62";
			this.k133.LabelVisible = true;
			this.k133.LabelWidth = 120;
			this.k133.Location = new System.Drawing.Point(205, 98);
			this.k133.Name = "k133";
			this.k133.ParameterText = null;
			this.k133.Size = new System.Drawing.Size(49, 35);
			this.k133.TabIndex = 4;
			this.k133.Tag = "133";
			// 
			// k134
			// 
			this.k134.AllowDrop = true;
			this.k134.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k134.BoxEnabled = true;
			this.k134.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k134.LabelEnabled = true;
			this.k134.LabelText = "62";
			this.k134.LabelVisible = true;
			this.k134.LabelWidth = 120;
			this.k134.Location = new System.Drawing.Point(254, 98);
			this.k134.Name = "k134";
			this.k134.ParameterText = null;
			this.k134.Size = new System.Drawing.Size(49, 35);
			this.k134.TabIndex = 5;
			this.k134.Tag = "134";
			// 
			// k135
			// 
			this.k135.AllowDrop = true;
			this.k135.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k135.BoxEnabled = true;
			this.k135.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k135.LabelEnabled = true;
			this.k135.LabelText = "62";
			this.k135.LabelVisible = true;
			this.k135.LabelWidth = 120;
			this.k135.Location = new System.Drawing.Point(303, 98);
			this.k135.Name = "k135";
			this.k135.ParameterText = null;
			this.k135.Size = new System.Drawing.Size(49, 35);
			this.k135.TabIndex = 6;
			this.k135.Tag = "135";
			// 
			// k136
			// 
			this.k136.AllowDrop = true;
			this.k136.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k136.BoxEnabled = true;
			this.k136.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k136.LabelEnabled = true;
			this.k136.LabelText = "62";
			this.k136.LabelVisible = true;
			this.k136.LabelWidth = 120;
			this.k136.Location = new System.Drawing.Point(352, 98);
			this.k136.Name = "k136";
			this.k136.ParameterText = null;
			this.k136.Size = new System.Drawing.Size(49, 35);
			this.k136.TabIndex = 7;
			this.k136.Tag = "136";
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
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(23, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(360, 24);
			this.label2.TabIndex = 39;
			this.label2.Tag = "Param";
			this.label2.Text = "KT-3";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(23, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 23);
			this.label1.TabIndex = 38;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPatternKT3_15Screen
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
			this.Controls.Add(this.k136);
			this.Controls.Add(this.k135);
			this.Controls.Add(this.k134);
			this.Controls.Add(this.k133);
			this.Controls.Add(this.k132);
			this.Controls.Add(this.k131);
			this.Controls.Add(this.k130);
			this.Controls.Add(this.k129);
			this.Name = "KeyPatternKT3_15Screen";
			this.Size = new System.Drawing.Size(520, 512);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each call fills one independent table, so their order does not matter, but together they
		/// must run exactly once.
		/// </summary>
		private void createPatternDefaults()
		{
			create24KTDSSHybrid();
			create24KTDSSSquared();
			create24KTStandAlone();
			createVS24KTHybrid();
		}
		/// <summary>
		/// Fills keys 1–28 for the grid and column boxes, 129–136 for the top row, and 29–54 with
		/// blank entries. Key 1–3 parameters are "OPT" rather than a number. Speed dial keys 13–24
		/// get parameter key−13, so key 20 gets "7" and key 24 gets "11".
		/// </summary>
		private void create24KTDSSHybrid()
		{
			hash24KTDSShybrid.Add(1, new string[] {"Trunk Group Key","OPT"});
			hash24KTDSShybrid.Add(2, new string[] {"Trunk Group Key","OPT"});
			hash24KTDSShybrid.Add(3, new string[] {"Trunk Group Key","OPT"});
			// Both Group Park keys carry fixed parameters 11 and 12.
			hash24KTDSShybrid.Add(4, new string[] {"Group Park Key","11"});
			hash24KTDSShybrid.Add(5, new string[] {"Group Park Key","12"});
			hash24KTDSShybrid.Add(6, new string[] {"VM Access/Transfer","47"});
			hash24KTDSShybrid.Add(7, new string[] {"Last Number Redial","0"});
			hash24KTDSShybrid.Add(8, new string[] {"Save/Redial Key","0"});
			hash24KTDSShybrid.Add(9, new string[] {"Intercom Line Call Back Key","0"});
			hash24KTDSShybrid.Add(10, new string[] {"Display Change Key","0"});
			hash24KTDSShybrid.Add(11, new string[] {"Abandoned Call/CID at Trunk Group (Flexible)","0"});
			hash24KTDSShybrid.Add(12, new string[] {"Abandon Call Delete","0"});
			hash24KTDSShybrid.Add(13, new string[] {"Speed Dial (System) One-Touch Key","0"});
			hash24KTDSShybrid.Add(14, new string[] {"Speed Dial (System) One-Touch Key","1"});
			hash24KTDSShybrid.Add(15, new string[] {"Speed Dial (System) One-Touch Key","2"});
			hash24KTDSShybrid.Add(16, new string[] {"Speed Dial (System) One-Touch Key","3"});
			hash24KTDSShybrid.Add(17, new string[] {"Speed Dial (System) One-Touch Key","4"});
			hash24KTDSShybrid.Add(18, new string[] {"Speed Dial (System) One-Touch Key","5"});
			hash24KTDSShybrid.Add(19, new string[] {"Speed Dial (System) One-Touch Key","6"});
			hash24KTDSShybrid.Add(20, new string[] {"Speed Dial (System) One-Touch Key","7"});
			hash24KTDSShybrid.Add(21, new string[] {"Speed Dial (System) One-Touch Key","8"});
			hash24KTDSShybrid.Add(22, new string[] {"Speed Dial (System) One-Touch Key","9"});
			hash24KTDSShybrid.Add(23, new string[] {"Speed Dial (System) One-Touch Key","10"});
			hash24KTDSShybrid.Add(24, new string[] {"Speed Dial (System) One-Touch Key","11"});
			hash24KTDSShybrid.Add(25, new string[] {"Speaker Key","0"});
			hash24KTDSShybrid.Add(26, new string[] {"Transfer Key","0"});
			hash24KTDSShybrid.Add(27, new string[] {"Feature Operation Key","0"});
			hash24KTDSShybrid.Add(28, new string[] {"Hold/Do Not Disturb Key","0"});
			// The top-row keys 129–136 have the same eight functions, each with parameter "0", in
			// all four tables.
			hash24KTDSShybrid.Add(129, new string[] {"Intercom Line termination Key","0"});
			hash24KTDSShybrid.Add(130, new string[] {"Speed Dial Key","0"});
			hash24KTDSShybrid.Add(131, new string[] {"E911 Display Clear","0"});
			hash24KTDSShybrid.Add(132, new string[] {"Conference/Barge-In Key","0"});
			hash24KTDSShybrid.Add(133, new string[] {"Mute Microphone Key","0"});
			hash24KTDSShybrid.Add(134, new string[] {"Forward Key","0"});
			hash24KTDSShybrid.Add(135, new string[] {"Paging All Call(Press Page) Key","0"});
			hash24KTDSShybrid.Add(136, new string[] {"Multiple Mail Box Key","0"});
			// No box on this screen is tagged 29–54, yet these 26 "None"/"0" entries are part of
			// the table a caller receives.
			hash24KTDSShybrid.Add(29, new string[] {"None","0"});
			hash24KTDSShybrid.Add(30, new string[] {"None","0"});
			hash24KTDSShybrid.Add(31, new string[] {"None","0"});
			hash24KTDSShybrid.Add(32, new string[] {"None","0"});
			hash24KTDSShybrid.Add(33, new string[] {"None","0"});
			hash24KTDSShybrid.Add(34, new string[] {"None","0"});
			hash24KTDSShybrid.Add(35, new string[] {"None","0"});
			hash24KTDSShybrid.Add(36, new string[] {"None","0"});
			hash24KTDSShybrid.Add(37, new string[] {"None","0"});
			hash24KTDSShybrid.Add(38, new string[] {"None","0"});
			hash24KTDSShybrid.Add(39, new string[] {"None","0"});
			hash24KTDSShybrid.Add(40, new string[] {"None","0"});
			hash24KTDSShybrid.Add(41, new string[] {"None","0"});
			hash24KTDSShybrid.Add(42, new string[] {"None","0"});
			hash24KTDSShybrid.Add(43, new string[] {"None","0"});
			hash24KTDSShybrid.Add(44, new string[] {"None","0"});
			hash24KTDSShybrid.Add(45, new string[] {"None","0"});
			hash24KTDSShybrid.Add(46, new string[] {"None","0"});
			hash24KTDSShybrid.Add(47, new string[] {"None","0"});
			hash24KTDSShybrid.Add(48, new string[] {"None","0"});
			hash24KTDSShybrid.Add(49, new string[] {"None","0"});
			hash24KTDSShybrid.Add(50, new string[] {"None","0"});
			hash24KTDSShybrid.Add(51, new string[] {"None","0"});
			hash24KTDSShybrid.Add(52, new string[] {"None","0"});
			hash24KTDSShybrid.Add(53, new string[] {"None","0"});
			hash24KTDSShybrid.Add(54, new string[] {"None","0"});
		}
		/// <summary>
		/// Uses CO Line Keys on 1–12 with parameter equal to the key number, so key 7 gets "7".
		/// Speed dial keys 13–18 get key−13, from "0" to "5". Feature keys fill 19–24, with voice
		/// mail on key 24 at parameter 47.
		/// </summary>
		private void create24KTDSSSquared()
		{
			hash24KTDSSSquared.Add(1, new string[] {"CO Line Key","1"});
			hash24KTDSSSquared.Add(2, new string[] {"CO Line Key","2"});
			hash24KTDSSSquared.Add(3, new string[] {"CO Line Key","3"});
			hash24KTDSSSquared.Add(4, new string[] {"CO Line Key","4"});
			hash24KTDSSSquared.Add(5, new string[] {"CO Line Key","5"});
			hash24KTDSSSquared.Add(6, new string[] {"CO Line Key","6"});
			hash24KTDSSSquared.Add(7, new string[] {"CO Line Key","7"});
			hash24KTDSSSquared.Add(8, new string[] {"CO Line Key","8"});
			hash24KTDSSSquared.Add(9, new string[] {"CO Line Key","9"});
			hash24KTDSSSquared.Add(10, new string[] {"CO Line Key","10"});
			hash24KTDSSSquared.Add(11, new string[] {"CO Line Key","11"});
			hash24KTDSSSquared.Add(12, new string[] {"CO Line Key","12"});
			hash24KTDSSSquared.Add(13, new string[] {"Speed Dial (System) One-Touch Key","0"});
			hash24KTDSSSquared.Add(14, new string[] {"Speed Dial (System) One-Touch Key","1"});
			hash24KTDSSSquared.Add(15, new string[] {"Speed Dial (System) One-Touch Key","2"});
			hash24KTDSSSquared.Add(16, new string[] {"Speed Dial (System) One-Touch Key","3"});
			hash24KTDSSSquared.Add(17, new string[] {"Speed Dial (System) One-Touch Key","4"});
			hash24KTDSSSquared.Add(18, new string[] {"Speed Dial (System) One-Touch Key","5"});
			hash24KTDSSSquared.Add(19, new string[] {"Last Number Redial","0"});
			hash24KTDSSSquared.Add(20, new string[] {"Intercom Line Call Back Key","0"});
			hash24KTDSSSquared.Add(21, new string[] {"Abandoned Call/CID at Trunk Group (Flexible)","0"});
			hash24KTDSSSquared.Add(22, new string[] {"Abandon Call Delete","0"});
			hash24KTDSSSquared.Add(23, new string[] {"Display Change Key","0"});
			hash24KTDSSSquared.Add(24, new string[] {"VM Access/Transfer","47"});
			// Keys 25–28 (Speaker, Transfer, Feature Operation, Hold/DND) are the same in all four
			// tables and sit on the k25–k28 column.
			hash24KTDSSSquared.Add(25, new string[] {"Speaker Key","0"});
			hash24KTDSSSquared.Add(26, new string[] {"Transfer Key","0"});
			hash24KTDSSSquared.Add(27, new string[] {"Feature Operation Key","0"});
			hash24KTDSSSquared.Add(28, new string[] {"Hold/Do Not Disturb Key","0"});
			hash24KTDSSSquared.Add(129, new string[] {"Intercom Line termination Key","0"});
			hash24KTDSSSquared.Add(130, new string[] {"Speed Dial Key","0"});
			hash24KTDSSSquared.Add(131, new string[] {"E911 Display Clear","0"});
			hash24KTDSSSquared.Add(132, new string[] {"Conference/Barge-In Key","0"});
			hash24KTDSSSquared.Add(133, new string[] {"Mute Microphone Key","0"});
			hash24KTDSSSquared.Add(134, new string[] {"Forward Key","0"});
			hash24KTDSSSquared.Add(135, new string[] {"Paging All Call(Press Page) Key","0"});
			hash24KTDSSSquared.Add(136, new string[] {"Multiple Mail Box Key","0"});
			// Same 26 blank keys, 29–54, as in the hybrid table.
			hash24KTDSSSquared.Add(29, new string[] {"None","0"});
			hash24KTDSSSquared.Add(30, new string[] {"None","0"});
			hash24KTDSSSquared.Add(31, new string[] {"None","0"});
			hash24KTDSSSquared.Add(32, new string[] {"None","0"});
			hash24KTDSSSquared.Add(33, new string[] {"None","0"});
			hash24KTDSSSquared.Add(34, new string[] {"None","0"});
			hash24KTDSSSquared.Add(35, new string[] {"None","0"});
			hash24KTDSSSquared.Add(36, new string[] {"None","0"});
			hash24KTDSSSquared.Add(37, new string[] {"None","0"});
			hash24KTDSSSquared.Add(38, new string[] {"None","0"});
			hash24KTDSSSquared.Add(39, new string[] {"None","0"});
			hash24KTDSSSquared.Add(40, new string[] {"None","0"});
			hash24KTDSSSquared.Add(41, new string[] {"None","0"});
			hash24KTDSSSquared.Add(42, new string[] {"None","0"});
			hash24KTDSSSquared.Add(43, new string[] {"None","0"});
			hash24KTDSSSquared.Add(44, new string[] {"None","0"});
			hash24KTDSSSquared.Add(45, new string[] {"None","0"});
			hash24KTDSSSquared.Add(46, new string[] {"None","0"});
			hash24KTDSSSquared.Add(47, new string[] {"None","0"});
			hash24KTDSSSquared.Add(48, new string[] {"None","0"});
			hash24KTDSSSquared.Add(49, new string[] {"None","0"});
			hash24KTDSSSquared.Add(50, new string[] {"None","0"});
			hash24KTDSSSquared.Add(51, new string[] {"None","0"});
			hash24KTDSSSquared.Add(52, new string[] {"None","0"});
			hash24KTDSSSquared.Add(53, new string[] {"None","0"});
			hash24KTDSSSquared.Add(54, new string[] {"None","0"});
		}
		/// <summary>
		/// The largest table, covering every key from 1 to 536. Direct Station Signaling keys 7–18
		/// get parameter key−4, so key 7 gets "3" and key 18 gets "14". Speed dial keys 20–23 get
		/// key−20. Key 24 is Night Change rather than a speed dial.
		/// </summary>
		private void create24KTStandAlone()
		{
			// Only keys 1 and 2 are "OPT" trunk keys here, and the Group Park keys move down to 3
			// and 4.
			hash24KTStandAlone.Add(1, new string[] {"Trunk Group Key","OPT"});
			hash24KTStandAlone.Add(2, new string[] {"Trunk Group Key","OPT"});
			hash24KTStandAlone.Add(3, new string[] {"Group Park Key","11"});
			hash24KTStandAlone.Add(4, new string[] {"Group Park Key","12"});
			hash24KTStandAlone.Add(5, new string[] {"Call Park Key","0"});
			hash24KTStandAlone.Add(6, new string[] {"VM Access/Transfer","47"});
			hash24KTStandAlone.Add(7, new string[] {"Direct Station Signaling Key","3"});
			hash24KTStandAlone.Add(8, new string[] {"Direct Station Signaling Key","4"});
			hash24KTStandAlone.Add(9, new string[] {"Direct Station Signaling Key","5"});
			hash24KTStandAlone.Add(10, new string[] {"Direct Station Signaling Key","6"});
			hash24KTStandAlone.Add(11, new string[] {"Direct Station Signaling Key","7"});
			hash24KTStandAlone.Add(12, new string[] {"Direct Station Signaling Key","8"});
			hash24KTStandAlone.Add(13, new string[] {"Direct Station Signaling Key","9"});
			hash24KTStandAlone.Add(14, new string[] {"Direct Station Signaling Key","10"});
			hash24KTStandAlone.Add(15, new string[] {"Direct Station Signaling Key","11"});
			hash24KTStandAlone.Add(16, new string[] {"Direct Station Signaling Key","12"});
			hash24KTStandAlone.Add(17, new string[] {"Direct Station Signaling Key","13"});
			hash24KTStandAlone.Add(18, new string[] {"Direct Station Signaling Key","14"});
			// Hunt Group uses parameter 47, the same value VM Access/Transfer uses on key 6.
			hash24KTStandAlone.Add(19, new string[] {"Hunt Group Key","47"});
			hash24KTStandAlone.Add(20, new string[] {"Speed Dial (System) One-Touch Key","0"});
			hash24KTStandAlone.Add(21, new string[] {"Speed Dial (System) One-Touch Key","1"});
			hash24KTStandAlone.Add(22, new string[] {"Speed Dial (System) One-Touch Key","2"});
			hash24KTStandAlone.Add(23, new string[] {"Speed Dial (System) One-Touch Key","3"});
			hash24KTStandAlone.Add(24, new string[] {"Night Change Key","0"});
			hash24KTStandAlone.Add(25, new string[] {"Speaker Key","0"});
			hash24KTStandAlone.Add(26, new string[] {"Transfer Key","0"});
			hash24KTStandAlone.Add(27, new string[] {"Feature Operation Key","0"});
			hash24KTStandAlone.Add(28, new string[] {"Hold/Do Not Disturb Key","0"});

			// Bounds are inclusive, giving 100 blank entries for keys 29–128. They must not
			// overlap 1–28 or 129–136, because Add throws on any duplicate key and the exception
			// would surface from the constructor.
			for (int i=29; i<=128; i++)
				hash24KTStandAlone.Add(i, new string[] {"None","0"});
			
			// Added between the two loops so that keys 129–136 keep their functions instead of a
			// blank entry.
			hash24KTStandAlone.Add(129, new string[] {"Intercom Line termination Key","0"});
			hash24KTStandAlone.Add(130, new string[] {"Speed Dial Key","0"});
			hash24KTStandAlone.Add(131, new string[] {"E911 Display Clear","0"});
			hash24KTStandAlone.Add(132, new string[] {"Conference/Barge-In Key","0"});
			hash24KTStandAlone.Add(133, new string[] {"Mute Microphone Key","0"});
			hash24KTStandAlone.Add(134, new string[] {"Forward Key","0"});
			hash24KTStandAlone.Add(135, new string[] {"Paging All Call(Press Page) Key","0"});
			hash24KTStandAlone.Add(136, new string[] {"Multiple Mail Box Key","0"});
			// Keys 137–536 inclusive add 400 more blank entries: 28 + 100 + 8 + 400 = 536, the
			// table's starting capacity.
			for (int i=137; i<=536; i++)
				hash24KTStandAlone.Add(i, new string[] {"None","0"});
			
		}
		/// <summary>
		/// Offered only when the database major version is 2. Trunk Group keys 1–2 use parameter
		/// "1", not "OPT". Group Park keys 4–6 use parameters 1–3. VM Access on key 17 uses
		/// parameter 10 rather than 47.
		/// </summary>
		private void createVS24KTHybrid()
		{
			hashVS24KThybrid.Add(1, new string[] {"Trunk Group Key","1"});
			hashVS24KThybrid.Add(2, new string[] {"Trunk Group Key","1"});
			hashVS24KThybrid.Add(3, new string[] {"Call Park Key","0"});
			hashVS24KThybrid.Add(4, new string[] {"Group Park Key","1"});
			hashVS24KThybrid.Add(5, new string[] {"Group Park Key","2"});
			hashVS24KThybrid.Add(6, new string[] {"Group Park Key","3"});
			// Direct Station Signaling parameters run 2–6 on keys 7–11, then jump to 9–12 on keys
			// 12–15, so no key gets 7 or 8.
			hashVS24KThybrid.Add(7, new string[] {"Direct Station Signaling Key","2"});
			hashVS24KThybrid.Add(8, new string[] {"Direct Station Signaling Key","3"});
			hashVS24KThybrid.Add(9, new string[] {"Direct Station Signaling Key","4"});
			hashVS24KThybrid.Add(10, new string[] {"Direct Station Signaling Key","5"});
			hashVS24KThybrid.Add(11, new string[] {"Direct Station Signaling Key","6"});
			hashVS24KThybrid.Add(12, new string[] {"Direct Station Signaling Key","9"});
			hashVS24KThybrid.Add(13, new string[] {"Direct Station Signaling Key","10"});
			hashVS24KThybrid.Add(14, new string[] {"Direct Station Signaling Key","11"});
			hashVS24KThybrid.Add(15, new string[] {"Direct Station Signaling Key","12"});
			hashVS24KThybrid.Add(16, new string[] {"Display Change Key","0"});
			hashVS24KThybrid.Add(17, new string[] {"VM Access/Transfer","10"});
			hashVS24KThybrid.Add(18, new string[] {"Night Change Key","0"});
			// Speed dial keys 19–24 get parameter key−19, so key 22 gets "3".
			hashVS24KThybrid.Add(19, new string[] {"Speed Dial (System) One-Touch Key","0"});
			hashVS24KThybrid.Add(20, new string[] {"Speed Dial (System) One-Touch Key","1"});
			hashVS24KThybrid.Add(21, new string[] {"Speed Dial (System) One-Touch Key","2"});
			hashVS24KThybrid.Add(22, new string[] {"Speed Dial (System) One-Touch Key","3"});
			hashVS24KThybrid.Add(23, new string[] {"Speed Dial (System) One-Touch Key","4"});
			hashVS24KThybrid.Add(24, new string[] {"Speed Dial (System) One-Touch Key","5"});
			hashVS24KThybrid.Add(25, new string[] {"Speaker Key","0"});
			hashVS24KThybrid.Add(26, new string[] {"Transfer Key","0"});
			hashVS24KThybrid.Add(27, new string[] {"Feature Operation Key","0"});
			hashVS24KThybrid.Add(28, new string[] {"Hold/Do Not Disturb Key","0"});
			hashVS24KThybrid.Add(129, new string[] {"Intercom Line termination Key","0"});
			hashVS24KThybrid.Add(130, new string[] {"Speed Dial Key","0"});
			hashVS24KThybrid.Add(131, new string[] {"E911 Display Clear","0"});
			hashVS24KThybrid.Add(132, new string[] {"Conference/Barge-In Key","0"});
			hashVS24KThybrid.Add(133, new string[] {"Mute Microphone Key","0"});
			hashVS24KThybrid.Add(134, new string[] {"Forward Key","0"});
			hashVS24KThybrid.Add(135, new string[] {"Paging All Call(Press Page) Key","0"});
			hashVS24KThybrid.Add(136, new string[] {"Multiple Mail Box Key","0"});
			// Same 26 blank keys, 29–54, that the other 64-capacity tables carry.
			hashVS24KThybrid.Add(29, new string[] {"None","0"});
			hashVS24KThybrid.Add(30, new string[] {"None","0"});
			hashVS24KThybrid.Add(31, new string[] {"None","0"});
			hashVS24KThybrid.Add(32, new string[] {"None","0"});
			hashVS24KThybrid.Add(33, new string[] {"None","0"});
			hashVS24KThybrid.Add(34, new string[] {"None","0"});
			hashVS24KThybrid.Add(35, new string[] {"None","0"});
			hashVS24KThybrid.Add(36, new string[] {"None","0"});
			hashVS24KThybrid.Add(37, new string[] {"None","0"});
			hashVS24KThybrid.Add(38, new string[] {"None","0"});
			hashVS24KThybrid.Add(39, new string[] {"None","0"});
			hashVS24KThybrid.Add(40, new string[] {"None","0"});
			hashVS24KThybrid.Add(41, new string[] {"None","0"});
			hashVS24KThybrid.Add(42, new string[] {"None","0"});
			hashVS24KThybrid.Add(43, new string[] {"None","0"});
			hashVS24KThybrid.Add(44, new string[] {"None","0"});
			hashVS24KThybrid.Add(45, new string[] {"None","0"});
			hashVS24KThybrid.Add(46, new string[] {"None","0"});
			hashVS24KThybrid.Add(47, new string[] {"None","0"});
			hashVS24KThybrid.Add(48, new string[] {"None","0"});
			hashVS24KThybrid.Add(49, new string[] {"None","0"});
			hashVS24KThybrid.Add(50, new string[] {"None","0"});
			hashVS24KThybrid.Add(51, new string[] {"None","0"});
			hashVS24KThybrid.Add(52, new string[] {"None","0"});
			hashVS24KThybrid.Add(53, new string[] {"None","0"});
			hashVS24KThybrid.Add(54, new string[] {"None","0"});
		}
	}
}
