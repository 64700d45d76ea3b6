/*
 * Lays out a Windows Forms key-pattern screen with fourteen key boxes and two labels, and gives
 * the template base class those labels and one default pattern. Each key box's Tag string holds
 * its key number, 1–6 or 25–32. The constructor builds the controls first and then fills the
 * default table once. That table maps every key number from 1 to 54 to a two-string array. The
 * default is offered by name only when the database's major version is above 2.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// Key pattern screen for the 6KTD telephone.
	/// </summary>
	public class KeyPattern6KTDScreen : KeyPatternTemplateScreen
	{
		private Programmer.Controls.KeyFieldBox k29;
		private Programmer.Controls.KeyFieldBox k30;
		private Programmer.Controls.KeyFieldBox k31;
		private Programmer.Controls.KeyFieldBox k32;
		private Programmer.Controls.KeyFieldBox k06;
		private Programmer.Controls.KeyFieldBox k05;
		private Programmer.Controls.KeyFieldBox k04;
		private Programmer.Controls.KeyFieldBox k03;
		private Programmer.Controls.KeyFieldBox k02;
		private Programmer.Controls.KeyFieldBox k01;
		private Programmer.Controls.KeyFieldBox k25;
		private Programmer.Controls.KeyFieldBox k28;
		private Programmer.Controls.KeyFieldBox k27;
		private Programmer.Controls.KeyFieldBox k26;

		#region TemplateHook
		public override Control[] GetLabelControls()
		{
			// The array order is label1 (Tag "Name") first, then label2 (Tag "Param").
			return new Control[] {label1, label2};
		}

		/// <summary>
		/// Keys are boxed ints, not strings, so a lookup with "1" instead of 1 finds nothing.
		/// </summary>
		Hashtable hash6KTDdefault = 
			new Hashtable(52);

                public override String[] GetDefaultKeyPatternNames(Pelbetro.DB.Database database) {
                        // Versions 2.x and lower get null, not an empty array.
                        if (database.Metadata.Version.Major > 2)
                                return new String[] { "6KTD-DEFAULT" };
                        else
                                return null;
                }
		public override Hashtable GetDefaultKeyPattern(String defaultName)
		{
			switch (defaultName)
			{
				// Returns the shared table itself, so any change a caller makes to it lasts for
				// this screen instance.
				case "6KTD-DEFAULT": return hash6KTDdefault;
				// Any other name returns null.
				default: return null;
			}
		}
		#endregion

		private System.ComponentModel.Container components = null;

		public KeyPattern6KTDScreen()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Must run only once per instance, because Hashtable.Add throws on a key that already
			// exists.
			createPatternDefaults();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not on the finalizer
			// path, while base.Dispose always runs.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPattern6KTDScreen));
			this.k29 = new Programmer.Controls.KeyFieldBox();
			this.k30 = new Programmer.Controls.KeyFieldBox();
			this.k31 = new Programmer.Controls.KeyFieldBox();
			this.k32 = new Programmer.Controls.KeyFieldBox();
			this.k06 = new Programmer.Controls.KeyFieldBox();
			this.k05 = new Programmer.Controls.KeyFieldBox();
			this.k04 = new Programmer.Controls.KeyFieldBox();
			this.k03 = new Programmer.Controls.KeyFieldBox();
			this.k02 = new Programmer.Controls.KeyFieldBox();
			this.k01 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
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
			this.k29.Location = new System.Drawing.Point(64, 157);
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
			this.k30.Location = new System.Drawing.Point(125, 157);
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
			this.k31.Location = new System.Drawing.Point(186, 157);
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
			this.k32.Location = new System.Drawing.Point(247, 157);
			this.k32.Name = "k32";
			this.k32.ParameterText = null;
			this.k32.Size = new System.Drawing.Size(49, 35);
			this.k32.TabIndex = 3;
			this.k32.Tag = "32";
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
			this.k06.Location = new System.Drawing.Point(232, 231);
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
			this.k05.Location = new System.Drawing.Point(156, 231);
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
			this.k04.Location = new System.Drawing.Point(80, 231);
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
			this.k03.Location = new System.Drawing.Point(232, 194);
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
			this.k02.Location = new System.Drawing.Point(156, 194);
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
			this.k01.Location = new System.Drawing.Point(80, 194);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
			this.k01.Size = new System.Drawing.Size(49, 35);
			this.k01.TabIndex = 8;
			this.k01.Tag = "1";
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
			this.k28.Location = new System.Drawing.Point(48, 414);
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
			this.k27.Location = new System.Drawing.Point(48, 368);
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
			this.k26.Location = new System.Drawing.Point(48, 323);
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
			this.k25.Location = new System.Drawing.Point(48, 278);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 32;
			this.k25.Tag = "25";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(22, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(288, 24);
			this.label2.TabIndex = 71;
			this.label2.Tag = "Param";
			this.label2.Text = "6KTD";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(160)), ((System.Byte)(168)), ((System.Byte)(124)));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(22, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(288, 23);
			this.label1.TabIndex = 70;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPattern6KTDScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k28);
			this.Controls.Add(this.k27);
			this.Controls.Add(this.k26);
			this.Controls.Add(this.k25);
			this.Controls.Add(this.k06);
			this.Controls.Add(this.k05);
			this.Controls.Add(this.k04);
			this.Controls.Add(this.k03);
			this.Controls.Add(this.k02);
			this.Controls.Add(this.k01);
			this.Controls.Add(this.k32);
			this.Controls.Add(this.k31);
			this.Controls.Add(this.k30);
			this.Controls.Add(this.k29);
			this.Name = "KeyPattern6KTDScreen";
			this.Size = new System.Drawing.Size(432, 496);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		private void createPatternDefaults()
		{
			create6KTDDefault();
		}

		private void create6KTDDefault()
		{
			hash6KTDdefault.Add(1, new String[] { "Trunk Group Key", "OPT" });
			hash6KTDdefault.Add(2, new String[] { "Trunk Group Key", "OPT" });
			hash6KTDdefault.Add(3, new String[] { "Call Park Key", "0" });
			hash6KTDdefault.Add(4, new String[] { "VM Access/Transfer", "47" });
			hash6KTDdefault.Add(5, new String[] { "Speed Dial Key", "0" });
			hash6KTDdefault.Add(6, new String[] { "Conference/Barge-In Key", "0" });
			// Keys 7–24 have no box on this screen but still get a "None" entry, so the numbering
			// has no gap.
			for (int i = 7; i <= 24; i++) hash6KTDdefault.Add(i, new String[] { "None", "0" });
			hash6KTDdefault.Add(25, new String[] { "Speaker Key", "0" });
			hash6KTDdefault.Add(26, new String[] { "Transfer Key", "0" });
			hash6KTDdefault.Add(27, new String[] { "Feature Operation Key", "0" });
			hash6KTDdefault.Add(28, new String[] { "Hold/Quick Forward", "0" });
			hash6KTDdefault.Add(29, new String[] { "Intercom Line termination Key", "0" });
			hash6KTDdefault.Add(30, new String[] { "Mute Microphone Key", "0" });
			hash6KTDdefault.Add(31, new String[] { "Forward Key", "0" });
			hash6KTDdefault.Add(32, new String[] { "Multiple Mail Box Key", "0" });
			// The same applies to 33–54, which leaves the table with 54 entries in all.
			for (int i = 33; i <= 54; i++) hash6KTDdefault.Add(i, new String[] { "None", "0" });
		}

	}

}
