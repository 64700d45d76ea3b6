/*
 * Defines a key-pattern screen derived from KeyPatternTemplateScreen that holds a tab control,
 * eight tab pages and a large set of KeyFieldBox controls, and offers one named default key
 * pattern. Construction calls InitializeComponent and then createPatternDefaults, in that order.
 * The Hashtable hashDSS is the one piece of state shared between construction and the pattern
 * lookups. Callers ask GetDefaultKeyPatternNames for the available names and pass one back to
 * GetDefaultKeyPattern, which hands out hashDSS for the single known name and null for anything
 * else. Dispose releases the component container, if there is one, before handing off to the base
 * class.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens2
{
	public partial class KeyPatternDSS_15Screen:KeyPatternTemplateScreen
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Like all C# reference fields, this and the control fields below start as null and cannot
		/// be used until something assigns them. The constructor calls InitializeComponent before
		/// anything else, so code placed after that call is the earliest that should touch them.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		/// <summary>
		/// Four pages named tabDSS1 to tabDSS4 are declared here. A second set with the suffix _2
		/// is declared after the KeyFieldBox fields, giving eight tab pages in all.
		/// </summary>
		private System.Windows.Forms.TabPage tabDSS1;
		private System.Windows.Forms.TabPage tabDSS2;
		private System.Windows.Forms.TabPage tabDSS3;
		private System.Windows.Forms.TabPage tabDSS4;
		/// <summary>
		/// KeyFieldBox fields are named k followed by a number, but their declaration order is not
		/// numeric: k139 comes before k138, and the k49 group follows the k157 group. Find a box by
		/// its name, not by its position in this list.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k139;
		private Programmer.Controls.KeyFieldBox k138;
		private Programmer.Controls.KeyFieldBox k137;
		private Programmer.Controls.KeyFieldBox k140;
		private Programmer.Controls.KeyFieldBox k146;
		private Programmer.Controls.KeyFieldBox k145;
		private Programmer.Controls.KeyFieldBox k144;
		private Programmer.Controls.KeyFieldBox k143;
		private Programmer.Controls.KeyFieldBox k142;
		private Programmer.Controls.KeyFieldBox k141;
		private Programmer.Controls.KeyFieldBox k148;
		private Programmer.Controls.KeyFieldBox k147;
		private Programmer.Controls.KeyFieldBox k153;
		private Programmer.Controls.KeyFieldBox k152;
		private Programmer.Controls.KeyFieldBox k151;
		private Programmer.Controls.KeyFieldBox k150;
		private Programmer.Controls.KeyFieldBox k149;
		private Programmer.Controls.KeyFieldBox k176;
		private Programmer.Controls.KeyFieldBox k166;
		private Programmer.Controls.KeyFieldBox k156;
		private Programmer.Controls.KeyFieldBox k175;
		private Programmer.Controls.KeyFieldBox k165;
		private Programmer.Controls.KeyFieldBox k155;
		private Programmer.Controls.KeyFieldBox k174;
		private Programmer.Controls.KeyFieldBox k164;
		private Programmer.Controls.KeyFieldBox k154;
		private Programmer.Controls.KeyFieldBox k173;
		private Programmer.Controls.KeyFieldBox k163;
		private Programmer.Controls.KeyFieldBox k172;
		private Programmer.Controls.KeyFieldBox k162;
		private Programmer.Controls.KeyFieldBox k171;
		private Programmer.Controls.KeyFieldBox k161;
		private Programmer.Controls.KeyFieldBox k170;
		private Programmer.Controls.KeyFieldBox k160;
		private Programmer.Controls.KeyFieldBox k169;
		private Programmer.Controls.KeyFieldBox k159;
		private Programmer.Controls.KeyFieldBox k168;
		private Programmer.Controls.KeyFieldBox k158;
		private Programmer.Controls.KeyFieldBox k177;
		private Programmer.Controls.KeyFieldBox k167;
		private Programmer.Controls.KeyFieldBox k157;
		/// <summary>
		/// This run of k49 to k68 sits between higher-numbered groups. Its numbers do not follow on
		/// from the fields declared around it, so adding or renaming a box means checking the whole
		/// list for clashes, not just the neighbouring lines.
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
		private Programmer.Controls.KeyFieldBox k68;
		private Programmer.Controls.KeyFieldBox k67;
		private Programmer.Controls.KeyFieldBox k58;
		private Programmer.Controls.KeyFieldBox k57;
		private Programmer.Controls.KeyFieldBox k186;
		private Programmer.Controls.KeyFieldBox k185;
		private Programmer.Controls.KeyFieldBox k184;
		private Programmer.Controls.KeyFieldBox k183;
		private Programmer.Controls.KeyFieldBox k182;
		private Programmer.Controls.KeyFieldBox k181;
		private Programmer.Controls.KeyFieldBox k180;
		private Programmer.Controls.KeyFieldBox k179;
		private Programmer.Controls.KeyFieldBox k178;
		private Programmer.Controls.KeyFieldBox k346;
		private Programmer.Controls.KeyFieldBox k345;
		private Programmer.Controls.KeyFieldBox k344;
		private Programmer.Controls.KeyFieldBox k343;
		private Programmer.Controls.KeyFieldBox k342;
		private Programmer.Controls.KeyFieldBox k341;
		private Programmer.Controls.KeyFieldBox k350;
		private Programmer.Controls.KeyFieldBox k340;
		private Programmer.Controls.KeyFieldBox k349;
		private Programmer.Controls.KeyFieldBox k339;
		private Programmer.Controls.KeyFieldBox k348;
		private Programmer.Controls.KeyFieldBox k338;
		private Programmer.Controls.KeyFieldBox k347;
		private Programmer.Controls.KeyFieldBox k337;
		private Programmer.Controls.KeyFieldBox k386;
		private Programmer.Controls.KeyFieldBox k376;
		private Programmer.Controls.KeyFieldBox k366;
		private Programmer.Controls.KeyFieldBox k356;
		private Programmer.Controls.KeyFieldBox k385;
		private Programmer.Controls.KeyFieldBox k375;
		private Programmer.Controls.KeyFieldBox k365;
		private Programmer.Controls.KeyFieldBox k355;
		private Programmer.Controls.KeyFieldBox k384;
		private Programmer.Controls.KeyFieldBox k374;
		private Programmer.Controls.KeyFieldBox k364;
		private Programmer.Controls.KeyFieldBox k354;
		private Programmer.Controls.KeyFieldBox k383;
		private Programmer.Controls.KeyFieldBox k373;
		private Programmer.Controls.KeyFieldBox k363;
		private Programmer.Controls.KeyFieldBox k353;
		private Programmer.Controls.KeyFieldBox k382;
		private Programmer.Controls.KeyFieldBox k372;
		private Programmer.Controls.KeyFieldBox k362;
		private Programmer.Controls.KeyFieldBox k352;
		private Programmer.Controls.KeyFieldBox k381;
		private Programmer.Controls.KeyFieldBox k371;
		private Programmer.Controls.KeyFieldBox k361;
		private Programmer.Controls.KeyFieldBox k351;
		private Programmer.Controls.KeyFieldBox k380;
		private Programmer.Controls.KeyFieldBox k370;
		private Programmer.Controls.KeyFieldBox k360;
		private Programmer.Controls.KeyFieldBox k379;
		private Programmer.Controls.KeyFieldBox k369;
		private Programmer.Controls.KeyFieldBox k359;
		private Programmer.Controls.KeyFieldBox k378;
		private Programmer.Controls.KeyFieldBox k368;
		private Programmer.Controls.KeyFieldBox k358;
		private Programmer.Controls.KeyFieldBox k377;
		private Programmer.Controls.KeyFieldBox k367;
		private Programmer.Controls.KeyFieldBox k357;
		private Programmer.Controls.KeyFieldBox k216;
		private Programmer.Controls.KeyFieldBox k206;
		private Programmer.Controls.KeyFieldBox k196;
		private Programmer.Controls.KeyFieldBox k215;
		private Programmer.Controls.KeyFieldBox k205;
		private Programmer.Controls.KeyFieldBox k195;
		private Programmer.Controls.KeyFieldBox k214;
		private Programmer.Controls.KeyFieldBox k204;
		private Programmer.Controls.KeyFieldBox k194;
		private Programmer.Controls.KeyFieldBox k213;
		private Programmer.Controls.KeyFieldBox k203;
		private Programmer.Controls.KeyFieldBox k193;
		private Programmer.Controls.KeyFieldBox k212;
		private Programmer.Controls.KeyFieldBox k202;
		private Programmer.Controls.KeyFieldBox k192;
		private Programmer.Controls.KeyFieldBox k211;
		private Programmer.Controls.KeyFieldBox k201;
		private Programmer.Controls.KeyFieldBox k191;
		private Programmer.Controls.KeyFieldBox k210;
		private Programmer.Controls.KeyFieldBox k200;
		private Programmer.Controls.KeyFieldBox k190;
		private Programmer.Controls.KeyFieldBox k219;
		private Programmer.Controls.KeyFieldBox k209;
		private Programmer.Controls.KeyFieldBox k199;
		private Programmer.Controls.KeyFieldBox k189;
		private Programmer.Controls.KeyFieldBox k218;
		private Programmer.Controls.KeyFieldBox k208;
		private Programmer.Controls.KeyFieldBox k198;
		private Programmer.Controls.KeyFieldBox k188;
		private Programmer.Controls.KeyFieldBox k217;
		private Programmer.Controls.KeyFieldBox k207;
		private Programmer.Controls.KeyFieldBox k197;
		private Programmer.Controls.KeyFieldBox k187;
		private Programmer.Controls.KeyFieldBox k236;
		private Programmer.Controls.KeyFieldBox k226;
		private Programmer.Controls.KeyFieldBox k235;
		private Programmer.Controls.KeyFieldBox k225;
		private Programmer.Controls.KeyFieldBox k234;
		private Programmer.Controls.KeyFieldBox k224;
		private Programmer.Controls.KeyFieldBox k233;
		private Programmer.Controls.KeyFieldBox k223;
		private Programmer.Controls.KeyFieldBox k232;
		private Programmer.Controls.KeyFieldBox k222;
		private Programmer.Controls.KeyFieldBox k231;
		private Programmer.Controls.KeyFieldBox k221;
		private Programmer.Controls.KeyFieldBox k230;
		private Programmer.Controls.KeyFieldBox k220;
		private Programmer.Controls.KeyFieldBox k229;
		private Programmer.Controls.KeyFieldBox k228;
		private Programmer.Controls.KeyFieldBox k227;
		private Programmer.Controls.KeyFieldBox k392;
		private Programmer.Controls.KeyFieldBox k391;
		private Programmer.Controls.KeyFieldBox k390;
		private Programmer.Controls.KeyFieldBox k389;
		private Programmer.Controls.KeyFieldBox k388;
		private Programmer.Controls.KeyFieldBox k387;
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
		private Programmer.Controls.KeyFieldBox k243;
		private Programmer.Controls.KeyFieldBox k242;
		private Programmer.Controls.KeyFieldBox k241;
		private Programmer.Controls.KeyFieldBox k240;
		private Programmer.Controls.KeyFieldBox k239;
		private Programmer.Controls.KeyFieldBox k238;
		private Programmer.Controls.KeyFieldBox k237;
		private Programmer.Controls.KeyFieldBox k266;
		private Programmer.Controls.KeyFieldBox k256;
		private Programmer.Controls.KeyFieldBox k246;
		private Programmer.Controls.KeyFieldBox k265;
		private Programmer.Controls.KeyFieldBox k255;
		private Programmer.Controls.KeyFieldBox k245;
		private Programmer.Controls.KeyFieldBox k264;
		private Programmer.Controls.KeyFieldBox k254;
		private Programmer.Controls.KeyFieldBox k244;
		private Programmer.Controls.KeyFieldBox k263;
		private Programmer.Controls.KeyFieldBox k253;
		private Programmer.Controls.KeyFieldBox k262;
		private Programmer.Controls.KeyFieldBox k252;
		private Programmer.Controls.KeyFieldBox k261;
		private Programmer.Controls.KeyFieldBox k251;
		private Programmer.Controls.KeyFieldBox k260;
		private Programmer.Controls.KeyFieldBox k250;
		private Programmer.Controls.KeyFieldBox k269;
		private Programmer.Controls.KeyFieldBox k259;
		private Programmer.Controls.KeyFieldBox k249;
		private Programmer.Controls.KeyFieldBox k268;
		private Programmer.Controls.KeyFieldBox k258;
		private Programmer.Controls.KeyFieldBox k248;
		private Programmer.Controls.KeyFieldBox k267;
		private Programmer.Controls.KeyFieldBox k257;
		private Programmer.Controls.KeyFieldBox k247;
		private Programmer.Controls.KeyFieldBox k275;
		private Programmer.Controls.KeyFieldBox k274;
		private Programmer.Controls.KeyFieldBox k273;
		private Programmer.Controls.KeyFieldBox k272;
		private Programmer.Controls.KeyFieldBox k271;
		private Programmer.Controls.KeyFieldBox k270;
		private Programmer.Controls.KeyFieldBox k276;
		private Programmer.Controls.KeyFieldBox k280;
		private Programmer.Controls.KeyFieldBox k279;
		private Programmer.Controls.KeyFieldBox k278;
		private Programmer.Controls.KeyFieldBox k277;
		private Programmer.Controls.KeyFieldBox k284;
		private Programmer.Controls.KeyFieldBox k283;
		private Programmer.Controls.KeyFieldBox k282;
		private Programmer.Controls.KeyFieldBox k281;
		private Programmer.Controls.KeyFieldBox k286;
		private Programmer.Controls.KeyFieldBox k285;
		private Programmer.Controls.KeyFieldBox k444;
		private Programmer.Controls.KeyFieldBox k443;
		private Programmer.Controls.KeyFieldBox k442;
		private Programmer.Controls.KeyFieldBox k441;
		private Programmer.Controls.KeyFieldBox k440;
		private Programmer.Controls.KeyFieldBox k439;
		private Programmer.Controls.KeyFieldBox k438;
		private Programmer.Controls.KeyFieldBox k437;
		private Programmer.Controls.KeyFieldBox k456;
		private Programmer.Controls.KeyFieldBox k446;
		private Programmer.Controls.KeyFieldBox k455;
		private Programmer.Controls.KeyFieldBox k445;
		private Programmer.Controls.KeyFieldBox k464;
		private Programmer.Controls.KeyFieldBox k454;
		private Programmer.Controls.KeyFieldBox k463;
		private Programmer.Controls.KeyFieldBox k453;
		private Programmer.Controls.KeyFieldBox k462;
		private Programmer.Controls.KeyFieldBox k452;
		private Programmer.Controls.KeyFieldBox k461;
		private Programmer.Controls.KeyFieldBox k451;
		private Programmer.Controls.KeyFieldBox k460;
		private Programmer.Controls.KeyFieldBox k450;
		private Programmer.Controls.KeyFieldBox k459;
		private Programmer.Controls.KeyFieldBox k449;
		private Programmer.Controls.KeyFieldBox k458;
		private Programmer.Controls.KeyFieldBox k448;
		private Programmer.Controls.KeyFieldBox k457;
		private Programmer.Controls.KeyFieldBox k447;
		private Programmer.Controls.KeyFieldBox k466;
		private Programmer.Controls.KeyFieldBox k465;
		private Programmer.Controls.KeyFieldBox k470;
		private Programmer.Controls.KeyFieldBox k469;
		private Programmer.Controls.KeyFieldBox k468;
		private Programmer.Controls.KeyFieldBox k467;
		private Programmer.Controls.KeyFieldBox k486;
		private Programmer.Controls.KeyFieldBox k476;
		private Programmer.Controls.KeyFieldBox k485;
		private Programmer.Controls.KeyFieldBox k475;
		private Programmer.Controls.KeyFieldBox k484;
		private Programmer.Controls.KeyFieldBox k474;
		private Programmer.Controls.KeyFieldBox k483;
		private Programmer.Controls.KeyFieldBox k473;
		private Programmer.Controls.KeyFieldBox k482;
		private Programmer.Controls.KeyFieldBox k472;
		private Programmer.Controls.KeyFieldBox k481;
		private Programmer.Controls.KeyFieldBox k471;
		private Programmer.Controls.KeyFieldBox k480;
		private Programmer.Controls.KeyFieldBox k479;
		private Programmer.Controls.KeyFieldBox k478;
		private Programmer.Controls.KeyFieldBox k477;
		private Programmer.Controls.KeyFieldBox k316;
		private Programmer.Controls.KeyFieldBox k306;
		private Programmer.Controls.KeyFieldBox k296;
		private Programmer.Controls.KeyFieldBox k315;
		private Programmer.Controls.KeyFieldBox k305;
		private Programmer.Controls.KeyFieldBox k295;
		private Programmer.Controls.KeyFieldBox k314;
		private Programmer.Controls.KeyFieldBox k304;
		private Programmer.Controls.KeyFieldBox k294;
		private Programmer.Controls.KeyFieldBox k313;
		private Programmer.Controls.KeyFieldBox k303;
		private Programmer.Controls.KeyFieldBox k293;
		private Programmer.Controls.KeyFieldBox k312;
		private Programmer.Controls.KeyFieldBox k302;
		private Programmer.Controls.KeyFieldBox k292;
		private Programmer.Controls.KeyFieldBox k311;
		private Programmer.Controls.KeyFieldBox k301;
		private Programmer.Controls.KeyFieldBox k291;
		private Programmer.Controls.KeyFieldBox k310;
		private Programmer.Controls.KeyFieldBox k300;
		private Programmer.Controls.KeyFieldBox k290;
		private Programmer.Controls.KeyFieldBox k309;
		private Programmer.Controls.KeyFieldBox k299;
		private Programmer.Controls.KeyFieldBox k289;
		private Programmer.Controls.KeyFieldBox k308;
		private Programmer.Controls.KeyFieldBox k298;
		private Programmer.Controls.KeyFieldBox k288;
		private Programmer.Controls.KeyFieldBox k307;
		private Programmer.Controls.KeyFieldBox k297;
		private Programmer.Controls.KeyFieldBox k287;
		private Programmer.Controls.KeyFieldBox k336;
		private Programmer.Controls.KeyFieldBox k326;
		private Programmer.Controls.KeyFieldBox k335;
		private Programmer.Controls.KeyFieldBox k325;
		private Programmer.Controls.KeyFieldBox k334;
		private Programmer.Controls.KeyFieldBox k324;
		private Programmer.Controls.KeyFieldBox k333;
		private Programmer.Controls.KeyFieldBox k323;
		private Programmer.Controls.KeyFieldBox k332;
		private Programmer.Controls.KeyFieldBox k322;
		private Programmer.Controls.KeyFieldBox k331;
		private Programmer.Controls.KeyFieldBox k321;
		private Programmer.Controls.KeyFieldBox k330;
		private Programmer.Controls.KeyFieldBox k320;
		private Programmer.Controls.KeyFieldBox k329;
		private Programmer.Controls.KeyFieldBox k319;
		private Programmer.Controls.KeyFieldBox k328;
		private Programmer.Controls.KeyFieldBox k318;
		private Programmer.Controls.KeyFieldBox k327;
		private Programmer.Controls.KeyFieldBox k317;
		private Programmer.Controls.KeyFieldBox k536;
		private Programmer.Controls.KeyFieldBox k526;
		private Programmer.Controls.KeyFieldBox k516;
		private Programmer.Controls.KeyFieldBox k506;
		private Programmer.Controls.KeyFieldBox k496;
		private Programmer.Controls.KeyFieldBox k535;
		private Programmer.Controls.KeyFieldBox k525;
		private Programmer.Controls.KeyFieldBox k515;
		private Programmer.Controls.KeyFieldBox k505;
		private Programmer.Controls.KeyFieldBox k495;
		private Programmer.Controls.KeyFieldBox k534;
		private Programmer.Controls.KeyFieldBox k524;
		private Programmer.Controls.KeyFieldBox k514;
		private Programmer.Controls.KeyFieldBox k504;
		private Programmer.Controls.KeyFieldBox k494;
		private Programmer.Controls.KeyFieldBox k533;
		private Programmer.Controls.KeyFieldBox k523;
		private Programmer.Controls.KeyFieldBox k513;
		private Programmer.Controls.KeyFieldBox k503;
		private Programmer.Controls.KeyFieldBox k493;
		private Programmer.Controls.KeyFieldBox k532;
		private Programmer.Controls.KeyFieldBox k522;
		private Programmer.Controls.KeyFieldBox k512;
		private Programmer.Controls.KeyFieldBox k502;
		private Programmer.Controls.KeyFieldBox k492;
		private Programmer.Controls.KeyFieldBox k531;
		private Programmer.Controls.KeyFieldBox k521;
		private Programmer.Controls.KeyFieldBox k511;
		private Programmer.Controls.KeyFieldBox k501;
		private Programmer.Controls.KeyFieldBox k491;
		private Programmer.Controls.KeyFieldBox k530;
		private Programmer.Controls.KeyFieldBox k520;
		private Programmer.Controls.KeyFieldBox k510;
		private Programmer.Controls.KeyFieldBox k500;
		private Programmer.Controls.KeyFieldBox k490;
		private Programmer.Controls.KeyFieldBox k529;
		private Programmer.Controls.KeyFieldBox k519;
		private Programmer.Controls.KeyFieldBox k509;
		private Programmer.Controls.KeyFieldBox k499;
		private Programmer.Controls.KeyFieldBox k489;
		private Programmer.Controls.KeyFieldBox k528;
		private Programmer.Controls.KeyFieldBox k518;
		private Programmer.Controls.KeyFieldBox k508;
		private Programmer.Controls.KeyFieldBox k498;
		private Programmer.Controls.KeyFieldBox k488;
		private Programmer.Controls.KeyFieldBox k527;
		private Programmer.Controls.KeyFieldBox k517;
		private Programmer.Controls.KeyFieldBox k507;
		private Programmer.Controls.KeyFieldBox k497;
		private Programmer.Controls.KeyFieldBox k487;
		/// <summary>
		/// The second set of four pages carries the _2 suffix. Each shares a base name with one of
		/// tabDSS1 to tabDSS4 but is a separate field and a separate TabPage object.
		/// </summary>
		private System.Windows.Forms.TabPage tabDSS1_2;
		private System.Windows.Forms.TabPage tabDSS2_2;
		private System.Windows.Forms.TabPage tabDSS3_2;
		private System.Windows.Forms.TabPage tabDSS4_2;

		/// <summary>
		/// A non-generic Hashtable, so keys and values are object and readers must cast them. The
		/// 250 is only an initial capacity; the table grows past it if more entries are added. As a
		/// field initializer it runs before any constructor body, including the base constructor's.
		/// That keeps it non-null for createPatternDefaults and for any call to
		/// GetDefaultKeyPattern, even one made during base construction.
		/// </summary>
		private Hashtable hashDSS = new Hashtable(250);

		/// <summary>
		/// The order is fixed: first the controls are set up, then the defaults step runs. hashDSS
		/// already exists at that point from its field initializer.
		/// </summary>
		public KeyPatternDSS_15Screen()
		{
			// Called first so that the control fields are assigned before any later step in this
			// constructor, or any method it calls, reads them.
			InitializeComponent();	
			// Runs only after InitializeComponent has returned. Moving it above that call would
			// run it while the control fields declared above may still be null.
			createPatternDefaults();
		}

		/// <summary>
		/// The database argument is not read, so the result is the same whatever database is
		/// passed, including null. A new array is built on every call, so a caller that changes the
		/// returned array does not affect later calls.
		/// </summary>
		public override string[] GetDefaultKeyPatternNames(Database database)
		{
			// This name must match the case label in GetDefaultKeyPattern character for character.
			// If either one is edited alone, the name is still listed here, but looking it up
			// returns null.
			return new string[]{"DSS SCREEN-1"};
		}

		/// <summary>
		/// Returns the hashDSS instance itself, not a copy, so every caller shares one table.
		/// Changes made through the result are seen by this screen and by all later callers. For
		/// example, two calls with "DSS SCREEN-1" return references that compare equal.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			// A switch on a string uses an exact, case-sensitive comparison. "dss screen-1" or
			// "DSS SCREEN-1 " with a trailing space matches no case. A null name also matches no
			// case and falls through without throwing.
			switch(defaultName)
			{
				// This is the only name with a pattern here. It pairs with the single entry
				// returned by GetDefaultKeyPatternNames.
				case "DSS SCREEN-1":
					return hashDSS;
			}
			// Reached for every name other than the one case label, including null and empty
			// strings. Callers must check for null before using the result as a table.
			return null;
		}

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The disposing flag follows the standard Dispose pattern: true when reached through
			// Dispose(), false when reached through a finalizer. The container is touched only
			// when it is true. The null check covers the case where the field still holds its
			// initial null, so the method can run even if no container was ever assigned.
			if( disposing && components != null )
			{
				// Releases the container and whatever components were added to it. This happens
				// before base.Dispose, so this class's objects are gone before the base class
				// tears down its own.
				components.Dispose();
			}
			// Called on every path, whether disposing is true or false and whether or not the
			// container exists, so the base class always gets to release its resources. Leaving
			// this call out would skip that cleanup entirely.
			base.Dispose( disposing );
		}
		#endregion

	}
}
