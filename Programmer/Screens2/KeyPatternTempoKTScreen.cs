/*
 * Supplies a key-pattern screen with seven named default key patterns, each held in its own
 * Hashtable. GetDefaultKeyPatternNames lists the seven names, and GetDefaultKeyPattern maps each
 * name back to its table through a string switch, so the two lists must be edited together. Field
 * initializers create the tables empty before the constructor runs; the constructor then builds
 * the form's controls and calls createPatternDefaults. Dispose releases the component container
 * before handing off to the base class.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using FENROREX.Primitives;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public partial class KeyPatternTempoKTScreen : KeyPatternTemplateScreen
	{
		#region KeyPatterns

		/// <summary>
		/// Default pattern tables, one per name returned by GetDefaultKeyPatternNames. Each starts
		/// empty with an initial capacity of 100 entries, and Hashtable grows past that on demand,
		/// so 100 is not a limit. The Executive tables answer the "5930" names.
		/// </summary>
		private System.Collections.Hashtable hashExecutiveSquare = new System.Collections.Hashtable(100);
		private System.Collections.Hashtable hashExecutiveHybrid = new System.Collections.Hashtable(100);
		private System.Collections.Hashtable hashExecutiveACD = new System.Collections.Hashtable(100);

		/// <summary>
		/// Standard tables answer the "5810/5910" names, with the same Square, Hybrid and ACD split
		/// as the Executive group.
		/// </summary>
		private System.Collections.Hashtable hashStandardSquare = new System.Collections.Hashtable(100);
		private System.Collections.Hashtable hashStandardHybrid = new System.Collections.Hashtable(100);
		private System.Collections.Hashtable hashStandardACD = new System.Collections.Hashtable(100);

		/// <summary>
		/// The single table for "5800/5900", which has no Square, Hybrid or ACD variants.
		/// </summary>
		private System.Collections.Hashtable hashEconomy = new System.Collections.Hashtable(100);

		#endregion

		/// <summary>
		/// Tab control with Economy, Standard and Executive pages, one page per group of pattern
		/// tables.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabEconomy;
		private System.Windows.Forms.TabPage tabStandard1;
		private System.Windows.Forms.TabPage tabExecutive1;

		/// <summary>
		/// KeyFieldBox fields. No statement in the constructor body assigns them, so they stay null
		/// until InitializeComponent has run.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k49;
		private Programmer.Controls.KeyFieldBox k59;
		private Programmer.Controls.KeyFieldBox k60;
		private Programmer.Controls.KeyFieldBox k50;
		private Programmer.Controls.KeyFieldBox k61;
		private Programmer.Controls.KeyFieldBox k51;
		private Programmer.Controls.KeyFieldBox k62;
		private Programmer.Controls.KeyFieldBox k52;
		private Programmer.Controls.KeyFieldBox k63;
		private Programmer.Controls.KeyFieldBox k53;
		private Programmer.Controls.KeyFieldBox k64;
		private Programmer.Controls.KeyFieldBox k54;
		private Programmer.Controls.KeyFieldBox k66;
		private Programmer.Controls.KeyFieldBox k56;
		private Programmer.Controls.KeyFieldBox k65;
		private Programmer.Controls.KeyFieldBox k55;
		private Programmer.Controls.KeyFieldBox k67;
		private Programmer.Controls.KeyFieldBox k57;
		private Programmer.Controls.KeyFieldBox k392;
		private Programmer.Controls.KeyFieldBox k391;
		private Programmer.Controls.KeyFieldBox k390;
		private Programmer.Controls.KeyFieldBox k389;
		private Programmer.Controls.KeyFieldBox k388;
		private Programmer.Controls.KeyFieldBox kX37;
		private Programmer.Controls.KeyFieldBox k396;
		private Programmer.Controls.KeyFieldBox k395;
		private Programmer.Controls.KeyFieldBox k394;
		private Programmer.Controls.KeyFieldBox k393;
		private Programmer.Controls.KeyFieldBox k398;
		private Programmer.Controls.KeyFieldBox k397;
		private Programmer.Controls.KeyFieldBox k406;
		private Programmer.Controls.KeyFieldBox k405;
		private Programmer.Controls.KeyFieldBox k404;
		private Programmer.Controls.KeyFieldBox k403;
		private Programmer.Controls.KeyFieldBox k402;
		private Programmer.Controls.KeyFieldBox k401;
		private Programmer.Controls.KeyFieldBox k410;
		private Programmer.Controls.KeyFieldBox k400;
		private Programmer.Controls.KeyFieldBox k409;
		private Programmer.Controls.KeyFieldBox k399;
		private Programmer.Controls.KeyFieldBox k408;
		private Programmer.Controls.KeyFieldBox k407;
		private Programmer.Controls.KeyFieldBox k413;
		private Programmer.Controls.KeyFieldBox k412;
		private Programmer.Controls.KeyFieldBox k411;
		private Programmer.Controls.KeyFieldBox k426;
		private Programmer.Controls.KeyFieldBox k416;
		private Programmer.Controls.KeyFieldBox k425;
		private Programmer.Controls.KeyFieldBox k415;
		private Programmer.Controls.KeyFieldBox k424;
		private Programmer.Controls.KeyFieldBox k414;
		private Programmer.Controls.KeyFieldBox k423;
		private Programmer.Controls.KeyFieldBox k422;
		private Programmer.Controls.KeyFieldBox k431;
		private Programmer.Controls.KeyFieldBox k421;
		private Programmer.Controls.KeyFieldBox k430;
		private Programmer.Controls.KeyFieldBox k420;
		private Programmer.Controls.KeyFieldBox k429;
		private Programmer.Controls.KeyFieldBox k419;
		private Programmer.Controls.KeyFieldBox k428;
		private Programmer.Controls.KeyFieldBox k418;
		private Programmer.Controls.KeyFieldBox k427;
		private Programmer.Controls.KeyFieldBox k417;
		private Programmer.Controls.KeyFieldBox k436;
		private Programmer.Controls.KeyFieldBox k435;
		private Programmer.Controls.KeyFieldBox k434;
		private Programmer.Controls.KeyFieldBox k433;
		private Programmer.Controls.KeyFieldBox k432;
		/// <summary>
		/// Component container released in Dispose. It may be null, and Dispose checks for that
		/// before using it.
		/// </summary>
		private System.ComponentModel.Container components;
		private Programmer.Controls.KeyFieldBox keyFieldBox6;
		private Programmer.Controls.KeyFieldBox keyFieldBox5;
		private Programmer.Controls.KeyFieldBox keyFieldBox4;
		private Programmer.Controls.KeyFieldBox keyFieldBox2;
		private Programmer.Controls.KeyFieldBox keyFieldBox1;
		private Programmer.Controls.KeyFieldBox keyFieldBox3;
		private Programmer.Controls.KeyFieldBox keyFieldBox7;
		private Programmer.Controls.KeyFieldBox keyFieldBox8;
		private Programmer.Controls.KeyFieldBox keyFieldBox10;
		private Programmer.Controls.KeyFieldBox keyFieldBox11;
		private Programmer.Controls.KeyFieldBox keyFieldBox12;
		private Programmer.Controls.KeyFieldBox keyFieldBox13;
		private Programmer.Controls.KeyFieldBox keyFieldBox15;
		private Programmer.Controls.KeyFieldBox keyFieldBox17;
		private Programmer.Controls.KeyFieldBox keyFieldBox19;
		private Programmer.Controls.KeyFieldBox keyFieldBox20;
		private Programmer.Controls.KeyFieldBox keyFieldBox21;
		private Programmer.Controls.KeyFieldBox keyFieldBox23;
		private Programmer.Controls.KeyFieldBox keyFieldBox24;
		private Programmer.Controls.KeyFieldBox keyFieldBox25;
		private Programmer.Controls.KeyFieldBox keyFieldBox27;
		private Programmer.Controls.KeyFieldBox keyFieldBox28;
		private Programmer.Controls.KeyFieldBox keyFieldBox29;
		private Programmer.Controls.KeyFieldBox keyFieldBox31;
		private Programmer.Controls.KeyFieldBox keyFieldBox32;
		private Programmer.Controls.KeyFieldBox keyFieldBox34;
		private Programmer.Controls.KeyFieldBox keyFieldBox35;
		private Programmer.Controls.KeyFieldBox keyFieldBox36;
		private Programmer.Controls.KeyFieldBox keyFieldBox37;
		private Programmer.Controls.KeyFieldBox keyFieldBox38;
		private Programmer.Controls.KeyFieldBox keyFieldBox39;
		private Programmer.Controls.KeyFieldBox keyFieldBox40;
		private Programmer.Controls.KeyFieldBox keyFieldBox41;
		private Programmer.Controls.KeyFieldBox keyFieldBox42;
		private Programmer.Controls.KeyFieldBox keyFieldBox43;
		private Programmer.Controls.KeyFieldBox keyFieldBox44;
		private Programmer.Controls.KeyFieldBox keyFieldBox45;
		private Programmer.Controls.KeyFieldBox keyFieldBox46;
		private Programmer.Controls.KeyFieldBox keyFieldBox47;
		private Programmer.Controls.KeyFieldBox keyFieldBox48;
		private Programmer.Controls.KeyFieldBox keyFieldBox49;
		private Programmer.Controls.KeyFieldBox keyFieldBox50;
		private Programmer.Controls.KeyFieldBox keyFieldBox51;
		private Programmer.Controls.KeyFieldBox keyFieldBox52;
		private Programmer.Controls.KeyFieldBox keyFieldBox53;
		private Programmer.Controls.KeyFieldBox keyFieldBox54;
		private Programmer.Controls.KeyFieldBox keyFieldBox55;
		private Programmer.Controls.KeyFieldBox keyFieldBox56;
		private Programmer.Controls.KeyFieldBox keyFieldBox57;
		private Programmer.Controls.KeyFieldBox keyFieldBox58;
		private Programmer.Controls.KeyFieldBox keyFieldBox59;
		private Programmer.Controls.KeyFieldBox keyFieldBox60;
		private Programmer.Controls.KeyFieldBox keyFieldBox61;
		private Programmer.Controls.KeyFieldBox keyFieldBox62;
		private Programmer.Controls.KeyFieldBox keyFieldBox9;
		private Programmer.Controls.KeyFieldBox keyFieldBox14;
		private Programmer.Controls.KeyFieldBox keyFieldBox16;
		private Programmer.Controls.KeyFieldBox keyFieldBox18;

		#region Constructor y destructor

		/// <summary>
		/// Field initializers have already created the empty tables before this body runs.
		/// </summary>
		public KeyPatternTempoKTScreen()
		{
			// Builds the form's controls first, so they exist by the time createPatternDefaults is
			// called.
			InitializeComponent();
			createPatternDefaults();
		}
		#endregion

		#region Override methods

		/// <summary>
		/// Returns the same seven names whatever database is passed, because the parameter is never
		/// read. A new array is built on each call, so callers may change it without affecting
		/// later calls. Every name here needs a matching case in GetDefaultKeyPattern, or it
		/// resolves to null.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Database database)
		{
			return new string[] { "5800/5900", 
				"5810/5910 Square", "5810/5910 Hybrid", "5810/5910 ACD", 
				"5930 Square", "5930 Hybrid", "5930 ACD" };
		}

		/// <summary>
		/// Hands out the stored table itself, not a copy. Changes a caller makes to the returned
		/// Hashtable therefore persist in this screen and are seen by later calls.
		/// </summary>
		public override System.Collections.Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// Matching is exact and case-sensitive: "5810/5910 Hybrid" returns hashStandardHybrid,
			// while "5810/5910 hybrid" or a name with a trailing space falls through to default.
			switch (defaultName)
			{
				case "5800/5900": 
					return hashEconomy;
				case "5810/5910 Square": 
					return hashStandardSquare;
				case "5810/5910 Hybrid": 
					return hashStandardHybrid;
				case "5810/5910 ACD": 
					return hashStandardACD;
				case "5930 Square": 
					return hashExecutiveSquare;
				case "5930 Hybrid": 
					return hashExecutiveHybrid;
				case "5930 ACD": 
					return hashExecutiveACD;
				// Any name not listed, including null, yields null rather than an exception, so
				// callers must check the result.
				default : 
					return null;
			}
		}
		#endregion

		/// <summary>
		/// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
		/// called from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on the explicit path, because during
			// finalization they may already have been collected.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base form always releases its own resources.
			base.Dispose( disposing );
		}
	}
}
