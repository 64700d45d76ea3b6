/*
 * A key-pattern screen that gives its base template a set of named default key patterns and the
 * label controls it shows. The constructor builds the designer controls and then calls
 * createPatternDefaults. GetDefaultKeyPatternNames chooses which pattern names to offer based on
 * the database's major version. GetDefaultKeyPattern then turns a chosen name into one of four
 * hashtables held by the screen.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;

#endregion

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for KeyPatternKT2_15Screen.
	/// </summary>
	public partial class KeyPatternKT2_15Screen : KeyPatternTemplateScreen	{
		private Programmer.Controls.KeyFieldBox k129;
		private Programmer.Controls.KeyFieldBox k130;
		private Programmer.Controls.KeyFieldBox k131;
		private Programmer.Controls.KeyFieldBox k132;
		private Programmer.Controls.KeyFieldBox k133;
		private Programmer.Controls.KeyFieldBox k134;
		private Programmer.Controls.KeyFieldBox k135;
		private Programmer.Controls.KeyFieldBox k136;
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
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k26;
		private Programmer.Controls.KeyFieldBox k29;
		private Programmer.Controls.KeyFieldBox k37;
		private Programmer.Controls.KeyFieldBox k30;
		private Programmer.Controls.KeyFieldBox k31;
		private Programmer.Controls.KeyFieldBox k32;
		private Programmer.Controls.KeyFieldBox k38;
		private Programmer.Controls.KeyFieldBox k39;
		private Programmer.Controls.KeyFieldBox k40;
		private Programmer.Controls.KeyFieldBox k33;
		private Programmer.Controls.KeyFieldBox k34;
		private Programmer.Controls.KeyFieldBox k36;
		private Programmer.Controls.KeyFieldBox k35;
		private Programmer.Controls.KeyFieldBox k41;
		private Programmer.Controls.KeyFieldBox k42;
		private Programmer.Controls.KeyFieldBox k44;
		private Programmer.Controls.KeyFieldBox k43;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Each table starts with room for 1 &lt;&lt; 6 = 64 entries and grows past that if more
		/// are added.
		/// </summary>
		private Hashtable hash24KTDSShybrid = new Hashtable(1 << 6);
		private Hashtable hash24KTDSSSquared = new Hashtable(1 << 6);
		private Hashtable hash24KTStandAlone = new Hashtable(1 << 6);
		private Hashtable hashVS24KThybrid = new Hashtable(1 << 6);
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		
		#region Constructor

		public KeyPatternKT2_15Screen()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
			// Runs after InitializeComponent, so every key field box already exists when the
			// pattern defaults are created.
			createPatternDefaults();
		}

		#endregion

		#region GetDefaultKeyPatternNames

		public override string[] GetDefaultKeyPatternNames(Database database)
		{
			// Only major version 2 gets the single VS name; any other major version, such as 1 or
			// 3, falls through to the three 24KT names.
			if (database.Metadata.Version.Major == 2)
				return new string[] {"VS 24KT-HYBRID"};

			return new string[] {"24KT+DSS-HYBR",
					"24KT+DSS-SQR",
					"24KT-Stand Alone"};
		}

		#endregion

		#region GetDefaultKeyPattern

		/// <summary>
		/// Matching is exact and case-sensitive, so "24kt-stand alone" gives null, as does a null
		/// name. The names handled here are the four that GetDefaultKeyPatternNames can return.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			switch(defaultName)
			{
				case "24KT+DSS-HYBR":
					// Returns the field's own Hashtable rather than a new one, so a caller that
					// edits the result changes this screen's default for every later request.
					return hash24KTDSShybrid;
				case "24KT+DSS-SQR":
					return hash24KTDSSSquared;
				case "24KT-Stand Alone":
					return hash24KTStandAlone;
				case "VS 24KT-HYBRID":
					return hashVS24KThybrid;
				default:
					return null;
			}
		}

		#endregion

		
		#region GetLabelControls

		public override Control[] GetLabelControls()
		{
			// Label1 comes first and label2 second in the array.
			return new Control[]{this.label1, this.label2};
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call; on the finalizer path
			// (disposing false) only the base class runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
