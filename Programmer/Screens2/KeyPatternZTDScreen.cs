/*
 * Presents a key-pattern editing screen with 34 numbered key boxes and two heading labels, and
 * supplies the built-in default key assignments the base screen can offer for it. The constructor
 * builds the controls first and then fills three Hashtables once. Each table maps a key number
 * from 1 to 36 to a two-string array holding a key function name and its parameter.
 * GetDefaultKeyPatternNames chooses which default names to offer from the database's major
 * version, and GetDefaultKeyPattern turns one of those names back into its table. The tables are
 * handed out by reference, so every caller shares them with this screen.
 */
namespace Programmer.Screens2 {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using Pelbetro.DB;
    using Programmer.Controls;
    
    
    /// <summary>
    /// Overrides the template screen's hooks for default patterns and label controls. The layout
    /// itself is built entirely in InitializeComponent.
    /// </summary>
    public class KeyPatternZTDScreen : KeyPatternTemplateScreen {
        
        /// <summary>
        /// k29, k26, k27 and k28 form a single column near x=88 below the grid, from y=293 down to
        /// y=401. They take the last four tab stops in that order, 30 to 33.
        /// </summary>
        private KeyFieldBox k29;
        
        /// <summary>
        /// k30 to k34 fill the second through sixth columns of the row at y=245, beside k25, and
        /// take tab stops 25 to 29.
        /// </summary>
        private KeyFieldBox k30;
        
        private KeyFieldBox k31;
        
        private KeyFieldBox k32;
        
        private KeyFieldBox k33;
        
        private KeyFieldBox k34;
        
        /// <summary>
        /// k01 to k24 form a six-column grid, with columns at x=24, 75, 126, 177, 228 and 279 and
        /// rows at y=93, 131, 169 and 207. Tab order runs left to right, row by row, from k01 at 0
        /// to k24 at 23, while the declarations here list each row right to left.
        /// </summary>
        private KeyFieldBox k06;
        
        private KeyFieldBox k05;
        
        private KeyFieldBox k04;
        
        private KeyFieldBox k03;
        
        private KeyFieldBox k02;
        
        /// <summary>
        /// Every box carries its key number as a string in Tag, without the leading zero of its
        /// field name; for example k01 has Tag "1" and k06 has Tag "6".
        /// </summary>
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
        /// k25 starts the row at y=245 in the first column and is tab stop 24, which places it
        /// between the grid and k30.
        /// </summary>
        private KeyFieldBox k25;
        
        private KeyFieldBox k28;
        
        private KeyFieldBox k27;
        
        private KeyFieldBox k26;
        
        /// <summary>
        /// Container released by Dispose when disposing is true and the field is not null.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Second heading, at y=44, with Tag "Param" and text "ZTD". GetLabelControls returns it
        /// second.
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// First heading, at y=22, with Tag "Name". GetLabelControls returns it first.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Default offered under the name "ZT-D". The argument 34 is only an initial capacity:
        /// createZTD adds 36 entries and the Hashtable grows as needed.
        /// </summary>
        private Hashtable hashZTD = new Hashtable(34);
        /// <summary>
        /// Default offered under the name "ZT-S". It is filled by createZTS with 36 entries.
        /// </summary>
        private Hashtable hashZTS = new Hashtable(34);
        /// <summary>
        /// Default offered under the name "VS ZT-D". It is filled by createVSZTD with 36 entries.
        /// </summary>
        private Hashtable hashVSZTD = new Hashtable(34);
        
        /// <summary>
        /// Builds the controls, then fills the three default tables. This is the only place the
        /// tables are filled, which matters because Hashtable.Add throws ArgumentException on a key
        /// already present, so filling them a second time would fail.
        /// </summary>
        public KeyPatternZTDScreen() {
            this.InitializeComponent();
            this.createPatternDefaults();
        }
        
        /// <summary>
        /// Offers two default names chosen by the database's major version. Example: a database
        /// whose Metadata.Version.Major is 2 gets "VS ZT-D" and "ZT-S"; major 1, 3 or any other
        /// value gets "ZT-D" and "ZT-S". A null database throws NullReferenceException before any
        /// array is built.
        /// </summary>
        public override string[] GetDefaultKeyPatternNames(Database database) {
            if ((database.Metadata.Version.Major == 2)) {
                string[] array1 = new string[2];
                array1[0] = "VS ZT-D";
                array1[1] = "ZT-S";
                return array1;
            }
            // ZT-S appears in both lists, so only the first name depends on the version.
            string[] array = new string[2];
            array[0] = "ZT-D";
            array[1] = "ZT-S";
            return array;
        }
        
