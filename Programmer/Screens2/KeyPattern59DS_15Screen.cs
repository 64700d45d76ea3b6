/*
 * Defines a Windows Forms screen that derives from KeyPatternTemplateScreen and adds a tab control
 * with two tab pages and a large set of KeyFieldBox controls. Five Hashtables, each created with
 * an initial capacity of 536, are field-initialized, so they exist before any constructor body
 * runs. The constructor lets the inherited constructor run first and then calls
 * InitializeComponent, the only step here that can give the control fields values. Dispose
 * releases the components container only on an explicit dispose, then always passes on to the base
 * form so its own teardown runs.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Branding;
using Pelbetro.Data;
using Pelbetro.Metadata;
using FENROREX.Logging;

namespace Programmer.Screens2
{
	/// <summary>
	/// KeyPattern59DS_15Screen inherits the standard programming capabilities 
	/// of the KeyPattern59 template, and then adds the ability to retrieve, 
	/// display, and update the Direct Select boards.
	/// </summary>
	public partial class KeyPattern59DS_15Screen : KeyPatternTemplateScreen
	{

		/// <summary>
		/// Holds the tab pages of this screen. Like every control field in this class, it has no
		/// initializer and stays null unless InitializeComponent assigns it, so code that touches
		/// it must run after the constructor.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		/// <summary>
		/// Container for non-visual components. It is declared without an initializer, which is why
		/// Dispose checks it for null before releasing it.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>hashtable containing 1 DSS EDKT keyfieldboxes</summary>
		private Hashtable hashExecutiveSquare = new Hashtable(536);
		/// <summary>hashtable containing 2 DSS EDKT keyfieldboxes</summary>
		private Hashtable hashExecutiveHybrid = new Hashtable(536);
		/// <summary>hashtable containing 1 DSS Standard keyfieldboxes</summary>
		private Hashtable hashStandardSquare = new Hashtable(536);
		/// <summary>hashtable containing 2 DSS Standard keyfieldboxes</summary>
		private Hashtable hashStandardHybrid = new Hashtable(536);
		/// <summary>hashtable containing ACD keyfieldboxes</summary>
		private Hashtable hashStandardACD = new Hashtable(536);

		/// <summary>
		/// Because the pages are fields, they can be reached by name. Reaching them through
		/// tabControl1.TabPages by index would instead depend on the order in which they were
		/// added.
		/// </summary>
		private System.Windows.Forms.TabPage tabDSS1;
		private System.Windows.Forms.TabPage tabDSS2;
		/// <summary>
		/// None of the KeyFieldBox fields has an initializer, so the order of these declarations
		/// has no effect at run time, even where it jumps between numbers such as 22, 30, 33 and
		/// then 63. Reordering or renaming them is harmless as long as every reference to a renamed
		/// field is changed too.
		/// </summary>
		private Programmer.Controls.KeyFieldBox keyFieldBox22;
		private Programmer.Controls.KeyFieldBox keyFieldBox30;
		private Programmer.Controls.KeyFieldBox keyFieldBox33;
		private Programmer.Controls.KeyFieldBox keyFieldBox63;
		private Programmer.Controls.KeyFieldBox keyFieldBox64;
		private Programmer.Controls.KeyFieldBox keyFieldBox66;
		private Programmer.Controls.KeyFieldBox keyFieldBox68;
		private Programmer.Controls.KeyFieldBox keyFieldBox70;
		private Programmer.Controls.KeyFieldBox keyFieldBox71;
		private Programmer.Controls.KeyFieldBox keyFieldBox72;
		private Programmer.Controls.KeyFieldBox keyFieldBox74;
		private Programmer.Controls.KeyFieldBox keyFieldBox75;
		private Programmer.Controls.KeyFieldBox keyFieldBox76;
		private Programmer.Controls.KeyFieldBox keyFieldBox78;
		private Programmer.Controls.KeyFieldBox keyFieldBox79;
		private Programmer.Controls.KeyFieldBox keyFieldBox80;
		private Programmer.Controls.KeyFieldBox keyFieldBox81;
		private Programmer.Controls.KeyFieldBox keyFieldBox82;
		private Programmer.Controls.KeyFieldBox keyFieldBox83;
		private Programmer.Controls.KeyFieldBox keyFieldBox84;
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
		/// <summary>
		/// The run 269 to 278 is declared before 259 to 268. Only the names carry the numbers, so
		/// anything that looks up a box by its number must not assume the fields are listed in
		/// numeric order.
		/// </summary>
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
		private Programmer.Controls.KeyFieldBox keyFieldBox26;
		private Programmer.Controls.KeyFieldBox keyFieldBox65;
		private Programmer.Controls.KeyFieldBox keyFieldBox67;
		private Programmer.Controls.KeyFieldBox keyFieldBox69;
		private Programmer.Controls.KeyFieldBox keyFieldBox11;
		private Programmer.Controls.KeyFieldBox keyFieldBox12;
		private Programmer.Controls.KeyFieldBox keyFieldBox13;
		private Programmer.Controls.KeyFieldBox keyFieldBox14;
		private Programmer.Controls.KeyFieldBox keyFieldBox15;
		private Programmer.Controls.KeyFieldBox keyFieldBox6;
		private Programmer.Controls.KeyFieldBox keyFieldBox7;
		private Programmer.Controls.KeyFieldBox keyFieldBox8;
		private Programmer.Controls.KeyFieldBox keyFieldBox9;
		private Programmer.Controls.KeyFieldBox keyFieldBox10;
		private Programmer.Controls.KeyFieldBox keyFieldBox1;
		private Programmer.Controls.KeyFieldBox keyFieldBox2;
		private Programmer.Controls.KeyFieldBox keyFieldBox3;
		private Programmer.Controls.KeyFieldBox keyFieldBox4;
		private Programmer.Controls.KeyFieldBox keyFieldBox5;
		private Programmer.Controls.KeyFieldBox keyFieldBox21;
		private Programmer.Controls.KeyFieldBox keyFieldBox23;
		private Programmer.Controls.KeyFieldBox keyFieldBox24;
		private Programmer.Controls.KeyFieldBox keyFieldBox25;
		private Programmer.Controls.KeyFieldBox keyFieldBox27;
		private Programmer.Controls.KeyFieldBox keyFieldBox16;
		private Programmer.Controls.KeyFieldBox keyFieldBox17;
		private Programmer.Controls.KeyFieldBox keyFieldBox18;
		private Programmer.Controls.KeyFieldBox keyFieldBox19;
		private Programmer.Controls.KeyFieldBox keyFieldBox20;
		private Programmer.Controls.KeyFieldBox keyFieldBox73;


		/// <summary>
		/// The parameterless base constructor of KeyPatternTemplateScreen runs before this body,
		/// and the Hashtable field initializers run earlier still, so the tables already exist when
		/// InitializeComponent is called. Any code added here that uses the control fields must
		/// come after that call.
		/// </summary>
		public KeyPattern59DS_15Screen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call and false when the call comes from a
			// finalizer. Managed objects such as components are released only in the first case,
			// because during finalization they may already have been collected.
			if( disposing )
			{
				// components has no initializer, so it can be null here. This guard keeps teardown
				// from throwing a NullReferenceException.
				if(components != null)
					components.Dispose();
			}
			// Runs whether disposing is true or false, so the inherited form still releases its
			// window handle and child controls. Dropping this call would leave that cleanup
			// undone.
			base.Dispose( disposing );
		}

	}
}
