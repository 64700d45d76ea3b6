/*
 * A user-control screen, derived from KeyPatternTemplateScreen, that lays out 54 KeyFieldBox
 * controls and supplies one built-in default key pattern named "ATT". The constructor first builds
 * the controls in InitializeComponent and then fills hashATT through createPatternDefaults, so the
 * table is complete before any override can hand it out. GetDefaultKeyPatternNames offers the
 * single name "ATT", and GetDefaultKeyPattern maps that name back to hashATT. Each box carries a
 * Tag holding a key number, and hashATT is keyed by the same integers, pairing a key position with
 * a two-string entry.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer;

namespace Programmer.Screens2
{
	public class KeyPatternATT_15Screen : Programmer.Screens2.KeyPatternTemplateScreen
	{
		/// <summary>
		/// Default "ATT" pattern, mapping an integer key number to a two-item string array of key
		/// label and parameter text. The capacity of 60 covers the 56 entries createATT adds.
		/// GetDefaultKeyPattern returns this one instance, so a caller that edits it changes the
		/// default seen by every later caller on this screen.
		/// </summary>
		private Hashtable  hashATT = new Hashtable(60);
		
		/// <summary>
		/// Empty panel at (212, 136), 90 by 112, filling the gap between the left lower block of
		/// boxes (x 8 to 158) and the right lower block (x 308 to 458).
		/// </summary>
		private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Boxes k49 to k78 form the top three rows of ten, at y 8, 45 and 83, stepping 50 pixels
        /// from x 8; each Tag equals the number in its name, and TabIndex runs 0 to 29 left to
        /// right, row by row.
        /// </summary>
        private Programmer.Controls.KeyFieldBox k49;
        private Programmer.Controls.KeyFieldBox k50;
        private Programmer.Controls.KeyFieldBox k51;
        private Programmer.Controls.KeyFieldBox k52;
        private Programmer.Controls.KeyFieldBox k53;
        private Programmer.Controls.KeyFieldBox k54;
        private Programmer.Controls.KeyFieldBox k55;
        private Programmer.Controls.KeyFieldBox k56;
        private Programmer.Controls.KeyFieldBox k57;
        private Programmer.Controls.KeyFieldBox k58;
        private Programmer.Controls.KeyFieldBox k68;
        private Programmer.Controls.KeyFieldBox k67;
        private Programmer.Controls.KeyFieldBox k66;
        private Programmer.Controls.KeyFieldBox k65;
        private Programmer.Controls.KeyFieldBox k64;
        private Programmer.Controls.KeyFieldBox k63;
        private Programmer.Controls.KeyFieldBox k62;
        private Programmer.Controls.KeyFieldBox k61;
        private Programmer.Controls.KeyFieldBox k60;
        private Programmer.Controls.KeyFieldBox k59;
        private Programmer.Controls.KeyFieldBox k78;
        private Programmer.Controls.KeyFieldBox k77;
        private Programmer.Controls.KeyFieldBox k76;
        private Programmer.Controls.KeyFieldBox k75;
        private Programmer.Controls.KeyFieldBox k74;
        private Programmer.Controls.KeyFieldBox k73;
        private Programmer.Controls.KeyFieldBox k72;
        private Programmer.Controls.KeyFieldBox k71;
        private Programmer.Controls.KeyFieldBox k70;
        private Programmer.Controls.KeyFieldBox k69;
        /// <summary>
        /// Boxes k29 to k40 fill the left lower block, four per row at y 136, 174 and 212, with
        /// Tags 29 to 40 and TabIndex 30 to 41.
        /// </summary>
        private Programmer.Controls.KeyFieldBox k33;
        private Programmer.Controls.KeyFieldBox k32;
        private Programmer.Controls.KeyFieldBox k31;
        private Programmer.Controls.KeyFieldBox k30;
        private Programmer.Controls.KeyFieldBox k29;
        private Programmer.Controls.KeyFieldBox k40;
        private Programmer.Controls.KeyFieldBox k39;
        private Programmer.Controls.KeyFieldBox k38;
        private Programmer.Controls.KeyFieldBox k37;
        private Programmer.Controls.KeyFieldBox k36;
        private Programmer.Controls.KeyFieldBox k35;
        private Programmer.Controls.KeyFieldBox k34;
        /// <summary>
        /// Boxes k1 to k12 fill the right lower block with TabIndex 42 to 53; k1 to k8 carry Tags 1
        /// to 8, but k9 to k12 carry Tags 25 to 28, so for those four the field name and the key
        /// number differ.
        /// </summary>
        private Programmer.Controls.KeyFieldBox k4;
        private Programmer.Controls.KeyFieldBox k3;
        private Programmer.Controls.KeyFieldBox k2;
        private Programmer.Controls.KeyFieldBox k1;
        private Programmer.Controls.KeyFieldBox k12;
        private Programmer.Controls.KeyFieldBox k11;
        private Programmer.Controls.KeyFieldBox k10;
        private Programmer.Controls.KeyFieldBox k9;
        private Programmer.Controls.KeyFieldBox k8;
        private Programmer.Controls.KeyFieldBox k7;
        private Programmer.Controls.KeyFieldBox k6;
        private Programmer.Controls.KeyFieldBox k5;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public KeyPatternATT_15Screen()
		{
			/* This call is required by the Windows.Forms Designer. */
			InitializeComponent();

			/* Create defaults */
			createPatternDefaults();
		}

		/* 
		 * OVERRIDES
		 */
		public override string[] GetDefaultKeyPatternNames(Database database)
		{
			// Only one default pattern exists here; the database argument is not consulted.
			string[] rstr = {"ATT"};
			return rstr;
		}
		/// <summary>
		/// Returns the hashATT instance itself, not a copy; the switch matches the name exactly and
		/// case-sensitively.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			switch(defaultName)
			{
				case "ATT":
					return hashATT;
			}

			// Any name other than "ATT", null included, reaches this line, so callers must handle
			// a null pattern.
			return null;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in this class and stays null, so the null check skips
			// it; the base class cleanup runs in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.k49 = new Programmer.Controls.KeyFieldBox();
            this.k50 = new Programmer.Controls.KeyFieldBox();
            this.k51 = new Programmer.Controls.KeyFieldBox();
            this.k52 = new Programmer.Controls.KeyFieldBox();
            this.k53 = new Programmer.Controls.KeyFieldBox();
            this.k54 = new Programmer.Controls.KeyFieldBox();
            this.k55 = new Programmer.Controls.KeyFieldBox();
            this.k56 = new Programmer.Controls.KeyFieldBox();
            this.k57 = new Programmer.Controls.KeyFieldBox();
            this.k58 = new Programmer.Controls.KeyFieldBox();
            this.k68 = new Programmer.Controls.KeyFieldBox();
            this.k67 = new Programmer.Controls.KeyFieldBox();
            this.k66 = new Programmer.Controls.KeyFieldBox();
            this.k65 = new Programmer.Controls.KeyFieldBox();
            this.k64 = new Programmer.Controls.KeyFieldBox();
            this.k63 = new Programmer.Controls.KeyFieldBox();
            this.k62 = new Programmer.Controls.KeyFieldBox();
            this.k61 = new Programmer.Controls.KeyFieldBox();
            this.k60 = new Programmer.Controls.KeyFieldBox();
            this.k59 = new Programmer.Controls.KeyFieldBox();
            this.k78 = new Programmer.Controls.KeyFieldBox();
            this.k77 = new Programmer.Controls.KeyFieldBox();
            this.k76 = new Programmer.Controls.KeyFieldBox();
            this.k75 = new Programmer.Controls.KeyFieldBox();
            this.k74 = new Programmer.Controls.KeyFieldBox();
            this.k73 = new Programmer.Controls.KeyFieldBox();
            this.k72 = new Programmer.Controls.KeyFieldBox();
            this.k71 = new Programmer.Controls.KeyFieldBox();
            this.k70 = new Programmer.Controls.KeyFieldBox();
            this.k69 = new Programmer.Controls.KeyFieldBox();
            this.k40 = new Programmer.Controls.KeyFieldBox();
            this.k39 = new Programmer.Controls.KeyFieldBox();
            this.k38 = new Programmer.Controls.KeyFieldBox();
            this.k37 = new Programmer.Controls.KeyFieldBox();
            this.k36 = new Programmer.Controls.KeyFieldBox();
            this.k35 = new Programmer.Controls.KeyFieldBox();
            this.k34 = new Programmer.Controls.KeyFieldBox();
            this.k33 = new Programmer.Controls.KeyFieldBox();
            this.k32 = new Programmer.Controls.KeyFieldBox();
            this.k31 = new Programmer.Controls.KeyFieldBox();
            this.k30 = new Programmer.Controls.KeyFieldBox();
            this.k29 = new Programmer.Controls.KeyFieldBox();
            this.k12 = new Programmer.Controls.KeyFieldBox();
            this.k11 = new Programmer.Controls.KeyFieldBox();
            this.k10 = new Programmer.Controls.KeyFieldBox();
            this.k9 = new Programmer.Controls.KeyFieldBox();
            this.k8 = new Programmer.Controls.KeyFieldBox();
            this.k7 = new Programmer.Controls.KeyFieldBox();
            this.k6 = new Programmer.Controls.KeyFieldBox();
            this.k5 = new Programmer.Controls.KeyFieldBox();
            this.k4 = new Programmer.Controls.KeyFieldBox();
            this.k3 = new Programmer.Controls.KeyFieldBox();
            this.k2 = new Programmer.Controls.KeyFieldBox();
            this.k1 = new Programmer.Controls.KeyFieldBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // k49
            // 
            this.k49.AllowDrop = true;
            this.k49.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k49.ForGrid = false;
            this.k49.LabelText = "62";
            this.k49.LabelVisible = true;
            this.k49.Location = new System.Drawing.Point(8, 8);
            this.k49.Metadata = null;
            this.k49.Name = "k49";
            this.k49.ParameterText = null;
            this.k49.Size = new System.Drawing.Size(49, 35);
            this.k49.TabIndex = 0;
            this.k49.Tag = "49";
            this.k49.ToolTipMetadata = null;
            // 
            // k50
            // 
            this.k50.AllowDrop = true;
            this.k50.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k50.ForGrid = false;
            this.k50.LabelText = "62";
            this.k50.LabelVisible = true;
            this.k50.Location = new System.Drawing.Point(58, 8);
            this.k50.Metadata = null;
            this.k50.Name = "k50";
            this.k50.ParameterText = null;
            this.k50.Size = new System.Drawing.Size(49, 35);
            this.k50.TabIndex = 1;
            this.k50.Tag = "50";
            this.k50.ToolTipMetadata = null;
            // 
            // k51
            // 
            this.k51.AllowDrop = true;
            this.k51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k51.ForGrid = false;
            this.k51.LabelText = "62";
            this.k51.LabelVisible = true;
            this.k51.Location = new System.Drawing.Point(108, 8);
            this.k51.Metadata = null;
            this.k51.Name = "k51";
            this.k51.ParameterText = null;
            this.k51.Size = new System.Drawing.Size(49, 35);
            this.k51.TabIndex = 2;
            this.k51.Tag = "51";
            this.k51.ToolTipMetadata = null;
            // 
            // k52
            // 
            this.k52.AllowDrop = true;
            this.k52.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k52.ForGrid = false;
            this.k52.LabelText = "62";
            this.k52.LabelVisible = true;
            this.k52.Location = new System.Drawing.Point(158, 8);
            this.k52.Metadata = null;
            this.k52.Name = "k52";
            this.k52.ParameterText = null;
            this.k52.Size = new System.Drawing.Size(49, 35);
            this.k52.TabIndex = 3;
            this.k52.Tag = "52";
            this.k52.ToolTipMetadata = null;
            // 
            // k53
            // 
            this.k53.AllowDrop = true;
            this.k53.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k53.ForGrid = false;
            this.k53.LabelText = "62";
            this.k53.LabelVisible = true;
            this.k53.Location = new System.Drawing.Point(208, 8);
            this.k53.Metadata = null;
            this.k53.Name = "k53";
            this.k53.ParameterText = null;
            this.k53.Size = new System.Drawing.Size(49, 35);
            this.k53.TabIndex = 4;
            this.k53.Tag = "53";
            this.k53.ToolTipMetadata = null;
            // 
            // k54
            // 
            this.k54.AllowDrop = true;
            this.k54.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k54.ForGrid = false;
            this.k54.LabelText = "62";
            this.k54.LabelVisible = true;
            this.k54.Location = new System.Drawing.Point(258, 8);
            this.k54.Metadata = null;
            this.k54.Name = "k54";
            this.k54.ParameterText = null;
            this.k54.Size = new System.Drawing.Size(49, 35);
            this.k54.TabIndex = 5;
            this.k54.Tag = "54";
            this.k54.ToolTipMetadata = null;
            // 
            // k55
            // 
            this.k55.AllowDrop = true;
            this.k55.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k55.ForGrid = false;
            this.k55.LabelText = "62";
            this.k55.LabelVisible = true;
            this.k55.Location = new System.Drawing.Point(308, 8);
            this.k55.Metadata = null;
            this.k55.Name = "k55";
            this.k55.ParameterText = null;
            this.k55.Size = new System.Drawing.Size(49, 35);
            this.k55.TabIndex = 6;
            this.k55.Tag = "55";
            this.k55.ToolTipMetadata = null;
            // 
            // k56
            // 
            this.k56.AllowDrop = true;
            this.k56.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k56.ForGrid = false;
            this.k56.LabelText = "62";
            this.k56.LabelVisible = true;
            this.k56.Location = new System.Drawing.Point(358, 8);
            this.k56.Metadata = null;
            this.k56.Name = "k56";
            this.k56.ParameterText = null;
            this.k56.Size = new System.Drawing.Size(49, 35);
            this.k56.TabIndex = 7;
            this.k56.Tag = "56";
            this.k56.ToolTipMetadata = null;
            // 
            // k57
            // 
            this.k57.AllowDrop = true;
            this.k57.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k57.ForGrid = false;
            this.k57.LabelText = "62";
            this.k57.LabelVisible = true;
            this.k57.Location = new System.Drawing.Point(408, 8);
            this.k57.Metadata = null;
            this.k57.Name = "k57";
            this.k57.ParameterText = null;
            this.k57.Size = new System.Drawing.Size(49, 35);
            this.k57.TabIndex = 8;
            this.k57.Tag = "57";
            this.k57.ToolTipMetadata = null;
            // 
            // k58
            // 
            this.k58.AllowDrop = true;
            this.k58.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k58.ForGrid = false;
            this.k58.LabelText = "62";
            this.k58.LabelVisible = true;
            this.k58.Location = new System.Drawing.Point(458, 8);
            this.k58.Metadata = null;
            this.k58.Name = "k58";
            this.k58.ParameterText = null;
            this.k58.Size = new System.Drawing.Size(49, 35);
            this.k58.TabIndex = 9;
            this.k58.Tag = "58";
            this.k58.ToolTipMetadata = null;
            // 
            // k68
            // 
            this.k68.AllowDrop = true;
            this.k68.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k68.ForGrid = false;
            this.k68.LabelText = "62";
            this.k68.LabelVisible = true;
            this.k68.Location = new System.Drawing.Point(458, 45);
            this.k68.Metadata = null;
            this.k68.Name = "k68";
            this.k68.ParameterText = null;
            this.k68.Size = new System.Drawing.Size(49, 35);
            this.k68.TabIndex = 19;
            this.k68.Tag = "68";
            this.k68.ToolTipMetadata = null;
            // 
            // k67
            // 
            this.k67.AllowDrop = true;
            this.k67.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k67.ForGrid = false;
            this.k67.LabelText = "62";
            this.k67.LabelVisible = true;
            this.k67.Location = new System.Drawing.Point(408, 45);
            this.k67.Metadata = null;
            this.k67.Name = "k67";
            this.k67.ParameterText = null;
            this.k67.Size = new System.Drawing.Size(49, 35);
            this.k67.TabIndex = 18;
            this.k67.Tag = "67";
            this.k67.ToolTipMetadata = null;
            // 
            // k66
            // 
            this.k66.AllowDrop = true;
            this.k66.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k66.ForGrid = false;
            this.k66.LabelText = "62";
            this.k66.LabelVisible = true;
            this.k66.Location = new System.Drawing.Point(358, 45);
            this.k66.Metadata = null;
            this.k66.Name = "k66";
            this.k66.ParameterText = null;
            this.k66.Size = new System.Drawing.Size(49, 35);
            this.k66.TabIndex = 17;
            this.k66.Tag = "66";
            this.k66.ToolTipMetadata = null;
            // 
            // k65
            // 
            this.k65.AllowDrop = true;
            this.k65.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k65.ForGrid = false;
            this.k65.LabelText = "62";
            this.k65.LabelVisible = true;
            this.k65.Location = new System.Drawing.Point(308, 45);
            this.k65.Metadata = null;
            this.k65.Name = "k65";
            this.k65.ParameterText = null;
            this.k65.Size = new System.Drawing.Size(49, 35);
            this.k65.TabIndex = 16;
            this.k65.Tag = "65";
            this.k65.ToolTipMetadata = null;
            // 
            // k64
            // 
            this.k64.AllowDrop = true;
            this.k64.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k64.ForGrid = false;
            this.k64.LabelText = "62";
            this.k64.LabelVisible = true;
            this.k64.Location = new System.Drawing.Point(258, 45);
            this.k64.Metadata = null;
            this.k64.Name = "k64";
            this.k64.ParameterText = null;
            this.k64.Size = new System.Drawing.Size(49, 35);
            this.k64.TabIndex = 15;
            this.k64.Tag = "64";
            this.k64.ToolTipMetadata = null;
            // 
            // k63
            // 
            this.k63.AllowDrop = true;
            this.k63.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k63.ForGrid = false;
            this.k63.LabelText = "62";
            this.k63.LabelVisible = true;
            this.k63.Location = new System.Drawing.Point(208, 45);
            this.k63.Metadata = null;
            this.k63.Name = "k63";
            this.k63.ParameterText = null;
            this.k63.Size = new System.Drawing.Size(49, 35);
            this.k63.TabIndex = 14;
            this.k63.Tag = "63";
            this.k63.ToolTipMetadata = null;
            // 
            // k62
            // 
            this.k62.AllowDrop = true;
            this.k62.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k62.ForGrid = false;
            this.k62.LabelText = "62";
            this.k62.LabelVisible = true;
            this.k62.Location = new System.Drawing.Point(158, 45);
            this.k62.Metadata = null;
            this.k62.Name = "k62";
            this.k62.ParameterText = null;
            this.k62.Size = new System.Drawing.Size(49, 35);
            this.k62.TabIndex = 13;
            this.k62.Tag = "62";
            this.k62.ToolTipMetadata = null;
            // 
            // k61
            // 
            this.k61.AllowDrop = true;
            this.k61.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k61.ForGrid = false;
            this.k61.LabelText = "62";
            this.k61.LabelVisible = true;
            this.k61.Location = new System.Drawing.Point(108, 45);
            this.k61.Metadata = null;
            this.k61.Name = "k61";
            this.k61.ParameterText = null;
            this.k61.Size = new System.Drawing.Size(49, 35);
            this.k61.TabIndex = 12;
            this.k61.Tag = "61";
            this.k61.ToolTipMetadata = null;
            // 
            // k60
            // 
            this.k60.AllowDrop = true;
            this.k60.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k60.ForGrid = false;
            this.k60.LabelText = "62";
            this.k60.LabelVisible = true;
            this.k60.Location = new System.Drawing.Point(58, 45);
            this.k60.Metadata = null;
            this.k60.Name = "k60";
            this.k60.ParameterText = null;
            this.k60.Size = new System.Drawing.Size(49, 35);
            this.k60.TabIndex = 11;
            this.k60.Tag = "60";
            this.k60.ToolTipMetadata = null;
            // 
            // k59
            // 
            this.k59.AllowDrop = true;
            this.k59.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k59.ForGrid = false;
            this.k59.LabelText = "62";
            this.k59.LabelVisible = true;
            this.k59.Location = new System.Drawing.Point(8, 45);
            this.k59.Metadata = null;
            this.k59.Name = "k59";
            this.k59.ParameterText = null;
            this.k59.Size = new System.Drawing.Size(49, 35);
            this.k59.TabIndex = 10;
            this.k59.Tag = "59";
            this.k59.ToolTipMetadata = null;
            // 
            // k78
            // 
            this.k78.AllowDrop = true;
            this.k78.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k78.ForGrid = false;
            this.k78.LabelText = "62";
            this.k78.LabelVisible = true;
            this.k78.Location = new System.Drawing.Point(458, 83);
            this.k78.Metadata = null;
            this.k78.Name = "k78";
            this.k78.ParameterText = null;
            this.k78.Size = new System.Drawing.Size(49, 35);
            this.k78.TabIndex = 29;
            this.k78.Tag = "78";
            this.k78.ToolTipMetadata = null;
            // 
            // k77
            // 
            this.k77.AllowDrop = true;
            this.k77.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k77.ForGrid = false;
            this.k77.LabelText = "62";
            this.k77.LabelVisible = true;
            this.k77.Location = new System.Drawing.Point(408, 83);
            this.k77.Metadata = null;
            this.k77.Name = "k77";
            this.k77.ParameterText = null;
            this.k77.Size = new System.Drawing.Size(49, 35);
            this.k77.TabIndex = 28;
            this.k77.Tag = "77";
            this.k77.ToolTipMetadata = null;
            // 
            // k76
            // 
            this.k76.AllowDrop = true;
            this.k76.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k76.ForGrid = false;
            this.k76.LabelText = "62";
            this.k76.LabelVisible = true;
            this.k76.Location = new System.Drawing.Point(358, 83);
            this.k76.Metadata = null;
            this.k76.Name = "k76";
            this.k76.ParameterText = null;
            this.k76.Size = new System.Drawing.Size(49, 35);
            this.k76.TabIndex = 27;
            this.k76.Tag = "76";
            this.k76.ToolTipMetadata = null;
            // 
            // k75
            // 
            this.k75.AllowDrop = true;
            this.k75.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k75.ForGrid = false;
            this.k75.LabelText = "62";
            this.k75.LabelVisible = true;
            this.k75.Location = new System.Drawing.Point(308, 83);
            this.k75.Metadata = null;
            this.k75.Name = "k75";
            this.k75.ParameterText = null;
            this.k75.Size = new System.Drawing.Size(49, 35);
            this.k75.TabIndex = 26;
            this.k75.Tag = "75";
            this.k75.ToolTipMetadata = null;
            // 
            // k74
            // 
            this.k74.AllowDrop = true;
            this.k74.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k74.ForGrid = false;
            this.k74.LabelText = "62";
            this.k74.LabelVisible = true;
            this.k74.Location = new System.Drawing.Point(258, 83);
            this.k74.Metadata = null;
            this.k74.Name = "k74";
            this.k74.ParameterText = null;
            this.k74.Size = new System.Drawing.Size(49, 35);
            this.k74.TabIndex = 25;
            this.k74.Tag = "74";
            this.k74.ToolTipMetadata = null;
            // 
            // k73
            // 
            this.k73.AllowDrop = true;
            this.k73.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k73.ForGrid = false;
            this.k73.LabelText = "62";
            this.k73.LabelVisible = true;
            this.k73.Location = new System.Drawing.Point(208, 83);
            this.k73.Metadata = null;
            this.k73.Name = "k73";
            this.k73.ParameterText = null;
            this.k73.Size = new System.Drawing.Size(49, 35);
            this.k73.TabIndex = 24;
            this.k73.Tag = "73";
            this.k73.ToolTipMetadata = null;
            // 
            // k72
            // 
            this.k72.AllowDrop = true;
            this.k72.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k72.ForGrid = false;
            this.k72.LabelText = "62";
            this.k72.LabelVisible = true;
            this.k72.Location = new System.Drawing.Point(158, 83);
            this.k72.Metadata = null;
            this.k72.Name = "k72";
            this.k72.ParameterText = null;
            this.k72.Size = new System.Drawing.Size(49, 35);
            this.k72.TabIndex = 23;
            this.k72.Tag = "72";
            this.k72.ToolTipMetadata = null;
            // 
            // k71
            // 
            this.k71.AllowDrop = true;
            this.k71.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k71.ForGrid = false;
            this.k71.LabelText = "62";
            this.k71.LabelVisible = true;
            this.k71.Location = new System.Drawing.Point(108, 83);
            this.k71.Metadata = null;
            this.k71.Name = "k71";
            this.k71.ParameterText = null;
            this.k71.Size = new System.Drawing.Size(49, 35);
            this.k71.TabIndex = 22;
            this.k71.Tag = "71";
            this.k71.ToolTipMetadata = null;
            // 
            // k70
            // 
            this.k70.AllowDrop = true;
            this.k70.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k70.ForGrid = false;
            this.k70.LabelText = "62";
            this.k70.LabelVisible = true;
            this.k70.Location = new System.Drawing.Point(58, 83);
            this.k70.Metadata = null;
            this.k70.Name = "k70";
            this.k70.ParameterText = null;
            this.k70.Size = new System.Drawing.Size(49, 35);
            this.k70.TabIndex = 21;
            this.k70.Tag = "70";
            this.k70.ToolTipMetadata = null;
            // 
            // k69
            // 
            this.k69.AllowDrop = true;
            this.k69.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k69.ForGrid = false;
            this.k69.LabelText = "62";
            this.k69.LabelVisible = true;
            this.k69.Location = new System.Drawing.Point(8, 83);
            this.k69.Metadata = null;
            this.k69.Name = "k69";
            this.k69.ParameterText = null;
            this.k69.Size = new System.Drawing.Size(49, 35);
            this.k69.TabIndex = 20;
            this.k69.Tag = "69";
            this.k69.ToolTipMetadata = null;
            // 
            // k40
            // 
            this.k40.AllowDrop = true;
            this.k40.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k40.ForGrid = false;
            this.k40.LabelText = "62";
            this.k40.LabelVisible = true;
            this.k40.Location = new System.Drawing.Point(158, 212);
            this.k40.Metadata = null;
            this.k40.Name = "k40";
            this.k40.ParameterText = null;
            this.k40.Size = new System.Drawing.Size(49, 35);
            this.k40.TabIndex = 41;
            this.k40.Tag = "40";
            this.k40.ToolTipMetadata = null;
            // 
            // k39
            // 
            this.k39.AllowDrop = true;
            this.k39.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k39.ForGrid = false;
            this.k39.LabelText = "62";
            this.k39.LabelVisible = true;
            this.k39.Location = new System.Drawing.Point(108, 212);
            this.k39.Metadata = null;
            this.k39.Name = "k39";
            this.k39.ParameterText = null;
            this.k39.Size = new System.Drawing.Size(49, 35);
            this.k39.TabIndex = 40;
            this.k39.Tag = "39";
            this.k39.ToolTipMetadata = null;
            // 
            // k38
            // 
            this.k38.AllowDrop = true;
            this.k38.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k38.ForGrid = false;
            this.k38.LabelText = "62";
            this.k38.LabelVisible = true;
            this.k38.Location = new System.Drawing.Point(58, 212);
            this.k38.Metadata = null;
            this.k38.Name = "k38";
            this.k38.ParameterText = null;
            this.k38.Size = new System.Drawing.Size(49, 35);
            this.k38.TabIndex = 39;
            this.k38.Tag = "38";
            this.k38.ToolTipMetadata = null;
            // 
            // k37
            // 
            this.k37.AllowDrop = true;
            this.k37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k37.ForGrid = false;
            this.k37.LabelText = "62";
            this.k37.LabelVisible = true;
            this.k37.Location = new System.Drawing.Point(8, 212);
            this.k37.Metadata = null;
            this.k37.Name = "k37";
            this.k37.ParameterText = null;
            this.k37.Size = new System.Drawing.Size(49, 35);
            this.k37.TabIndex = 38;
            this.k37.Tag = "37";
            this.k37.ToolTipMetadata = null;
            // 
            // k36
            // 
            this.k36.AllowDrop = true;
            this.k36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k36.ForGrid = false;
            this.k36.LabelText = "62";
            this.k36.LabelVisible = true;
            this.k36.Location = new System.Drawing.Point(158, 174);
            this.k36.Metadata = null;
            this.k36.Name = "k36";
            this.k36.ParameterText = null;
            this.k36.Size = new System.Drawing.Size(49, 35);
            this.k36.TabIndex = 37;
            this.k36.Tag = "36";
            this.k36.ToolTipMetadata = null;
            // 
            // k35
            // 
            this.k35.AllowDrop = true;
            this.k35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k35.ForGrid = false;
            this.k35.LabelText = "62";
            this.k35.LabelVisible = true;
            this.k35.Location = new System.Drawing.Point(108, 174);
            this.k35.Metadata = null;
            this.k35.Name = "k35";
            this.k35.ParameterText = null;
            this.k35.Size = new System.Drawing.Size(49, 35);
            this.k35.TabIndex = 36;
            this.k35.Tag = "35";
            this.k35.ToolTipMetadata = null;
            // 
            // k34
            // 
            this.k34.AllowDrop = true;
            this.k34.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k34.ForGrid = false;
            this.k34.LabelText = "62";
            this.k34.LabelVisible = true;
            this.k34.Location = new System.Drawing.Point(58, 174);
            this.k34.Metadata = null;
            this.k34.Name = "k34";
            this.k34.ParameterText = null;
            this.k34.Size = new System.Drawing.Size(49, 35);
            this.k34.TabIndex = 35;
            this.k34.Tag = "34";
            this.k34.ToolTipMetadata = null;
            // 
            // k33
            // 
            this.k33.AllowDrop = true;
            this.k33.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k33.ForGrid = false;
            this.k33.LabelText = "62";
            this.k33.LabelVisible = true;
            this.k33.Location = new System.Drawing.Point(8, 174);
            this.k33.Metadata = null;
            this.k33.Name = "k33";
            this.k33.ParameterText = null;
            this.k33.Size = new System.Drawing.Size(49, 35);
            this.k33.TabIndex = 34;
            this.k33.Tag = "33";
            this.k33.ToolTipMetadata = null;
            // 
            // k32
            // 
            this.k32.AllowDrop = true;
            this.k32.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k32.ForGrid = false;
            this.k32.LabelText = "62";
            this.k32.LabelVisible = true;
            this.k32.Location = new System.Drawing.Point(158, 136);
            this.k32.Metadata = null;
            this.k32.Name = "k32";
            this.k32.ParameterText = null;
            this.k32.Size = new System.Drawing.Size(49, 35);
            this.k32.TabIndex = 33;
            this.k32.Tag = "32";
            this.k32.ToolTipMetadata = null;
            // 
            // k31
            // 
            this.k31.AllowDrop = true;
            this.k31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k31.ForGrid = false;
            this.k31.LabelText = "62";
            this.k31.LabelVisible = true;
            this.k31.Location = new System.Drawing.Point(108, 136);
            this.k31.Metadata = null;
            this.k31.Name = "k31";
            this.k31.ParameterText = null;
            this.k31.Size = new System.Drawing.Size(49, 35);
            this.k31.TabIndex = 32;
            this.k31.Tag = "31";
            this.k31.ToolTipMetadata = null;
            // 
            // k30
            // 
            this.k30.AllowDrop = true;
            this.k30.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k30.ForGrid = false;
            this.k30.LabelText = "62";
            this.k30.LabelVisible = true;
            this.k30.Location = new System.Drawing.Point(58, 136);
            this.k30.Metadata = null;
            this.k30.Name = "k30";
            this.k30.ParameterText = null;
            this.k30.Size = new System.Drawing.Size(49, 35);
            this.k30.TabIndex = 31;
            this.k30.Tag = "30";
            this.k30.ToolTipMetadata = null;
            // 
            // k29
            // 
            this.k29.AllowDrop = true;
            this.k29.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k29.ForGrid = false;
            this.k29.LabelText = "62";
            this.k29.LabelVisible = true;
            this.k29.Location = new System.Drawing.Point(8, 136);
            this.k29.Metadata = null;
            this.k29.Name = "k29";
            this.k29.ParameterText = null;
            this.k29.Size = new System.Drawing.Size(49, 35);
            this.k29.TabIndex = 30;
            this.k29.Tag = "29";
            this.k29.ToolTipMetadata = null;
            // 
            // k12
            // 
            this.k12.AllowDrop = true;
            this.k12.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k12.ForGrid = false;
            this.k12.LabelText = "62";
            this.k12.LabelVisible = true;
            this.k12.Location = new System.Drawing.Point(458, 212);
            this.k12.Metadata = null;
            this.k12.Name = "k12";
            this.k12.ParameterText = null;
            this.k12.Size = new System.Drawing.Size(49, 35);
            this.k12.TabIndex = 53;
            this.k12.Tag = "28";
            this.k12.ToolTipMetadata = null;
            // 
            // k11
            // 
            this.k11.AllowDrop = true;
            this.k11.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k11.ForGrid = false;
            this.k11.LabelText = "62";
            this.k11.LabelVisible = true;
            this.k11.Location = new System.Drawing.Point(408, 212);
            this.k11.Metadata = null;
            this.k11.Name = "k11";
            this.k11.ParameterText = null;
            this.k11.Size = new System.Drawing.Size(49, 35);
            this.k11.TabIndex = 52;
            this.k11.Tag = "27";
            this.k11.ToolTipMetadata = null;
            // 
            // k10
            // 
            this.k10.AllowDrop = true;
            this.k10.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k10.ForGrid = false;
            this.k10.LabelText = "62";
            this.k10.LabelVisible = true;
            this.k10.Location = new System.Drawing.Point(358, 212);
            this.k10.Metadata = null;
            this.k10.Name = "k10";
            this.k10.ParameterText = null;
            this.k10.Size = new System.Drawing.Size(49, 35);
            this.k10.TabIndex = 51;
            this.k10.Tag = "26";
            this.k10.ToolTipMetadata = null;
            // 
            // k9
            // 
            this.k9.AllowDrop = true;
            this.k9.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k9.ForGrid = false;
            this.k9.LabelText = "62";
            this.k9.LabelVisible = true;
            this.k9.Location = new System.Drawing.Point(308, 212);
            this.k9.Metadata = null;
            this.k9.Name = "k9";
            this.k9.ParameterText = null;
            this.k9.Size = new System.Drawing.Size(49, 35);
            this.k9.TabIndex = 50;
            this.k9.Tag = "25";
            this.k9.ToolTipMetadata = null;
            // 
            // k8
            // 
            this.k8.AllowDrop = true;
            this.k8.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k8.ForGrid = false;
            this.k8.LabelText = "62";
            this.k8.LabelVisible = true;
            this.k8.Location = new System.Drawing.Point(458, 174);
            this.k8.Metadata = null;
            this.k8.Name = "k8";
            this.k8.ParameterText = null;
            this.k8.Size = new System.Drawing.Size(49, 35);
            this.k8.TabIndex = 49;
            this.k8.Tag = "8";
            this.k8.ToolTipMetadata = null;
            // 
            // k7
            // 
            this.k7.AllowDrop = true;
            this.k7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k7.ForGrid = false;
            this.k7.LabelText = "62";
            this.k7.LabelVisible = true;
            this.k7.Location = new System.Drawing.Point(408, 174);
            this.k7.Metadata = null;
            this.k7.Name = "k7";
            this.k7.ParameterText = null;
            this.k7.Size = new System.Drawing.Size(49, 35);
            this.k7.TabIndex = 48;
            this.k7.Tag = "7";
            this.k7.ToolTipMetadata = null;
            // 
            // k6
            // 
            this.k6.AllowDrop = true;
            this.k6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k6.ForGrid = false;
            this.k6.LabelText = "62";
            this.k6.LabelVisible = true;
            this.k6.Location = new System.Drawing.Point(358, 174);
            this.k6.Metadata = null;
            this.k6.Name = "k6";
            this.k6.ParameterText = null;
            this.k6.Size = new System.Drawing.Size(49, 35);
            this.k6.TabIndex = 47;
            this.k6.Tag = "6";
            this.k6.ToolTipMetadata = null;
            // 
            // k5
            // 
            this.k5.AllowDrop = true;
            this.k5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k5.ForGrid = false;
            this.k5.LabelText = "62";
            this.k5.LabelVisible = true;
            this.k5.Location = new System.Drawing.Point(308, 174);
            this.k5.Metadata = null;
            this.k5.Name = "k5";
            this.k5.ParameterText = null;
            this.k5.Size = new System.Drawing.Size(49, 35);
            this.k5.TabIndex = 46;
            this.k5.Tag = "5";
            this.k5.ToolTipMetadata = null;
            // 
            // k4
            // 
            this.k4.AllowDrop = true;
            this.k4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k4.ForGrid = false;
            this.k4.LabelText = "62";
            this.k4.LabelVisible = true;
            this.k4.Location = new System.Drawing.Point(458, 136);
            this.k4.Metadata = null;
            this.k4.Name = "k4";
            this.k4.ParameterText = null;
            this.k4.Size = new System.Drawing.Size(49, 35);
            this.k4.TabIndex = 45;
            this.k4.Tag = "4";
            this.k4.ToolTipMetadata = null;
            // 
            // k3
            // 
            this.k3.AllowDrop = true;
            this.k3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k3.ForGrid = false;
            this.k3.LabelText = "62";
            this.k3.LabelVisible = true;
            this.k3.Location = new System.Drawing.Point(408, 136);
            this.k3.Metadata = null;
            this.k3.Name = "k3";
            this.k3.ParameterText = null;
            this.k3.Size = new System.Drawing.Size(49, 35);
            this.k3.TabIndex = 44;
            this.k3.Tag = "3";
            this.k3.ToolTipMetadata = null;
            // 
            // k2
            // 
            this.k2.AllowDrop = true;
            this.k2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k2.ForGrid = false;
            this.k2.LabelText = "62";
            this.k2.LabelVisible = true;
            this.k2.Location = new System.Drawing.Point(358, 136);
            this.k2.Metadata = null;
            this.k2.Name = "k2";
            this.k2.ParameterText = null;
            this.k2.Size = new System.Drawing.Size(49, 35);
            this.k2.TabIndex = 43;
            this.k2.Tag = "2";
            this.k2.ToolTipMetadata = null;
            // 
            // k1
            // 
            this.k1.AllowDrop = true;
            this.k1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k1.ForGrid = false;
            this.k1.LabelText = "62";
            this.k1.LabelVisible = true;
            this.k1.Location = new System.Drawing.Point(308, 136);
            this.k1.Metadata = null;
            this.k1.Name = "k1";
            this.k1.ParameterText = null;
            this.k1.Size = new System.Drawing.Size(49, 35);
            this.k1.TabIndex = 42;
            this.k1.Tag = "1";
            this.k1.ToolTipMetadata = null;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(212, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(90, 112);
            this.panel1.TabIndex = 82;
            // 
            // KeyPatternATT_15Screen
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.k12);
            this.Controls.Add(this.k11);
            this.Controls.Add(this.k10);
            this.Controls.Add(this.k9);
            this.Controls.Add(this.k8);
            this.Controls.Add(this.k7);
            this.Controls.Add(this.k6);
            this.Controls.Add(this.k5);
            this.Controls.Add(this.k4);
            this.Controls.Add(this.k3);
            this.Controls.Add(this.k2);
            this.Controls.Add(this.k1);
            this.Controls.Add(this.k40);
            this.Controls.Add(this.k39);
            this.Controls.Add(this.k38);
            this.Controls.Add(this.k37);
            this.Controls.Add(this.k36);
            this.Controls.Add(this.k35);
            this.Controls.Add(this.k34);
            this.Controls.Add(this.k33);
            this.Controls.Add(this.k32);
            this.Controls.Add(this.k31);
            this.Controls.Add(this.k30);
            this.Controls.Add(this.k29);
            this.Controls.Add(this.k78);
            this.Controls.Add(this.k77);
            this.Controls.Add(this.k76);
            this.Controls.Add(this.k75);
            this.Controls.Add(this.k74);
            this.Controls.Add(this.k73);
            this.Controls.Add(this.k72);
            this.Controls.Add(this.k71);
            this.Controls.Add(this.k70);
            this.Controls.Add(this.k69);
            this.Controls.Add(this.k68);
            this.Controls.Add(this.k67);
            this.Controls.Add(this.k66);
            this.Controls.Add(this.k65);
            this.Controls.Add(this.k64);
            this.Controls.Add(this.k63);
            this.Controls.Add(this.k62);
            this.Controls.Add(this.k61);
            this.Controls.Add(this.k60);
            this.Controls.Add(this.k59);
            this.Controls.Add(this.k58);
            this.Controls.Add(this.k57);
            this.Controls.Add(this.k56);
            this.Controls.Add(this.k55);
            this.Controls.Add(this.k54);
            this.Controls.Add(this.k53);
            this.Controls.Add(this.k52);
            this.Controls.Add(this.k51);
            this.Controls.Add(this.k50);
            this.Controls.Add(this.k49);
            this.Name = "KeyPatternATT_15Screen";
            this.Size = new System.Drawing.Size(536, 456);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs once from the constructor; a second call would throw ArgumentException, because
		/// Hashtable.Add rejects a key that is already present.
		/// </summary>
		private void createPatternDefaults()
		{
			createATT();
		}

		/// <summary>
		/// Adds 56 entries: keys 1 to 8 as trunk group keys with "OPT"; keys 11, 12 and 25 to 40 as
		/// single-feature keys with "0", except key 28 ("ALL") and key 38 ("47"); and keys 49 to 78
		/// as direct station signaling keys whose parameter is the key number minus 46, so key 49
		/// gives "3" and key 78 gives "32". Keys are boxed ints, so a lookup with the string form
		/// of a Tag would not find them.
		/// </summary>
		private void createATT()
		{
			/* 1 */
			hashATT.Add(1, new string[]{ "Trunk Group Key", "OPT" });

			/* 2 */
			hashATT.Add(2, new string[]{ "Trunk Group Key", "OPT" });

			/* 3 */
			hashATT.Add(3, new string[]{ "Trunk Group Key", "OPT" });

			/* 4 */
			hashATT.Add(4, new string[]{ "Trunk Group Key", "OPT" });

			/* 5 */
			hashATT.Add(5, new string[]{ "Trunk Group Key", "OPT" });

			/* 6 */
			hashATT.Add(6, new string[]{ "Trunk Group Key", "OPT" });

			/* 7 */
			hashATT.Add(7, new string[]{ "Trunk Group Key", "OPT" });

			/* 8 */
			hashATT.Add(8, new string[]{ "Trunk Group Key", "OPT" });

			/* 11 */
			hashATT.Add(11, new string[]{ "Abandoned Call/CID at Trunk Group (Flexible)", "0" });

			/* 12 */
			hashATT.Add(12, new string[]{ "Abandon Call Delete", "0" });

			/* 25 */
			hashATT.Add(25, new string[]{ "Attendant Answering Key", "0" });

			/* 26 */
			hashATT.Add(26, new string[]{ "Connect Key", "0" });

			/* 27 */
			hashATT.Add(27, new string[]{ "Release Key", "0" });

			/* 28 */
			hashATT.Add(28, new string[]{ "Paging Group Key", "ALL" });

			/* 29 */
			hashATT.Add(29, new string[]{ "Night Change Key", "0" });

			/* 30 */
			hashATT.Add(30, new string[]{ "Silent Key", "0" });

			/* 31 */
			hashATT.Add(31, new string[]{ "Forward Key", "0" });

			/* 32 */
			hashATT.Add(32, new string[]{ "Feature Operation Key", "0" });

			/* 33 */
			hashATT.Add(33, new string[]{ "Call Park Key", "0" });

			/* 34 */
			hashATT.Add(34, new string[]{ "Busy Override Key", "0" });

			/* 35 */
			hashATT.Add(35, new string[]{ "E911 Display Clear", "0" });

			/* 36 */
			hashATT.Add(36, new string[]{ "Conference/Barge-In Key", "0" });

			/* 37 */
			hashATT.Add(37, new string[]{ "Recall Termination Key", "0" });

			/* 38 */
			hashATT.Add(38, new string[]{ "VM Access/Transfer", "47" });

			/* 39 */
			hashATT.Add(39, new string[]{ "Operator Call Termination Key", "0" });

			/* 40 */
			hashATT.Add(40, new string[]{ "Hold/Do Not Disturb Key", "0" });

			/* 49 */
			hashATT.Add(49, new string[]{ "Direct Station Signaling Key", "3" });

			/* 50 */
			hashATT.Add(50, new string[]{ "Direct Station Signaling Key", "4" });

			/* 51 */
			hashATT.Add(51, new string[]{ "Direct Station Signaling Key", "5" });

			/* 52 */
			hashATT.Add(52, new string[]{ "Direct Station Signaling Key", "6" });

			/* 53 */
			hashATT.Add(53, new string[]{ "Direct Station Signaling Key", "7" });

			/* 54 */
			hashATT.Add(54, new string[]{ "Direct Station Signaling Key", "8" });

			/* 55 */
			hashATT.Add(55, new string[]{ "Direct Station Signaling Key", "9" });

			/* 56 */
			hashATT.Add(56, new string[]{ "Direct Station Signaling Key", "10" });

			/* 57 */
			hashATT.Add(57, new string[]{ "Direct Station Signaling Key", "11" });

			/* 58 */
			hashATT.Add(58, new string[]{ "Direct Station Signaling Key", "12" });

			/* 59 */
			hashATT.Add(59, new string[]{ "Direct Station Signaling Key", "13" });

			/* 60 */
			hashATT.Add(60, new string[]{ "Direct Station Signaling Key", "14" });

			/* 61 */
			hashATT.Add(61, new string[]{ "Direct Station Signaling Key", "15" });

			/* 62 */
			hashATT.Add(62, new string[]{ "Direct Station Signaling Key", "16" });

			/* 63 */
			hashATT.Add(63, new string[]{ "Direct Station Signaling Key", "17" });

			/* 64 */
			hashATT.Add(64, new string[]{ "Direct Station Signaling Key", "18" });

			/* 65 */
			hashATT.Add(65, new string[]{ "Direct Station Signaling Key", "19" });

			/* 66 */
			hashATT.Add(66, new string[]{ "Direct Station Signaling Key", "20" });

			/* 67 */
			hashATT.Add(67, new string[]{ "Direct Station Signaling Key", "21" });

			/* 68 */
			hashATT.Add(68, new string[]{ "Direct Station Signaling Key", "22" });

			/* 69 */
			hashATT.Add(69, new string[]{ "Direct Station Signaling Key", "23" });

			/* 70 */
			hashATT.Add(70, new string[]{ "Direct Station Signaling Key", "24" });

			/* 71 */
			hashATT.Add(71, new string[]{ "Direct Station Signaling Key", "25" });

			/* 72 */
			hashATT.Add(72, new string[]{ "Direct Station Signaling Key", "26" });

			/* 73 */
			hashATT.Add(73, new string[]{ "Direct Station Signaling Key", "27" });

			/* 74 */
			hashATT.Add(74, new string[]{ "Direct Station Signaling Key", "28" });

			/* 75 */
			hashATT.Add(75, new string[]{ "Direct Station Signaling Key", "29" });

			/* 76 */
			hashATT.Add(76, new string[]{ "Direct Station Signaling Key", "30" });

			/* 77 */
			hashATT.Add(77, new string[]{ "Direct Station Signaling Key", "31" });

			/* 78 */
			hashATT.Add(78, new string[]{ "Direct Station Signaling Key", "32" });
		}
	}
}
