/*
 * Declares a Windows Forms screen derived from KeyPatternTemplateScreen that holds one TabControl,
 * eight TabPage fields and a large set of KeyFieldBox fields, plus a component container.
 * Construction makes a single InitializeComponent call, so every field keeps its default null
 * until that call assigns it. Disposal runs the standard pattern: when called with disposing true
 * it releases the container if one exists, and in every case it then passes control to the base
 * class. All fields are private, so other classes reach these controls only through members of
 * this class or its base type.
 */
namespace Programmer.Screens5
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Programmer.Controls;
    using Programmer.Models;


    public partial class KeyPatternSATT_DSSScreen : KeyPatternTemplateScreen
    {
        /// <summary>
        /// The single tab container for the screen. Declared without an initializer, it is null
        /// until InitializeComponent assigns it, so no code in this class may read it earlier.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Eight TabPage fields follow, named in four numbered pairs: tabDSS1 and tabDSS1_2, up to
        /// tabDSS4 and tabDSS4_2. The names only suggest a first and a second page for each of four
        /// numbers. Nothing here adds the pages to tabControl1, so their order and parent come only
        /// from InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TabPage tabDSS1;
        private System.Windows.Forms.TabPage tabDSS1_2;
        private System.Windows.Forms.TabPage tabDSS2;
        private System.Windows.Forms.TabPage tabDSS2_2;
        private System.Windows.Forms.TabPage tabDSS3;
        private System.Windows.Forms.TabPage tabDSS3_2;
        private System.Windows.Forms.TabPage tabDSS4;
        private System.Windows.Forms.TabPage tabDSS4_2;
        /// <summary>
        /// The k-prefixed KeyFieldBox fields are not declared in numeric order. These first sixteen
        /// cover k138 through k153 in mixed order, so look up a field by its full name and not by
        /// where it sits in the list. No field is declared twice, since C# rejects a repeated field
        /// name in one class.
        /// </summary>
        private KeyFieldBox k139;
        private KeyFieldBox k138;
        private KeyFieldBox k140;
        private KeyFieldBox k146;
        private KeyFieldBox k145;
        private KeyFieldBox k144;
        private KeyFieldBox k143;
        private KeyFieldBox k142;
        private KeyFieldBox k141;
        private KeyFieldBox k148;
        private KeyFieldBox k147;
        private KeyFieldBox k153;
        private KeyFieldBox k152;
        private KeyFieldBox k151;
        private KeyFieldBox k150;
        private KeyFieldBox k149;
        /// <summary>
        /// These twenty-four fields cover k154 through k177. They are declared in runs that step by
        /// ten, for example k176, k166, k156, then k175, k165, k155, so neighbours in the source
        /// are usually not neighbours in number.
        /// </summary>
        private KeyFieldBox k176;
        private KeyFieldBox k166;
        private KeyFieldBox k156;
        private KeyFieldBox k175;
        private KeyFieldBox k165;
        private KeyFieldBox k155;
        private KeyFieldBox k174;
        private KeyFieldBox k164;
        private KeyFieldBox k154;
        private KeyFieldBox k173;
        private KeyFieldBox k163;
        private KeyFieldBox k172;
        private KeyFieldBox k162;
        private KeyFieldBox k171;
        private KeyFieldBox k161;
        private KeyFieldBox k170;
        private KeyFieldBox k160;
        private KeyFieldBox k169;
        private KeyFieldBox k159;
        private KeyFieldBox k168;
        private KeyFieldBox k158;
        private KeyFieldBox k177;
        private KeyFieldBox k167;
        private KeyFieldBox k157;
        /// <summary>
        /// These twenty fields cover k49 through k68 and hold the lowest numbers among the
        /// k-prefixed fields. No k-numbered field below 49 exists here.
        /// </summary>
        private KeyFieldBox k49;
        private KeyFieldBox k59;
        private KeyFieldBox k60;
        private KeyFieldBox k50;
        private KeyFieldBox k61;
        private KeyFieldBox k51;
        private KeyFieldBox k62;
        private KeyFieldBox k52;
        private KeyFieldBox k63;
        private KeyFieldBox k53;
        private KeyFieldBox k64;
        private KeyFieldBox k54;
        private KeyFieldBox k66;
        private KeyFieldBox k56;
        private KeyFieldBox k65;
        private KeyFieldBox k55;
        private KeyFieldBox k68;
        private KeyFieldBox k67;
        private KeyFieldBox k58;
        private KeyFieldBox k57;
        /// <summary>
        /// Nine fields, k178 through k186, declared in falling order. Together with the blocks
        /// above, every number from k138 to k186 has a field.
        /// </summary>
        private KeyFieldBox k186;
        private KeyFieldBox k185;
        private KeyFieldBox k184;
        private KeyFieldBox k183;
        private KeyFieldBox k182;
        private KeyFieldBox k181;
        private KeyFieldBox k180;
        private KeyFieldBox k179;
        private KeyFieldBox k178;
        /// <summary>
        /// Fourteen fields cover k337 through k350. The block places them between the k178 to k186
        /// run and the k351 group, not after the k287 to k336 fields further down.
        /// </summary>
        private KeyFieldBox k346;
        private KeyFieldBox k345;
        private KeyFieldBox k344;
        private KeyFieldBox k343;
        private KeyFieldBox k342;
        private KeyFieldBox k341;
        private KeyFieldBox k350;
        private KeyFieldBox k340;
        private KeyFieldBox k349;
        private KeyFieldBox k339;
        private KeyFieldBox k348;
        private KeyFieldBox k338;
        private KeyFieldBox k347;
        private KeyFieldBox k337;
        /// <summary>
        /// Thirty-six fields cover k351 through k386, again declared in runs that step by ten:
        /// k386, k376, k366, k356, then the next lower digit.
        /// </summary>
        private KeyFieldBox k386;
        private KeyFieldBox k376;
        private KeyFieldBox k366;
        private KeyFieldBox k356;
        private KeyFieldBox k385;
        private KeyFieldBox k375;
        private KeyFieldBox k365;
        private KeyFieldBox k355;
        private KeyFieldBox k384;
        private KeyFieldBox k374;
        private KeyFieldBox k364;
        private KeyFieldBox k354;
        private KeyFieldBox k383;
        private KeyFieldBox k373;
        private KeyFieldBox k363;
        private KeyFieldBox k353;
        private KeyFieldBox k382;
        private KeyFieldBox k372;
        private KeyFieldBox k362;
        private KeyFieldBox k352;
        private KeyFieldBox k381;
        private KeyFieldBox k371;
        private KeyFieldBox k361;
        private KeyFieldBox k351;
        private KeyFieldBox k380;
        private KeyFieldBox k370;
        private KeyFieldBox k360;
        private KeyFieldBox k379;
        private KeyFieldBox k369;
        private KeyFieldBox k359;
        private KeyFieldBox k378;
        private KeyFieldBox k368;
        private KeyFieldBox k358;
        private KeyFieldBox k377;
        private KeyFieldBox k367;
        private KeyFieldBox k357;
        /// <summary>
        /// Another block of fields in stepped order, beginning at k216. Declaration order has no
        /// effect on what happens at run time: the order in which controls appear or receive focus
        /// depends on how InitializeComponent sets them up, not on where each field is declared.
        /// </summary>
        private KeyFieldBox k216;
        private KeyFieldBox k206;
        private KeyFieldBox k196;
        private KeyFieldBox k215;
        private KeyFieldBox k205;
        private KeyFieldBox k195;
        private KeyFieldBox k214;
        private KeyFieldBox k204;
        private KeyFieldBox k194;
        private KeyFieldBox k213;
        private KeyFieldBox k203;
        private KeyFieldBox k193;
        private KeyFieldBox k212;
        private KeyFieldBox k202;
        private KeyFieldBox k192;
        private KeyFieldBox k211;
        private KeyFieldBox k201;
        private KeyFieldBox k191;
        private KeyFieldBox k210;
        private KeyFieldBox k200;
        private KeyFieldBox k190;
        private KeyFieldBox k219;
        private KeyFieldBox k209;
        private KeyFieldBox k199;
        private KeyFieldBox k189;
        private KeyFieldBox k218;
        private KeyFieldBox k208;
        private KeyFieldBox k198;
        private KeyFieldBox k188;
        private KeyFieldBox k217;
        private KeyFieldBox k207;
        private KeyFieldBox k197;
        private KeyFieldBox k187;
        private KeyFieldBox k236;
        private KeyFieldBox k226;
        private KeyFieldBox k235;
        private KeyFieldBox k225;
        private KeyFieldBox k234;
        private KeyFieldBox k224;
        private KeyFieldBox k233;
        private KeyFieldBox k223;
        private KeyFieldBox k232;
        private KeyFieldBox k222;
        private KeyFieldBox k231;
        private KeyFieldBox k221;
        private KeyFieldBox k230;
        private KeyFieldBox k220;
        private KeyFieldBox k229;
        private KeyFieldBox k228;
        private KeyFieldBox k227;
        private KeyFieldBox k392;
        private KeyFieldBox k391;
        private KeyFieldBox k390;
        private KeyFieldBox k389;
        private KeyFieldBox k388;
        private KeyFieldBox k387;
        private KeyFieldBox k396;
        private KeyFieldBox k395;
        private KeyFieldBox k394;
        private KeyFieldBox k393;
        private KeyFieldBox k398;
        private KeyFieldBox k397;
        private KeyFieldBox k406;
        private KeyFieldBox k405;
        private KeyFieldBox k404;
        private KeyFieldBox k403;
        private KeyFieldBox k402;
        private KeyFieldBox k401;
        private KeyFieldBox k410;
        private KeyFieldBox k400;
        private KeyFieldBox k409;
        private KeyFieldBox k399;
        private KeyFieldBox k408;
        private KeyFieldBox k407;
        private KeyFieldBox k413;
        private KeyFieldBox k412;
        private KeyFieldBox k411;
        private KeyFieldBox k426;
        private KeyFieldBox k416;
        private KeyFieldBox k425;
        private KeyFieldBox k415;
        private KeyFieldBox k424;
        private KeyFieldBox k414;
        private KeyFieldBox k423;
        private KeyFieldBox k422;
        private KeyFieldBox k431;
        private KeyFieldBox k421;
        private KeyFieldBox k430;
        private KeyFieldBox k420;
        private KeyFieldBox k429;
        private KeyFieldBox k419;
        private KeyFieldBox k428;
        private KeyFieldBox k418;
        private KeyFieldBox k427;
        private KeyFieldBox k417;
        private KeyFieldBox k436;
        private KeyFieldBox k435;
        private KeyFieldBox k434;
        private KeyFieldBox k433;
        private KeyFieldBox k432;
        private KeyFieldBox k243;
        private KeyFieldBox k242;
        private KeyFieldBox k241;
        private KeyFieldBox k240;
        private KeyFieldBox k239;
        private KeyFieldBox k238;
        private KeyFieldBox k237;
        private KeyFieldBox k266;
        private KeyFieldBox k256;
        private KeyFieldBox k246;
        private KeyFieldBox k265;
        private KeyFieldBox k255;
        private KeyFieldBox k245;
        private KeyFieldBox k264;
        private KeyFieldBox k254;
        private KeyFieldBox k244;
        private KeyFieldBox k263;
        private KeyFieldBox k253;
        private KeyFieldBox k262;
        private KeyFieldBox k252;
        private KeyFieldBox k261;
        private KeyFieldBox k251;
        private KeyFieldBox k260;
        private KeyFieldBox k250;
        private KeyFieldBox k269;
        private KeyFieldBox k259;
        private KeyFieldBox k249;
        private KeyFieldBox k268;
        private KeyFieldBox k258;
        private KeyFieldBox k248;
        private KeyFieldBox k267;
        private KeyFieldBox k257;
        private KeyFieldBox k247;
        private KeyFieldBox k275;
        private KeyFieldBox k274;
        private KeyFieldBox k273;
        private KeyFieldBox k272;
        private KeyFieldBox k271;
        private KeyFieldBox k270;
        private KeyFieldBox k276;
        private KeyFieldBox k280;
        private KeyFieldBox k279;
        private KeyFieldBox k278;
        private KeyFieldBox k277;
        private KeyFieldBox k284;
        private KeyFieldBox k283;
        private KeyFieldBox k282;
        private KeyFieldBox k281;
        private KeyFieldBox k286;
        private KeyFieldBox k285;
        private KeyFieldBox k316;
        private KeyFieldBox k306;
        private KeyFieldBox k296;
        private KeyFieldBox k315;
        private KeyFieldBox k305;
        private KeyFieldBox k295;
        private KeyFieldBox k314;
        private KeyFieldBox k304;
        private KeyFieldBox k294;
        private KeyFieldBox k313;
        private KeyFieldBox k303;
        private KeyFieldBox k293;
        private KeyFieldBox k312;
        private KeyFieldBox k302;
        private KeyFieldBox k292;
        private KeyFieldBox k311;
        private KeyFieldBox k301;
        private KeyFieldBox k291;
        private KeyFieldBox k310;
        private KeyFieldBox k300;
        private KeyFieldBox k290;
        private KeyFieldBox k309;
        private KeyFieldBox k299;
        private KeyFieldBox k289;
        private KeyFieldBox k308;
        private KeyFieldBox k298;
        private KeyFieldBox k288;
        private KeyFieldBox k307;
        private KeyFieldBox k297;
        private KeyFieldBox k287;
        private KeyFieldBox k336;
        private KeyFieldBox k326;
        private KeyFieldBox k335;
        private KeyFieldBox k325;
        private KeyFieldBox k334;
        private KeyFieldBox k324;
        private KeyFieldBox k333;
        private KeyFieldBox k323;
        private KeyFieldBox k332;
        private KeyFieldBox k322;
        private KeyFieldBox k331;
        private KeyFieldBox k321;
        private KeyFieldBox k330;
        private KeyFieldBox k320;
        private KeyFieldBox k329;
        private KeyFieldBox k319;
        private KeyFieldBox k328;
        private KeyFieldBox k318;
        private KeyFieldBox k327;
        private KeyFieldBox k317;
        /// <summary>
        /// The highest-numbered group starts here, with fields from the 550s to the 600s. The
        /// largest number below 2010 among all k-prefixed fields is 600, declared as k600 further
        /// down.
        /// </summary>
        private KeyFieldBox k579;
        private KeyFieldBox k569;
        private KeyFieldBox k559;
        private KeyFieldBox k578;
        private KeyFieldBox k568;
        private KeyFieldBox k558;
        private KeyFieldBox k577;
        private KeyFieldBox k567;
        private KeyFieldBox k557;
        private KeyFieldBox k576;
        private KeyFieldBox k566;
        private KeyFieldBox k556;
        private KeyFieldBox k575;
        private KeyFieldBox k565;
        private KeyFieldBox k555;
        private KeyFieldBox k574;
        private KeyFieldBox k564;
        private KeyFieldBox k554;
        private KeyFieldBox k583;
        private KeyFieldBox k573;
        private KeyFieldBox k563;
        private KeyFieldBox k553;
        private KeyFieldBox k582;
        private KeyFieldBox k572;
        private KeyFieldBox k562;
        private KeyFieldBox k552;
        private KeyFieldBox k581;
        private KeyFieldBox k571;
        private KeyFieldBox k561;
        private KeyFieldBox k580;
        private KeyFieldBox k570;
        private KeyFieldBox k560;
        /// <summary>
        /// k2010 is the only k-numbered field above 600, and it sits between k560 and k551. Any
        /// search, loop or mapping that assumes these names fall between 49 and 600 would miss it.
        /// </summary>
        private KeyFieldBox k2010;
        private KeyFieldBox k551;
        private KeyFieldBox k589;
        private KeyFieldBox k588;
        private KeyFieldBox k587;
        private KeyFieldBox k586;
        private KeyFieldBox k585;
        private KeyFieldBox k584;
        private KeyFieldBox k592;
        private KeyFieldBox k591;
        private KeyFieldBox k590;
        private KeyFieldBox k600;
        private KeyFieldBox k599;
        private KeyFieldBox k598;
        private KeyFieldBox k597;
        private KeyFieldBox k596;
        private KeyFieldBox k595;
        private KeyFieldBox k594;
        private KeyFieldBox k593;
        /// <summary>
        /// Fields in the 500s begin here with k510, in mixed and stepped order, and run until the
        /// generically named fields below.
        /// </summary>
        private KeyFieldBox k510;
        private KeyFieldBox k509;
        private KeyFieldBox k508;
        private KeyFieldBox k507;
        private KeyFieldBox k506;
        private KeyFieldBox k515;
        private KeyFieldBox k505;
        private KeyFieldBox k514;
        private KeyFieldBox k504;
        private KeyFieldBox k513;
        private KeyFieldBox k503;
        private KeyFieldBox k512;
        private KeyFieldBox k502;
        private KeyFieldBox k511;
        private KeyFieldBox k501;
        private KeyFieldBox k550;
        private KeyFieldBox k540;
        private KeyFieldBox k530;
        private KeyFieldBox k520;
        private KeyFieldBox k549;
        private KeyFieldBox k539;
        private KeyFieldBox k529;
        private KeyFieldBox k519;
        private KeyFieldBox k548;
        private KeyFieldBox k538;
        private KeyFieldBox k528;
        private KeyFieldBox k518;
        private KeyFieldBox k547;
        private KeyFieldBox k537;
        private KeyFieldBox k527;
        private KeyFieldBox k517;
        private KeyFieldBox k546;
        private KeyFieldBox k536;
        private KeyFieldBox k526;
        private KeyFieldBox k516;
        private KeyFieldBox k545;
        private KeyFieldBox k535;
        private KeyFieldBox k525;
        private KeyFieldBox k544;
        private KeyFieldBox k534;
        private KeyFieldBox k524;
        private KeyFieldBox k543;
        private KeyFieldBox k533;
        private KeyFieldBox k523;
        private KeyFieldBox k542;
        private KeyFieldBox k532;
        private KeyFieldBox k522;
        private KeyFieldBox k541;
        private KeyFieldBox k531;
        private KeyFieldBox k521;
        /// <summary>
        /// Sixty fields use a second naming scheme, keyFieldBox1 through keyFieldBox60, and each
        /// number in that range appears once. Their names carry no k-number, so nothing in this
        /// class ties them to the numbered set above.
        /// </summary>
        private KeyFieldBox keyFieldBox1;
        private KeyFieldBox keyFieldBox2;
        private KeyFieldBox keyFieldBox3;
        private KeyFieldBox keyFieldBox4;
        private KeyFieldBox keyFieldBox5;
        private KeyFieldBox keyFieldBox6;
        private KeyFieldBox keyFieldBox7;
        private KeyFieldBox keyFieldBox8;
        private KeyFieldBox keyFieldBox9;
        private KeyFieldBox keyFieldBox10;
        private KeyFieldBox keyFieldBox11;
        private KeyFieldBox keyFieldBox12;
        private KeyFieldBox keyFieldBox13;
        private KeyFieldBox keyFieldBox14;
        private KeyFieldBox keyFieldBox15;
        private KeyFieldBox keyFieldBox16;
        private KeyFieldBox keyFieldBox17;
        private KeyFieldBox keyFieldBox18;
        private KeyFieldBox keyFieldBox19;
        private KeyFieldBox keyFieldBox20;
        private KeyFieldBox keyFieldBox21;
        private KeyFieldBox keyFieldBox22;
        private KeyFieldBox keyFieldBox23;
        private KeyFieldBox keyFieldBox24;
        private KeyFieldBox keyFieldBox25;
        private KeyFieldBox keyFieldBox26;
        private KeyFieldBox keyFieldBox27;
        private KeyFieldBox keyFieldBox28;
        private KeyFieldBox keyFieldBox29;
        private KeyFieldBox keyFieldBox30;
        private KeyFieldBox keyFieldBox31;
        private KeyFieldBox keyFieldBox32;
        private KeyFieldBox keyFieldBox33;
        private KeyFieldBox keyFieldBox34;
        private KeyFieldBox keyFieldBox35;
        private KeyFieldBox keyFieldBox36;
        private KeyFieldBox keyFieldBox37;
        private KeyFieldBox keyFieldBox38;
        private KeyFieldBox keyFieldBox39;
        private KeyFieldBox keyFieldBox40;
        private KeyFieldBox keyFieldBox41;
        private KeyFieldBox keyFieldBox42;
        private KeyFieldBox keyFieldBox43;
        private KeyFieldBox keyFieldBox44;
        private KeyFieldBox keyFieldBox45;
        private KeyFieldBox keyFieldBox46;
        private KeyFieldBox keyFieldBox47;
        private KeyFieldBox keyFieldBox48;
        private KeyFieldBox keyFieldBox49;
        private KeyFieldBox keyFieldBox50;
        private KeyFieldBox keyFieldBox51;
        private KeyFieldBox keyFieldBox52;
        private KeyFieldBox keyFieldBox53;
        private KeyFieldBox keyFieldBox54;
        private KeyFieldBox keyFieldBox55;
        private KeyFieldBox keyFieldBox56;
        private KeyFieldBox keyFieldBox57;
        private KeyFieldBox keyFieldBox58;
        private KeyFieldBox keyFieldBox59;
        private KeyFieldBox keyFieldBox60;
        /// <summary>
        /// Container for components whose disposal this form owns. It starts as null, and Dispose
        /// disposes it only when it has been set. Replacing it after construction without disposing
        /// the old container would leave the old one undisposed.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// A public parameterless constructor. The base class KeyPatternTemplateScreen must
        /// therefore also have a constructor usable without arguments, because this one calls the
        /// base constructor implicitly before its own body runs.
        /// </summary>
        public KeyPatternSATT_DSSScreen()
        {
            // The constructor's only step. Any setup that reads tabControl1, the TabPage fields or
            // the KeyFieldBox fields has to come after this call; placed before it, those fields
            // are still null and access would throw NullReferenceException.
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the Control disposal hook. Calling Dispose() on the form reaches this method
        /// with disposing true. The false path, used when resources are released from a finalizer,
        /// must not touch other managed objects, and the branch below enforces this.
        /// </summary>
        protected override void Dispose(bool disposing)   
        {
            // Only an explicit dispose releases the component container. With disposing false,
            // other managed objects may already have been finalized, so the method skips them and
            // only the base class cleanup runs.
            if (disposing)
            {
                // components is initialized to null, and nothing in this class assigns it except
                // through InitializeComponent. Without this check, a form whose container was
                // never created would throw NullReferenceException during disposal.
                if (components != null) 
                {
                    // Disposes every component the container tracks, along with the container
                    // itself. The field is not reset to null afterwards, so a second Dispose(true)
                    // call would call Dispose on the same container again.
                    components.Dispose();
                }
            }
            // Called whether or not disposing is true, and after the container is released, so the
            // base class finishes its own cleanup last. If this call were dropped, the base class
            // would never release its window handle and child controls through this path.
            base.Dispose(disposing);
        }
    }
}