        /// <summary>
        /// Maps a name from GetDefaultKeyPatternNames to its table using C# string equality, which
        /// is ordinal and case-sensitive, so "zt-d" or "ZT-D " match nothing. All three names
        /// resolve whatever the database version, because no version check is made here.
        /// </summary>
        public override Hashtable GetDefaultKeyPattern(string defaultName) {
            string str;
            str = defaultName;
            // A null name skips every comparison and falls through to the null return, as does any
            // unknown name.
            if ((str != null)) {
                if ((str == "ZT-D")) {
                    // Returns the field itself, not a copy. A caller that edits this table changes
                    // the default the screen hands out on every later call.
                    return this.hashZTD;
                }
                if ((str == "ZT-S")) {
                    return this.hashZTS;
                }
                if ((str == "VS ZT-D")) {
                    return this.hashVSZTD;
                }
            }
            // Callers must handle null for names that match none of the three tables.
            return null;
        }
        
        /// <summary>
        /// Returns the two heading labels in a fixed order, label1 (Tag "Name") first and label2
        /// (Tag "Param") second. A new array is built on each call, but its elements are the live
        /// controls on this screen.
        /// </summary>
        public override System.Windows.Forms.Control[] GetLabelControls() {
            System.Windows.Forms.Control[] controlArray = new System.Windows.Forms.Control[2];
            controlArray[0] = this.label1;
            controlArray[1] = this.label2;
            return controlArray;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose (disposing true). On the
            // finalizer path, other managed objects are left alone.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            // The base call runs on both paths, so the base class always gets to do its own
            // cleanup.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates the 34 key boxes and two labels. Every box gets the same styling (ControlLight
        /// background, 49x35 size, drop allowed, label width 120), while position, tab index and
        /// Tag differ per box. All controls are added between SuspendLayout and
        /// ResumeLayout(false), so no layout pass runs for each property change. The background
        /// image is read from the resources for this type, and the screen is sized 504x464.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternZTDScreen));
            this.k29 = new KeyFieldBox();
            this.k30 = new KeyFieldBox();
            this.k31 = new KeyFieldBox();
            this.k32 = new KeyFieldBox();
            this.k33 = new KeyFieldBox();
            this.k34 = new KeyFieldBox();
            this.k06 = new KeyFieldBox();
            this.k05 = new KeyFieldBox();
            this.k04 = new KeyFieldBox();
            this.k03 = new KeyFieldBox();
            this.k02 = new KeyFieldBox();
            this.k01 = new KeyFieldBox();
            this.k12 = new KeyFieldBox();
            this.k11 = new KeyFieldBox();
            this.k10 = new KeyFieldBox();
            this.k09 = new KeyFieldBox();
            this.k08 = new KeyFieldBox();
            this.k07 = new KeyFieldBox();
            this.k18 = new KeyFieldBox();
            this.k17 = new KeyFieldBox();
            this.k16 = new KeyFieldBox();
            this.k15 = new KeyFieldBox();
            this.k14 = new KeyFieldBox();
            this.k13 = new KeyFieldBox();
            this.k24 = new KeyFieldBox();
            this.k23 = new KeyFieldBox();
            this.k22 = new KeyFieldBox();
            this.k21 = new KeyFieldBox();
            this.k20 = new KeyFieldBox();
            this.k19 = new KeyFieldBox();
            this.k28 = new KeyFieldBox();
            this.k27 = new KeyFieldBox();
            this.k26 = new KeyFieldBox();
            this.k25 = new KeyFieldBox();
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
            this.k29.Location = new System.Drawing.Point(88, 293);
            this.k29.Name = "k29";
            this.k29.ParameterText = ((string)(null));
            this.k29.Size = new System.Drawing.Size(49, 35);
            this.k29.TabIndex = 30;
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
            this.k30.Location = new System.Drawing.Point(75, 245);
            this.k30.Name = "k30";
            this.k30.ParameterText = ((string)(null));
            this.k30.Size = new System.Drawing.Size(49, 35);
            this.k30.TabIndex = 25;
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
            this.k31.Location = new System.Drawing.Point(126, 245);
            this.k31.Name = "k31";
            this.k31.ParameterText = ((string)(null));
            this.k31.Size = new System.Drawing.Size(49, 35);
            this.k31.TabIndex = 26;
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
            this.k32.Location = new System.Drawing.Point(177, 245);
            this.k32.Name = "k32";
            this.k32.ParameterText = ((string)(null));
            this.k32.Size = new System.Drawing.Size(49, 35);
            this.k32.TabIndex = 27;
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
            this.k33.Location = new System.Drawing.Point(228, 245);
            this.k33.Name = "k33";
            this.k33.ParameterText = ((string)(null));
            this.k33.Size = new System.Drawing.Size(49, 35);
            this.k33.TabIndex = 28;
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
            this.k34.Location = new System.Drawing.Point(279, 245);
            this.k34.Name = "k34";
            this.k34.ParameterText = ((string)(null));
            this.k34.Size = new System.Drawing.Size(49, 35);
            this.k34.TabIndex = 29;
            this.k34.Tag = "34";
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
            this.k06.Location = new System.Drawing.Point(279, 93);
            this.k06.Name = "k06";
            this.k06.ParameterText = ((string)(null));
            this.k06.Size = new System.Drawing.Size(49, 35);
            this.k06.TabIndex = 5;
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
            this.k05.Location = new System.Drawing.Point(228, 93);
            this.k05.Name = "k05";
            this.k05.ParameterText = ((string)(null));
            this.k05.Size = new System.Drawing.Size(49, 35);
            this.k05.TabIndex = 4;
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
            this.k04.Location = new System.Drawing.Point(177, 93);
            this.k04.Name = "k04";
            this.k04.ParameterText = ((string)(null));
            this.k04.Size = new System.Drawing.Size(49, 35);
            this.k04.TabIndex = 3;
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
            this.k03.Location = new System.Drawing.Point(126, 93);
            this.k03.Name = "k03";
            this.k03.ParameterText = ((string)(null));
            this.k03.Size = new System.Drawing.Size(49, 35);
            this.k03.TabIndex = 2;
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
            this.k02.Location = new System.Drawing.Point(75, 93);
            this.k02.Name = "k02";
            this.k02.ParameterText = ((string)(null));
            this.k02.Size = new System.Drawing.Size(49, 35);
            this.k02.TabIndex = 1;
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
            this.k01.Location = new System.Drawing.Point(24, 93);
            this.k01.Name = "k01";
            this.k01.ParameterText = ((string)(null));
            this.k01.Size = new System.Drawing.Size(49, 35);
            this.k01.TabIndex = 0;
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
            this.k12.Location = new System.Drawing.Point(279, 131);
            this.k12.Name = "k12";
            this.k12.ParameterText = ((string)(null));
            this.k12.Size = new System.Drawing.Size(49, 35);
            this.k12.TabIndex = 11;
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
            this.k11.Location = new System.Drawing.Point(228, 131);
            this.k11.Name = "k11";
            this.k11.ParameterText = ((string)(null));
            this.k11.Size = new System.Drawing.Size(49, 35);
            this.k11.TabIndex = 10;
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
            this.k10.Location = new System.Drawing.Point(177, 131);
            this.k10.Name = "k10";
            this.k10.ParameterText = ((string)(null));
            this.k10.Size = new System.Drawing.Size(49, 35);
            this.k10.TabIndex = 9;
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
            this.k09.Location = new System.Drawing.Point(126, 131);
            this.k09.Name = "k09";
            this.k09.ParameterText = ((string)(null));
            this.k09.Size = new System.Drawing.Size(49, 35);
            this.k09.TabIndex = 8;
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
            this.k08.Location = new System.Drawing.Point(75, 131);
            this.k08.Name = "k08";
            this.k08.ParameterText = ((string)(null));
            this.k08.Size = new System.Drawing.Size(49, 35);
            this.k08.TabIndex = 7;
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
            this.k07.Location = new System.Drawing.Point(24, 131);
            this.k07.Name = "k07";
            this.k07.ParameterText = ((string)(null));
            this.k07.Size = new System.Drawing.Size(49, 35);
            this.k07.TabIndex = 6;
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
            this.k18.Location = new System.Drawing.Point(279, 169);
            this.k18.Name = "k18";
            this.k18.ParameterText = ((string)(null));
            this.k18.Size = new System.Drawing.Size(49, 35);
            this.k18.TabIndex = 17;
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
            this.k17.Location = new System.Drawing.Point(228, 169);
            this.k17.Name = "k17";
            this.k17.ParameterText = ((string)(null));
            this.k17.Size = new System.Drawing.Size(49, 35);
            this.k17.TabIndex = 16;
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
            this.k16.Location = new System.Drawing.Point(177, 169);
            this.k16.Name = "k16";
            this.k16.ParameterText = ((string)(null));
            this.k16.Size = new System.Drawing.Size(49, 35);
            this.k16.TabIndex = 15;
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
            this.k15.Location = new System.Drawing.Point(126, 169);
            this.k15.Name = "k15";
            this.k15.ParameterText = ((string)(null));
            this.k15.Size = new System.Drawing.Size(49, 35);
            this.k15.TabIndex = 14;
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
            this.k14.Location = new System.Drawing.Point(75, 169);
            this.k14.Name = "k14";
            this.k14.ParameterText = ((string)(null));
            this.k14.Size = new System.Drawing.Size(49, 35);
            this.k14.TabIndex = 13;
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
            this.k13.Location = new System.Drawing.Point(24, 169);
            this.k13.Name = "k13";
            this.k13.ParameterText = ((string)(null));
            this.k13.Size = new System.Drawing.Size(49, 35);
            this.k13.TabIndex = 12;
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
            this.k24.Location = new System.Drawing.Point(279, 207);
            this.k24.Name = "k24";
            this.k24.ParameterText = ((string)(null));
            this.k24.Size = new System.Drawing.Size(49, 35);
            this.k24.TabIndex = 23;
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
            this.k23.Location = new System.Drawing.Point(228, 207);
            this.k23.Name = "k23";
            this.k23.ParameterText = ((string)(null));
            this.k23.Size = new System.Drawing.Size(49, 35);
            this.k23.TabIndex = 22;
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
            this.k22.Location = new System.Drawing.Point(177, 207);
            this.k22.Name = "k22";
            this.k22.ParameterText = ((string)(null));
            this.k22.Size = new System.Drawing.Size(49, 35);
            this.k22.TabIndex = 21;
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
            this.k21.Location = new System.Drawing.Point(126, 207);
            this.k21.Name = "k21";
            this.k21.ParameterText = ((string)(null));
            this.k21.Size = new System.Drawing.Size(49, 35);
            this.k21.TabIndex = 20;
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
            this.k20.Location = new System.Drawing.Point(75, 207);
            this.k20.Name = "k20";
            this.k20.ParameterText = ((string)(null));
            this.k20.Size = new System.Drawing.Size(49, 35);
            this.k20.TabIndex = 19;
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
            this.k19.Location = new System.Drawing.Point(24, 207);
            this.k19.Name = "k19";
            this.k19.ParameterText = ((string)(null));
            this.k19.Size = new System.Drawing.Size(49, 35);
            this.k19.TabIndex = 18;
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
            this.k28.Location = new System.Drawing.Point(87, 401);
            this.k28.Name = "k28";
            this.k28.ParameterText = ((string)(null));
            this.k28.Size = new System.Drawing.Size(49, 35);
            this.k28.TabIndex = 33;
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
            this.k27.Location = new System.Drawing.Point(88, 365);
            this.k27.Name = "k27";
            this.k27.ParameterText = ((string)(null));
            this.k27.Size = new System.Drawing.Size(49, 35);
            this.k27.TabIndex = 32;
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
            this.k26.Location = new System.Drawing.Point(88, 329);
            this.k26.Name = "k26";
            this.k26.ParameterText = ((string)(null));
            this.k26.Size = new System.Drawing.Size(49, 35);
            this.k26.TabIndex = 31;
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
            this.k25.Location = new System.Drawing.Point(24, 245);
            this.k25.Name = "k25";
            this.k25.ParameterText = ((string)(null));
            this.k25.Size = new System.Drawing.Size(49, 35);
            this.k25.TabIndex = 24;
            this.k25.Tag = "25";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(168)))), ((int)(((byte)(124)))));
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(310, 24);
            this.label2.TabIndex = 39;
            this.label2.Tag = "Param";
            this.label2.Text = "ZTD";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(168)))), ((int)(((byte)(124)))));
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(310, 23);
            this.label1.TabIndex = 38;
            this.label1.Tag = "Name";
            this.label1.Text = "TALVOLIA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KeyPatternZTDScreen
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
            this.Controls.Add(this.k34);
            this.Controls.Add(this.k33);
            this.Controls.Add(this.k32);
            this.Controls.Add(this.k31);
            this.Controls.Add(this.k30);
            this.Controls.Add(this.k29);
            this.Name = "KeyPatternZTDScreen";
            this.Size = new System.Drawing.Size(504, 464);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Fills each default table once. The order of the three calls does not matter because the
        /// tables are independent.
        /// </summary>
        private void createPatternDefaults() {
            this.createZTD();
            this.createZTS();
            this.createVSZTD();
        }
        
        /// <summary>
        /// Fills the ZT-D table in three bands. Keys 1 to 24 are CO Line Keys whose parameter
        /// equals the key number, keys 25 to 34 are fixed feature keys with parameter "0", and keys
        /// 35 and 36 are None.
        /// </summary>
        private void createZTD() {
            // Each value is a two-element array: the key function name first and its parameter
            // second.
            this.hashZTD.Add(1, new string[] {
                        "CO Line Key",
                        "1"});
            this.hashZTD.Add(2, new string[] {
                        "CO Line Key",
                        "2"});
            this.hashZTD.Add(3, new string[] {
                        "CO Line Key",
                        "3"});
            this.hashZTD.Add(4, new string[] {
                        "CO Line Key",
                        "4"});
            this.hashZTD.Add(5, new string[] {
                        "CO Line Key",
                        "5"});
            this.hashZTD.Add(6, new string[] {
                        "CO Line Key",
                        "6"});
            this.hashZTD.Add(7, new string[] {
                        "CO Line Key",
                        "7"});
            this.hashZTD.Add(8, new string[] {
                        "CO Line Key",
                        "8"});
            this.hashZTD.Add(9, new string[] {
                        "CO Line Key",
                        "9"});
            this.hashZTD.Add(10, new string[] {
                        "CO Line Key",
                        "10"});
            this.hashZTD.Add(11, new string[] {
                        "CO Line Key",
                        "11"});
            this.hashZTD.Add(12, new string[] {
                        "CO Line Key",
                        "12"});
            this.hashZTD.Add(13, new string[] {
                        "CO Line Key",
                        "13"});
            this.hashZTD.Add(14, new string[] {
                        "CO Line Key",
                        "14"});
            this.hashZTD.Add(15, new string[] {
                        "CO Line Key",
                        "15"});
            this.hashZTD.Add(16, new string[] {
                        "CO Line Key",
                        "16"});
            this.hashZTD.Add(17, new string[] {
                        "CO Line Key",
                        "17"});
            this.hashZTD.Add(18, new string[] {
                        "CO Line Key",
                        "18"});
            this.hashZTD.Add(19, new string[] {
                        "CO Line Key",
                        "19"});
            this.hashZTD.Add(20, new string[] {
                        "CO Line Key",
                        "20"});
            this.hashZTD.Add(21, new string[] {
                        "CO Line Key",
                        "21"});
            this.hashZTD.Add(22, new string[] {
                        "CO Line Key",
                        "22"});
            this.hashZTD.Add(23, new string[] {
                        "CO Line Key",
                        "23"});
            this.hashZTD.Add(24, new string[] {
                        "CO Line Key",
                        "24"});
            // From key 25 on, every entry has parameter "0". Only the CO line entries carry a
            // meaningful number.
            this.hashZTD.Add(25, new string[] {
                        "Intercom Line termination Key",
                        "0"});
            this.hashZTD.Add(26, new string[] {
                        "Transfer Key",
                        "0"});
            this.hashZTD.Add(27, new string[] {
                        "Feature Operation Key",
                        "0"});
            this.hashZTD.Add(28, new string[] {
                        "Hold/Do Not Disturb Key",
                        "0"});
            this.hashZTD.Add(29, new string[] {
                        "Speaker Key",
                        "0"});
            this.hashZTD.Add(30, new string[] {
                        "Mute Microphone Key",
                        "0"});
            this.hashZTD.Add(31, new string[] {
                        "Forward Key",
                        "0"});
            this.hashZTD.Add(32, new string[] {
                        "Conference/Barge-In Key",
                        "0"});
            this.hashZTD.Add(33, new string[] {
                        "Flash Key (Long)",
                        "0"});
            this.hashZTD.Add(34, new string[] {
                        "Paging All Call(Press Page) Key",
                        "0"});
            // Keys 35 and 36 have no KeyFieldBox on this screen. They are still filled with None,
            // so the table covers 36 keys.
            this.hashZTD.Add(35, new string[] {
                        "None",
                        "0"});
            this.hashZTD.Add(36, new string[] {
                        "None",
                        "0"});
        }
        
        /// <summary>
        /// Fills the ZT-S table. It matches ZT-D except at keys 7 to 24, which become Direct
        /// Station Signaling Keys, and at key 31. Only six CO line keys are assigned.
        /// </summary>
        private void createZTS() {
            this.hashZTS.Add(1, new string[] {
                        "CO Line Key",
                        "1"});
            this.hashZTS.Add(2, new string[] {
                        "CO Line Key",
                        "2"});
            this.hashZTS.Add(3, new string[] {
                        "CO Line Key",
                        "3"});
            this.hashZTS.Add(4, new string[] {
                        "CO Line Key",
                        "4"});
            this.hashZTS.Add(5, new string[] {
                        "CO Line Key",
                        "5"});
            this.hashZTS.Add(6, new string[] {
                        "CO Line Key",
                        "6"});
            // Direct Station Signaling numbering restarts at 1, so the parameter is the key number
            // minus 6: key 7 gives "1" and key 24 gives "18".
            this.hashZTS.Add(7, new string[] {
                        "Direct Station Signaling Key",
                        "1"});
            this.hashZTS.Add(8, new string[] {
                        "Direct Station Signaling Key",
                        "2"});
            this.hashZTS.Add(9, new string[] {
                        "Direct Station Signaling Key",
                        "3"});
            this.hashZTS.Add(10, new string[] {
                        "Direct Station Signaling Key",
                        "4"});
            this.hashZTS.Add(11, new string[] {
                        "Direct Station Signaling Key",
                        "5"});
            this.hashZTS.Add(12, new string[] {
                        "Direct Station Signaling Key",
                        "6"});
            this.hashZTS.Add(13, new string[] {
                        "Direct Station Signaling Key",
                        "7"});
            this.hashZTS.Add(14, new string[] {
                        "Direct Station Signaling Key",
                        "8"});
            this.hashZTS.Add(15, new string[] {
                        "Direct Station Signaling Key",
                        "9"});
            this.hashZTS.Add(16, new string[] {
                        "Direct Station Signaling Key",
                        "10"});
            this.hashZTS.Add(17, new string[] {
                        "Direct Station Signaling Key",
                        "11"});
            this.hashZTS.Add(18, new string[] {
                        "Direct Station Signaling Key",
                        "12"});
            this.hashZTS.Add(19, new string[] {
                        "Direct Station Signaling Key",
                        "13"});
            this.hashZTS.Add(20, new string[] {
                        "Direct Station Signaling Key",
                        "14"});
            this.hashZTS.Add(21, new string[] {
                        "Direct Station Signaling Key",
                        "15"});
            this.hashZTS.Add(22, new string[] {
                        "Direct Station Signaling Key",
                        "16"});
            this.hashZTS.Add(23, new string[] {
                        "Direct Station Signaling Key",
                        "17"});
            this.hashZTS.Add(24, new string[] {
                        "Direct Station Signaling Key",
                        "18"});
            this.hashZTS.Add(25, new string[] {
                        "Intercom Line termination Key",
                        "0"});
            this.hashZTS.Add(26, new string[] {
                        "Transfer Key",
                        "0"});
            this.hashZTS.Add(27, new string[] {
                        "Feature Operation Key",
                        "0"});
            this.hashZTS.Add(28, new string[] {
                        "Hold/Do Not Disturb Key",
                        "0"});
            this.hashZTS.Add(29, new string[] {
                        "Speaker Key",
                        "0"});
            this.hashZTS.Add(30, new string[] {
                        "Mute Microphone Key",
                        "0"});
            // Speed Dial Key here takes the place of the Forward Key that ZT-D and VS ZT-D hold at
            // key 31.
            this.hashZTS.Add(31, new string[] {
                        "Speed Dial Key",
                        "0"});
            this.hashZTS.Add(32, new string[] {
                        "Conference/Barge-In Key",
                        "0"});
            this.hashZTS.Add(33, new string[] {
                        "Flash Key (Long)",
                        "0"});
            this.hashZTS.Add(34, new string[] {
                        "Paging All Call(Press Page) Key",
                        "0"});
            this.hashZTS.Add(35, new string[] {
                        "None",
                        "0"});
            this.hashZTS.Add(36, new string[] {
                        "None",
                        "0"});
        }
        
        /// <summary>
        /// Fills the VS ZT-D table, offered in place of ZT-D for databases whose major version is
        /// 2. It keeps fifteen CO line keys and matches ZT-D from key 25 onward.
        /// </summary>
        private void createVSZTD() {
            this.hashVSZTD.Add(1, new string[] {
                        "CO Line Key",
                        "1"});
            this.hashVSZTD.Add(2, new string[] {
                        "CO Line Key",
                        "2"});
            this.hashVSZTD.Add(3, new string[] {
                        "CO Line Key",
                        "3"});
            this.hashVSZTD.Add(4, new string[] {
                        "CO Line Key",
                        "4"});
            this.hashVSZTD.Add(5, new string[] {
                        "CO Line Key",
                        "5"});
            this.hashVSZTD.Add(6, new string[] {
                        "CO Line Key",
                        "6"});
            this.hashVSZTD.Add(7, new string[] {
                        "CO Line Key",
                        "7"});
            this.hashVSZTD.Add(8, new string[] {
                        "CO Line Key",
                        "8"});
            this.hashVSZTD.Add(9, new string[] {
                        "CO Line Key",
                        "9"});
            this.hashVSZTD.Add(10, new string[] {
                        "CO Line Key",
                        "10"});
            this.hashVSZTD.Add(11, new string[] {
                        "CO Line Key",
                        "11"});
            this.hashVSZTD.Add(12, new string[] {
                        "CO Line Key",
                        "12"});
            this.hashVSZTD.Add(13, new string[] {
                        "CO Line Key",
                        "13"});
            this.hashVSZTD.Add(14, new string[] {
                        "CO Line Key",
                        "14"});
            this.hashVSZTD.Add(15, new string[] {
                        "CO Line Key",
                        "15"});
            // Keys 16 to 24 are set to None with parameter "0" rather than further CO lines, so
            // only keys 1 to 15 carry a CO line number.
            this.hashVSZTD.Add(16, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(17, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(18, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(19, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(20, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(21, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(22, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(23, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(24, new string[] {
                        "None",
                        "0"});
            // From key 25 to key 36, the entries are identical to those in ZT-D, including Forward
            // Key at 31.
            this.hashVSZTD.Add(25, new string[] {
                        "Intercom Line termination Key",
                        "0"});
            this.hashVSZTD.Add(26, new string[] {
                        "Transfer Key",
                        "0"});
            this.hashVSZTD.Add(27, new string[] {
                        "Feature Operation Key",
                        "0"});
            this.hashVSZTD.Add(28, new string[] {
                        "Hold/Do Not Disturb Key",
                        "0"});
            this.hashVSZTD.Add(29, new string[] {
                        "Speaker Key",
                        "0"});
            this.hashVSZTD.Add(30, new string[] {
                        "Mute Microphone Key",
                        "0"});
            this.hashVSZTD.Add(31, new string[] {
                        "Forward Key",
                        "0"});
            this.hashVSZTD.Add(32, new string[] {
                        "Conference/Barge-In Key",
                        "0"});
            this.hashVSZTD.Add(33, new string[] {
                        "Flash Key (Long)",
                        "0"});
            this.hashVSZTD.Add(34, new string[] {
                        "Paging All Call(Press Page) Key",
                        "0"});
            this.hashVSZTD.Add(35, new string[] {
                        "None",
                        "0"});
            this.hashVSZTD.Add(36, new string[] {
                        "None",
                        "0"});
        }
    }
}
