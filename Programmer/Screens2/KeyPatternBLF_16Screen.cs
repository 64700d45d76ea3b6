/*
 * Defines a Windows Forms key-pattern screen, derived from KeyPatternTemplateScreen, that declares
 * a TabControl, four TabPage fields and a large set of KeyFieldBox controls, and supplies one
 * named default key pattern. The constructor runs InitializeComponent and then
 * createPatternDefaults, and the hashBLF table already exists at that point because field
 * initializers run before any constructor body. Callers first ask GetDefaultKeyPatternNames for
 * the available default names and then pass one of them back to GetDefaultKeyPattern. That method
 * hands out the hashBLF table for the one recognised name and null for any other name. Dispose
 * releases the component container, if one was created, and then defers to the base class.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using FENROREX.Configuring;
using FENROREX.Logging;

using Pelbetro.Data;
using Pelbetro.DB;


using Programmer.Controls;

namespace Programmer.Screens2
{
	public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// The TabControl is declared beside four TabPage fields, tab1 to tab4, which appear later
		/// in scattered order. A TabControl shows its pages in the order of its TabPages
		/// collection, so the order of these field declarations has no effect on the order of the
		/// tabs on screen.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private Programmer.Controls.KeyFieldBox k91;
		private Programmer.Controls.KeyFieldBox k81;
		private Programmer.Controls.KeyFieldBox k71;
		private Programmer.Controls.KeyFieldBox k61;
		private Programmer.Controls.KeyFieldBox k51;
		private Programmer.Controls.KeyFieldBox k41;
		private Programmer.Controls.KeyFieldBox k31;
		private Programmer.Controls.KeyFieldBox k21;
		private Programmer.Controls.KeyFieldBox k11;
		private Programmer.Controls.KeyFieldBox k1;
		/// <summary>
		/// The numbering of the keyFieldBox fields is not continuous. It runs 1–7, 11–17, 21–27,
		/// 31–37, 41–47, 51–57, 61–67, 71–77 and 81–88, and then every number from 91 to 390. Code
		/// that reaches these controls by building names from numbers must allow for the gaps, for
		/// example 8–10 and 18–20, which have no field.
		/// </summary>
		private Programmer.Controls.KeyFieldBox keyFieldBox1;
		private Programmer.Controls.KeyFieldBox keyFieldBox2;
		private Programmer.Controls.KeyFieldBox keyFieldBox3;
		private Programmer.Controls.KeyFieldBox keyFieldBox4;
		private Programmer.Controls.KeyFieldBox keyFieldBox5;
		private Programmer.Controls.KeyFieldBox keyFieldBox6;
		private Programmer.Controls.KeyFieldBox keyFieldBox7;
		private Programmer.Controls.KeyFieldBox keyFieldBox11;
		private Programmer.Controls.KeyFieldBox keyFieldBox12;
		private Programmer.Controls.KeyFieldBox keyFieldBox13;
		private Programmer.Controls.KeyFieldBox keyFieldBox14;
		private Programmer.Controls.KeyFieldBox keyFieldBox15;
		private Programmer.Controls.KeyFieldBox keyFieldBox16;
		private Programmer.Controls.KeyFieldBox keyFieldBox17;
		private Programmer.Controls.KeyFieldBox keyFieldBox21;
		private Programmer.Controls.KeyFieldBox keyFieldBox22;
		private Programmer.Controls.KeyFieldBox keyFieldBox23;
		private Programmer.Controls.KeyFieldBox keyFieldBox24;
		private Programmer.Controls.KeyFieldBox keyFieldBox25;
		private Programmer.Controls.KeyFieldBox keyFieldBox26;
		private Programmer.Controls.KeyFieldBox keyFieldBox27;
		private Programmer.Controls.KeyFieldBox keyFieldBox41;
		private Programmer.Controls.KeyFieldBox keyFieldBox42;
		private Programmer.Controls.KeyFieldBox keyFieldBox43;
		private Programmer.Controls.KeyFieldBox keyFieldBox44;
		private Programmer.Controls.KeyFieldBox keyFieldBox45;
		private Programmer.Controls.KeyFieldBox keyFieldBox46;
		private Programmer.Controls.KeyFieldBox keyFieldBox47;
		private Programmer.Controls.KeyFieldBox keyFieldBox51;
		private Programmer.Controls.KeyFieldBox keyFieldBox52;
		private Programmer.Controls.KeyFieldBox keyFieldBox53;
		private Programmer.Controls.KeyFieldBox keyFieldBox54;
		private Programmer.Controls.KeyFieldBox keyFieldBox55;
		private Programmer.Controls.KeyFieldBox keyFieldBox56;
		private Programmer.Controls.KeyFieldBox keyFieldBox57;
		private Programmer.Controls.KeyFieldBox keyFieldBox31;
		private Programmer.Controls.KeyFieldBox keyFieldBox32;
		private Programmer.Controls.KeyFieldBox keyFieldBox33;
		private Programmer.Controls.KeyFieldBox keyFieldBox34;
		private Programmer.Controls.KeyFieldBox keyFieldBox35;
		private Programmer.Controls.KeyFieldBox keyFieldBox36;
		private Programmer.Controls.KeyFieldBox keyFieldBox37;
		private Programmer.Controls.KeyFieldBox keyFieldBox61;
		private Programmer.Controls.KeyFieldBox keyFieldBox62;
		private Programmer.Controls.KeyFieldBox keyFieldBox63;
		private Programmer.Controls.KeyFieldBox keyFieldBox64;
		private Programmer.Controls.KeyFieldBox keyFieldBox65;
		private Programmer.Controls.KeyFieldBox keyFieldBox66;
		private Programmer.Controls.KeyFieldBox keyFieldBox67;
		private Programmer.Controls.KeyFieldBox keyFieldBox71;
		private Programmer.Controls.KeyFieldBox keyFieldBox72;
		private Programmer.Controls.KeyFieldBox keyFieldBox73;
		private Programmer.Controls.KeyFieldBox keyFieldBox74;
		private Programmer.Controls.KeyFieldBox keyFieldBox75;
		private Programmer.Controls.KeyFieldBox keyFieldBox76;
		private Programmer.Controls.KeyFieldBox keyFieldBox77;
		private Programmer.Controls.KeyFieldBox keyFieldBox81;
		private Programmer.Controls.KeyFieldBox keyFieldBox82;
		private Programmer.Controls.KeyFieldBox keyFieldBox83;
		private Programmer.Controls.KeyFieldBox keyFieldBox84;
		private Programmer.Controls.KeyFieldBox keyFieldBox85;
		private Programmer.Controls.KeyFieldBox keyFieldBox86;
		private Programmer.Controls.KeyFieldBox keyFieldBox87;
		private Programmer.Controls.KeyFieldBox keyFieldBox88;
		/// <summary>
		/// tab1 and tab4 are declared here, and tab2 and tab3 are declared near the end of the
		/// field list. Field order does not decide which page each control sits on or where the
		/// page appears; only the controls' Parent and the TabPages collection decide that.
		/// </summary>
		private System.Windows.Forms.TabPage tab1;
		private System.Windows.Forms.TabPage tab4;
		private Programmer.Controls.KeyFieldBox keyFieldBox91;
		private Programmer.Controls.KeyFieldBox keyFieldBox92;
		private Programmer.Controls.KeyFieldBox keyFieldBox93;
		private Programmer.Controls.KeyFieldBox keyFieldBox94;
		private Programmer.Controls.KeyFieldBox keyFieldBox95;
		private Programmer.Controls.KeyFieldBox keyFieldBox96;
		private Programmer.Controls.KeyFieldBox keyFieldBox97;
		private Programmer.Controls.KeyFieldBox keyFieldBox98;
		private Programmer.Controls.KeyFieldBox keyFieldBox99;
		private Programmer.Controls.KeyFieldBox keyFieldBox100;
		private Programmer.Controls.KeyFieldBox keyFieldBox101;
		private Programmer.Controls.KeyFieldBox keyFieldBox102;
		private Programmer.Controls.KeyFieldBox keyFieldBox103;
		private Programmer.Controls.KeyFieldBox keyFieldBox104;
		private Programmer.Controls.KeyFieldBox keyFieldBox105;
		private Programmer.Controls.KeyFieldBox keyFieldBox106;
		private Programmer.Controls.KeyFieldBox keyFieldBox107;
		private Programmer.Controls.KeyFieldBox keyFieldBox108;
		private Programmer.Controls.KeyFieldBox keyFieldBox109;
		private Programmer.Controls.KeyFieldBox keyFieldBox110;
		private Programmer.Controls.KeyFieldBox keyFieldBox111;
		private Programmer.Controls.KeyFieldBox keyFieldBox112;
		private Programmer.Controls.KeyFieldBox keyFieldBox113;
		private Programmer.Controls.KeyFieldBox keyFieldBox114;
		private Programmer.Controls.KeyFieldBox keyFieldBox115;
		private Programmer.Controls.KeyFieldBox keyFieldBox116;
		private Programmer.Controls.KeyFieldBox keyFieldBox117;
		private Programmer.Controls.KeyFieldBox keyFieldBox118;
		private Programmer.Controls.KeyFieldBox keyFieldBox119;
		private Programmer.Controls.KeyFieldBox keyFieldBox120;
		private Programmer.Controls.KeyFieldBox keyFieldBox121;
		private Programmer.Controls.KeyFieldBox keyFieldBox122;
		private Programmer.Controls.KeyFieldBox keyFieldBox123;
		private Programmer.Controls.KeyFieldBox keyFieldBox124;
		private Programmer.Controls.KeyFieldBox keyFieldBox125;
		private Programmer.Controls.KeyFieldBox keyFieldBox126;
		private Programmer.Controls.KeyFieldBox keyFieldBox127;
		private Programmer.Controls.KeyFieldBox keyFieldBox128;
		private Programmer.Controls.KeyFieldBox keyFieldBox129;
		private Programmer.Controls.KeyFieldBox keyFieldBox130;
		private Programmer.Controls.KeyFieldBox keyFieldBox131;
		private Programmer.Controls.KeyFieldBox keyFieldBox132;
		private Programmer.Controls.KeyFieldBox keyFieldBox133;
		private Programmer.Controls.KeyFieldBox keyFieldBox134;
		private Programmer.Controls.KeyFieldBox keyFieldBox135;
		private Programmer.Controls.KeyFieldBox keyFieldBox136;
		private Programmer.Controls.KeyFieldBox keyFieldBox137;
		private Programmer.Controls.KeyFieldBox keyFieldBox138;
		private Programmer.Controls.KeyFieldBox keyFieldBox139;
		private Programmer.Controls.KeyFieldBox keyFieldBox140;
		private Programmer.Controls.KeyFieldBox keyFieldBox141;
		private Programmer.Controls.KeyFieldBox keyFieldBox142;
		private Programmer.Controls.KeyFieldBox keyFieldBox143;
		private Programmer.Controls.KeyFieldBox keyFieldBox144;
		private Programmer.Controls.KeyFieldBox keyFieldBox145;
		private Programmer.Controls.KeyFieldBox keyFieldBox146;
		private Programmer.Controls.KeyFieldBox keyFieldBox147;
		private Programmer.Controls.KeyFieldBox keyFieldBox148;
		private Programmer.Controls.KeyFieldBox keyFieldBox149;
		private Programmer.Controls.KeyFieldBox keyFieldBox150;
		private Programmer.Controls.KeyFieldBox keyFieldBox151;
		private Programmer.Controls.KeyFieldBox keyFieldBox152;
		private Programmer.Controls.KeyFieldBox keyFieldBox153;
		private Programmer.Controls.KeyFieldBox keyFieldBox154;
		private Programmer.Controls.KeyFieldBox keyFieldBox155;
		private Programmer.Controls.KeyFieldBox keyFieldBox156;
		private Programmer.Controls.KeyFieldBox keyFieldBox157;
		private Programmer.Controls.KeyFieldBox keyFieldBox158;
		private Programmer.Controls.KeyFieldBox keyFieldBox159;
		private Programmer.Controls.KeyFieldBox keyFieldBox160;
		private Programmer.Controls.KeyFieldBox keyFieldBox161;
		private Programmer.Controls.KeyFieldBox keyFieldBox162;
		private Programmer.Controls.KeyFieldBox keyFieldBox163;
		private Programmer.Controls.KeyFieldBox keyFieldBox164;
		private Programmer.Controls.KeyFieldBox keyFieldBox165;
		private Programmer.Controls.KeyFieldBox keyFieldBox166;
		private Programmer.Controls.KeyFieldBox keyFieldBox167;
		private Programmer.Controls.KeyFieldBox keyFieldBox168;
		private Programmer.Controls.KeyFieldBox keyFieldBox169;
		private Programmer.Controls.KeyFieldBox keyFieldBox170;
		private Programmer.Controls.KeyFieldBox keyFieldBox171;
		private Programmer.Controls.KeyFieldBox keyFieldBox172;
		private Programmer.Controls.KeyFieldBox keyFieldBox173;
		private Programmer.Controls.KeyFieldBox keyFieldBox174;
		private Programmer.Controls.KeyFieldBox keyFieldBox175;
		private Programmer.Controls.KeyFieldBox keyFieldBox176;
		private Programmer.Controls.KeyFieldBox keyFieldBox177;
		private Programmer.Controls.KeyFieldBox keyFieldBox178;
		private Programmer.Controls.KeyFieldBox keyFieldBox179;
		private Programmer.Controls.KeyFieldBox keyFieldBox180;
		private Programmer.Controls.KeyFieldBox keyFieldBox181;
		private Programmer.Controls.KeyFieldBox keyFieldBox182;
		private Programmer.Controls.KeyFieldBox keyFieldBox183;
		private Programmer.Controls.KeyFieldBox keyFieldBox184;
		private Programmer.Controls.KeyFieldBox keyFieldBox185;
		private Programmer.Controls.KeyFieldBox keyFieldBox186;
		private Programmer.Controls.KeyFieldBox keyFieldBox187;
		private Programmer.Controls.KeyFieldBox keyFieldBox188;
		private Programmer.Controls.KeyFieldBox keyFieldBox189;
		private Programmer.Controls.KeyFieldBox keyFieldBox190;
		private Programmer.Controls.KeyFieldBox keyFieldBox191;
		private Programmer.Controls.KeyFieldBox keyFieldBox192;
		private Programmer.Controls.KeyFieldBox keyFieldBox193;
		private Programmer.Controls.KeyFieldBox keyFieldBox194;
		private Programmer.Controls.KeyFieldBox keyFieldBox195;
		private Programmer.Controls.KeyFieldBox keyFieldBox196;
		private Programmer.Controls.KeyFieldBox keyFieldBox197;
		private Programmer.Controls.KeyFieldBox keyFieldBox198;
		private Programmer.Controls.KeyFieldBox keyFieldBox199;
		private Programmer.Controls.KeyFieldBox keyFieldBox200;
		private Programmer.Controls.KeyFieldBox keyFieldBox201;
		private Programmer.Controls.KeyFieldBox keyFieldBox202;
		private Programmer.Controls.KeyFieldBox keyFieldBox203;
		private Programmer.Controls.KeyFieldBox keyFieldBox204;
		private Programmer.Controls.KeyFieldBox keyFieldBox205;
		private Programmer.Controls.KeyFieldBox keyFieldBox206;
		private Programmer.Controls.KeyFieldBox keyFieldBox207;
		private Programmer.Controls.KeyFieldBox keyFieldBox208;
		private Programmer.Controls.KeyFieldBox keyFieldBox209;
		private Programmer.Controls.KeyFieldBox keyFieldBox210;
		private Programmer.Controls.KeyFieldBox keyFieldBox211;
		private Programmer.Controls.KeyFieldBox keyFieldBox212;
		private Programmer.Controls.KeyFieldBox keyFieldBox213;
		private Programmer.Controls.KeyFieldBox keyFieldBox214;
		private Programmer.Controls.KeyFieldBox keyFieldBox215;
		private Programmer.Controls.KeyFieldBox keyFieldBox216;
		private Programmer.Controls.KeyFieldBox keyFieldBox217;
		private Programmer.Controls.KeyFieldBox keyFieldBox218;
		private Programmer.Controls.KeyFieldBox keyFieldBox219;
		private Programmer.Controls.KeyFieldBox keyFieldBox220;
		private Programmer.Controls.KeyFieldBox keyFieldBox221;
		private Programmer.Controls.KeyFieldBox keyFieldBox222;
		private Programmer.Controls.KeyFieldBox keyFieldBox223;
		private Programmer.Controls.KeyFieldBox keyFieldBox224;
		private Programmer.Controls.KeyFieldBox keyFieldBox225;
		private Programmer.Controls.KeyFieldBox keyFieldBox226;
		private Programmer.Controls.KeyFieldBox keyFieldBox227;
		private Programmer.Controls.KeyFieldBox keyFieldBox228;
		private Programmer.Controls.KeyFieldBox keyFieldBox229;
		private Programmer.Controls.KeyFieldBox keyFieldBox230;
		private Programmer.Controls.KeyFieldBox keyFieldBox231;
		private Programmer.Controls.KeyFieldBox keyFieldBox232;
		private Programmer.Controls.KeyFieldBox keyFieldBox233;
		private Programmer.Controls.KeyFieldBox keyFieldBox234;
		private Programmer.Controls.KeyFieldBox keyFieldBox235;
		private Programmer.Controls.KeyFieldBox keyFieldBox236;
		private Programmer.Controls.KeyFieldBox keyFieldBox237;
		private Programmer.Controls.KeyFieldBox keyFieldBox238;
		private Programmer.Controls.KeyFieldBox keyFieldBox239;
		private Programmer.Controls.KeyFieldBox keyFieldBox240;
		private Programmer.Controls.KeyFieldBox keyFieldBox241;
		private Programmer.Controls.KeyFieldBox keyFieldBox242;
		private Programmer.Controls.KeyFieldBox keyFieldBox243;
		private Programmer.Controls.KeyFieldBox keyFieldBox244;
		private Programmer.Controls.KeyFieldBox keyFieldBox245;
		private Programmer.Controls.KeyFieldBox keyFieldBox246;
		private Programmer.Controls.KeyFieldBox keyFieldBox247;
		private Programmer.Controls.KeyFieldBox keyFieldBox248;
		private Programmer.Controls.KeyFieldBox keyFieldBox249;
		private Programmer.Controls.KeyFieldBox keyFieldBox250;
		private Programmer.Controls.KeyFieldBox keyFieldBox251;
		private Programmer.Controls.KeyFieldBox keyFieldBox252;
		private Programmer.Controls.KeyFieldBox keyFieldBox253;
		private Programmer.Controls.KeyFieldBox keyFieldBox254;
		private Programmer.Controls.KeyFieldBox keyFieldBox255;
		private Programmer.Controls.KeyFieldBox keyFieldBox256;
		private Programmer.Controls.KeyFieldBox keyFieldBox257;
		private Programmer.Controls.KeyFieldBox keyFieldBox258;
		private Programmer.Controls.KeyFieldBox keyFieldBox259;
		private Programmer.Controls.KeyFieldBox keyFieldBox260;
		private Programmer.Controls.KeyFieldBox keyFieldBox261;
		private Programmer.Controls.KeyFieldBox keyFieldBox262;
		private Programmer.Controls.KeyFieldBox keyFieldBox263;
		private Programmer.Controls.KeyFieldBox keyFieldBox264;
		private Programmer.Controls.KeyFieldBox keyFieldBox265;
		private Programmer.Controls.KeyFieldBox keyFieldBox266;
		private Programmer.Controls.KeyFieldBox keyFieldBox267;
		private Programmer.Controls.KeyFieldBox keyFieldBox268;
		private Programmer.Controls.KeyFieldBox keyFieldBox269;
		private Programmer.Controls.KeyFieldBox keyFieldBox270;
		private Programmer.Controls.KeyFieldBox keyFieldBox271;
		private Programmer.Controls.KeyFieldBox keyFieldBox272;
		private Programmer.Controls.KeyFieldBox keyFieldBox273;
		private Programmer.Controls.KeyFieldBox keyFieldBox274;
		private Programmer.Controls.KeyFieldBox keyFieldBox275;
		private Programmer.Controls.KeyFieldBox keyFieldBox276;
		private Programmer.Controls.KeyFieldBox keyFieldBox277;
		private Programmer.Controls.KeyFieldBox keyFieldBox278;
		private Programmer.Controls.KeyFieldBox keyFieldBox279;
		private Programmer.Controls.KeyFieldBox keyFieldBox280;
		private Programmer.Controls.KeyFieldBox keyFieldBox281;
		private Programmer.Controls.KeyFieldBox keyFieldBox282;
		private Programmer.Controls.KeyFieldBox keyFieldBox283;
		private Programmer.Controls.KeyFieldBox keyFieldBox284;
		private Programmer.Controls.KeyFieldBox keyFieldBox285;
		private Programmer.Controls.KeyFieldBox keyFieldBox286;
		private Programmer.Controls.KeyFieldBox keyFieldBox287;
		private Programmer.Controls.KeyFieldBox keyFieldBox288;
		private Programmer.Controls.KeyFieldBox keyFieldBox289;
		private Programmer.Controls.KeyFieldBox keyFieldBox290;
		private Programmer.Controls.KeyFieldBox keyFieldBox291;
		private Programmer.Controls.KeyFieldBox keyFieldBox292;
		private Programmer.Controls.KeyFieldBox keyFieldBox293;
		private Programmer.Controls.KeyFieldBox keyFieldBox294;
		private Programmer.Controls.KeyFieldBox keyFieldBox295;
		private Programmer.Controls.KeyFieldBox keyFieldBox296;
		private Programmer.Controls.KeyFieldBox keyFieldBox297;
		private Programmer.Controls.KeyFieldBox keyFieldBox298;
		private Programmer.Controls.KeyFieldBox keyFieldBox299;
		private Programmer.Controls.KeyFieldBox keyFieldBox300;
		private Programmer.Controls.KeyFieldBox keyFieldBox301;
		private Programmer.Controls.KeyFieldBox keyFieldBox302;
		private Programmer.Controls.KeyFieldBox keyFieldBox303;
		private Programmer.Controls.KeyFieldBox keyFieldBox304;
		private Programmer.Controls.KeyFieldBox keyFieldBox305;
		private Programmer.Controls.KeyFieldBox keyFieldBox306;
		private Programmer.Controls.KeyFieldBox keyFieldBox307;
		private Programmer.Controls.KeyFieldBox keyFieldBox308;
		private Programmer.Controls.KeyFieldBox keyFieldBox309;
		private Programmer.Controls.KeyFieldBox keyFieldBox310;
		private Programmer.Controls.KeyFieldBox keyFieldBox311;
		private Programmer.Controls.KeyFieldBox keyFieldBox312;
		private Programmer.Controls.KeyFieldBox keyFieldBox313;
		private Programmer.Controls.KeyFieldBox keyFieldBox314;
		private Programmer.Controls.KeyFieldBox keyFieldBox315;
		private Programmer.Controls.KeyFieldBox keyFieldBox316;
		private Programmer.Controls.KeyFieldBox keyFieldBox317;
		private Programmer.Controls.KeyFieldBox keyFieldBox318;
		private Programmer.Controls.KeyFieldBox keyFieldBox319;
		private Programmer.Controls.KeyFieldBox keyFieldBox320;
		private Programmer.Controls.KeyFieldBox keyFieldBox321;
		private Programmer.Controls.KeyFieldBox keyFieldBox322;
		private Programmer.Controls.KeyFieldBox keyFieldBox323;
		private Programmer.Controls.KeyFieldBox keyFieldBox324;
		private Programmer.Controls.KeyFieldBox keyFieldBox325;
		private Programmer.Controls.KeyFieldBox keyFieldBox326;
		private Programmer.Controls.KeyFieldBox keyFieldBox327;
		private Programmer.Controls.KeyFieldBox keyFieldBox328;
		private Programmer.Controls.KeyFieldBox keyFieldBox329;
		private Programmer.Controls.KeyFieldBox keyFieldBox330;
		private Programmer.Controls.KeyFieldBox keyFieldBox331;
		private Programmer.Controls.KeyFieldBox keyFieldBox332;
		private Programmer.Controls.KeyFieldBox keyFieldBox333;
		private Programmer.Controls.KeyFieldBox keyFieldBox334;
		private Programmer.Controls.KeyFieldBox keyFieldBox335;
		private Programmer.Controls.KeyFieldBox keyFieldBox336;
		private Programmer.Controls.KeyFieldBox keyFieldBox337;
		private Programmer.Controls.KeyFieldBox keyFieldBox338;
		private Programmer.Controls.KeyFieldBox keyFieldBox339;
		private Programmer.Controls.KeyFieldBox keyFieldBox340;
		private Programmer.Controls.KeyFieldBox keyFieldBox341;
		private Programmer.Controls.KeyFieldBox keyFieldBox342;
		private Programmer.Controls.KeyFieldBox keyFieldBox343;
		private Programmer.Controls.KeyFieldBox keyFieldBox344;
		private Programmer.Controls.KeyFieldBox keyFieldBox345;
		private Programmer.Controls.KeyFieldBox keyFieldBox346;
		private Programmer.Controls.KeyFieldBox keyFieldBox347;
		private Programmer.Controls.KeyFieldBox keyFieldBox348;
		private Programmer.Controls.KeyFieldBox keyFieldBox349;
		private Programmer.Controls.KeyFieldBox keyFieldBox350;
		private Programmer.Controls.KeyFieldBox keyFieldBox351;
		private Programmer.Controls.KeyFieldBox keyFieldBox352;
		private Programmer.Controls.KeyFieldBox keyFieldBox353;
		private Programmer.Controls.KeyFieldBox keyFieldBox354;
		private Programmer.Controls.KeyFieldBox keyFieldBox355;
		private Programmer.Controls.KeyFieldBox keyFieldBox356;
		private Programmer.Controls.KeyFieldBox keyFieldBox357;
		private Programmer.Controls.KeyFieldBox keyFieldBox358;
		private Programmer.Controls.KeyFieldBox keyFieldBox359;
		private Programmer.Controls.KeyFieldBox keyFieldBox360;
		private Programmer.Controls.KeyFieldBox keyFieldBox361;
		private Programmer.Controls.KeyFieldBox keyFieldBox362;
		private Programmer.Controls.KeyFieldBox keyFieldBox363;
		private Programmer.Controls.KeyFieldBox keyFieldBox364;
		private Programmer.Controls.KeyFieldBox keyFieldBox365;
		private Programmer.Controls.KeyFieldBox keyFieldBox366;
		private Programmer.Controls.KeyFieldBox keyFieldBox367;
		private Programmer.Controls.KeyFieldBox keyFieldBox368;
		private Programmer.Controls.KeyFieldBox keyFieldBox369;
		private Programmer.Controls.KeyFieldBox keyFieldBox370;
		private Programmer.Controls.KeyFieldBox keyFieldBox371;
		private Programmer.Controls.KeyFieldBox keyFieldBox372;
		private Programmer.Controls.KeyFieldBox keyFieldBox373;
		private Programmer.Controls.KeyFieldBox keyFieldBox374;
		private Programmer.Controls.KeyFieldBox keyFieldBox375;
		private Programmer.Controls.KeyFieldBox keyFieldBox376;
		private Programmer.Controls.KeyFieldBox keyFieldBox377;
		private Programmer.Controls.KeyFieldBox keyFieldBox378;
		private Programmer.Controls.KeyFieldBox keyFieldBox379;
		private Programmer.Controls.KeyFieldBox keyFieldBox380;
		private Programmer.Controls.KeyFieldBox keyFieldBox381;
		private Programmer.Controls.KeyFieldBox keyFieldBox382;
		private Programmer.Controls.KeyFieldBox keyFieldBox383;
		private Programmer.Controls.KeyFieldBox keyFieldBox384;
		private Programmer.Controls.KeyFieldBox keyFieldBox385;
		private Programmer.Controls.KeyFieldBox keyFieldBox386;
		private Programmer.Controls.KeyFieldBox keyFieldBox387;
		private Programmer.Controls.KeyFieldBox keyFieldBox388;
		private Programmer.Controls.KeyFieldBox keyFieldBox389;
		private Programmer.Controls.KeyFieldBox keyFieldBox390;
		/// <summary>
		/// This second group of KeyFieldBox fields is also not in numeric order. A later field name
		/// is not a sign of a later position in the layout or in any collection.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k10;
		private Programmer.Controls.KeyFieldBox k9;
		private Programmer.Controls.KeyFieldBox k8;
		private Programmer.Controls.KeyFieldBox k5;
		private Programmer.Controls.KeyFieldBox k7;
		private Programmer.Controls.KeyFieldBox k6;
		private Programmer.Controls.KeyFieldBox k4;
		private Programmer.Controls.KeyFieldBox k13;
		private Programmer.Controls.KeyFieldBox k3;
		private Programmer.Controls.KeyFieldBox k12;
		private Programmer.Controls.KeyFieldBox k2;
		private Programmer.Controls.KeyFieldBox k20;
		private Programmer.Controls.KeyFieldBox k29;
		private Programmer.Controls.KeyFieldBox k19;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k18;
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k15;
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k17;
		private Programmer.Controls.KeyFieldBox k26;
		private Programmer.Controls.KeyFieldBox k16;
		private Programmer.Controls.KeyFieldBox k24;
		private Programmer.Controls.KeyFieldBox k14;
		private Programmer.Controls.KeyFieldBox k23;
		private Programmer.Controls.KeyFieldBox k22;
		/// <summary>
		/// These complete the four TabPage fields. When adding or removing a page, keep the field
		/// and the tab control's page collection in step, because the declaration by itself does
		/// not put a page on screen.
		/// </summary>
		private System.Windows.Forms.TabPage tab2;
		private System.Windows.Forms.TabPage tab3;
		/// <summary>
		/// Designer component container. It can remain null when nothing needs a container, which
		/// is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.Container components;

        /// <summary>
        /// The order of the two calls below matters. The form's controls are set up first, and the
        /// default patterns are built second. The hashBLF table is already allocated before either
        /// call, because its field initializer runs ahead of this constructor body.
        /// </summary>
        public KeyPatternBLF_16Screen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Called only once, when the screen is constructed, so the defaults are ready before a
			// caller can reach GetDefaultKeyPattern. If createPatternDefaults depends on any
			// control set up by InitializeComponent, moving this call above InitializeComponent
			// would break it.
			createPatternDefaults();		
		}

        /// <summary>
        /// Holds the default pattern returned for the name "BLF ASSIGN". The argument 400 is only
        /// an initial capacity hint for the non-generic Hashtable, and the table grows
        /// automatically if more entries are added, so 400 is not a limit. The field is not
        /// readonly, and each screen instance has its own table. That one object is handed out by
        /// reference, so there is no per-call copy.
        /// </summary>
        Hashtable hashBLF = new Hashtable(400);

        /// <summary>
        /// Standard Windows Forms dispose override. The disposing flag separates an explicit
        /// Dispose call (true) from finalizer cleanup (false).
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed objects such as the component container are released only on the explicit
            // path. During finalization they may already have been collected, so touching them
            // there is not allowed.
            if( disposing )
            {
                // Guards against a container that was never created. Without this check, disposing
                // a screen with no designer components would throw a NullReferenceException.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, whichever way disposing is set and whether or not components was
            // null. The base class therefore always gets its chance to release its own controls
            // and handles.
            base.Dispose( disposing );
        }

		/// <summary>
		/// Ignores the database argument and always reports exactly one name. A new array is built
		/// on every call, so a caller that edits the returned array, for example by overwriting
		/// element 0, does not change what later calls return.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Database database) {
			// This string must match the case label in GetDefaultKeyPattern character for
			// character. If the two drift apart, callers that pass a name obtained here will get
			// null back.
			return new string[] { "BLF ASSIGN" };
		}
		
		/// <summary>
		/// Maps a default-pattern name to its table. The comparison is the ordinal, case-sensitive
		/// comparison of a C# string switch. "BLF ASSIGN" yields hashBLF, while "blf assign" or
		/// "BLF ASSIGN " with a trailing space yields null.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName) {
			// A null defaultName does not throw here, because a string switch with no null case
			// simply matches nothing. Control then falls through to the null return below.
			switch(defaultName) {
				// Returns the screen's own table rather than a copy. Any entries a caller adds,
				// removes or changes are seen by every later call and by anything else that reads
				// hashBLF on this instance.
				case "BLF ASSIGN": return hashBLF;			
			} // end switch
			// Any name other than the single listed one ends here. Callers must test the result
			// for null before reading entries from it.
			return null;
		}
	}
}
