/*
 * A Windows Forms screen that lays out a fixed grid of KeyFieldBox controls and two centred labels
 * over a background image loaded from the class's resources. InitializeComponent creates every
 * control, sets its position, size, tab index and Tag string, and adds it to Controls between
 * SuspendLayout and ResumeLayout. The base template screen gets the two labels through
 * GetLabelControls, and Dispose releases the component container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;
namespace Programmer.Screens5
{
    public class KeyPattern6KTScreen : Programmer.Screens5.KeyPatternTemplateScreen
    {
        /// <summary>
        /// Box positions form groups: three columns at x 24, 124 and 224 for Tags 1 to 6, a left
        /// column at x 24 for Tags 43 to 48 (47 and 48 share a row), and two columns at x 312 and
        /// 361 for Tags 19 to 42.
        /// </summary>
        private Programmer.Controls.KeyFieldBox k06;
        private Programmer.Controls.KeyFieldBox k05;
        private Programmer.Controls.KeyFieldBox k04;
        private Programmer.Controls.KeyFieldBox k03;
        private Programmer.Controls.KeyFieldBox k02;
        private Programmer.Controls.KeyFieldBox k01;
        /// <summary>
        /// Dispose only calls Dispose on this container when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Programmer.Controls.KeyFieldBox k48;
        private Programmer.Controls.KeyFieldBox k47;
        private Programmer.Controls.KeyFieldBox k46;
        private Programmer.Controls.KeyFieldBox k45;
        private Programmer.Controls.KeyFieldBox k44;
        private Programmer.Controls.KeyFieldBox k42;
        private Programmer.Controls.KeyFieldBox k41;
        private Programmer.Controls.KeyFieldBox k40;
        private Programmer.Controls.KeyFieldBox k39;
        private Programmer.Controls.KeyFieldBox k38;
        private Programmer.Controls.KeyFieldBox k37;
        private Programmer.Controls.KeyFieldBox k36;
        private Programmer.Controls.KeyFieldBox k35;
        private Programmer.Controls.KeyFieldBox k34;
        /// <summary>
        /// The key number is in the Tag, not the field name: k250, k260, k270 and k280 carry Tags
        /// "25" to "28".
        /// </summary>
        private Programmer.Controls.KeyFieldBox k260;
        private Programmer.Controls.KeyFieldBox k33;
        private Programmer.Controls.KeyFieldBox k250;
        private Programmer.Controls.KeyFieldBox k32;
        private Programmer.Controls.KeyFieldBox k24;
        private Programmer.Controls.KeyFieldBox k31;
        private Programmer.Controls.KeyFieldBox k23;
        private Programmer.Controls.KeyFieldBox k30;
        private Programmer.Controls.KeyFieldBox k22;
        private Programmer.Controls.KeyFieldBox k29;
        private Programmer.Controls.KeyFieldBox k21;
        private Programmer.Controls.KeyFieldBox k280;
        private Programmer.Controls.KeyFieldBox k20;
        private Programmer.Controls.KeyFieldBox k270;
        private Programmer.Controls.KeyFieldBox k19;
        private Programmer.Controls.KeyFieldBox keyFieldBox1;
        private Programmer.Controls.KeyFieldBox keyFieldBox2;
        private Programmer.Controls.KeyFieldBox keyFieldBox3;
        private Programmer.Controls.KeyFieldBox k43;
        public KeyPattern6KTScreen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns label1 (Tag "Name") and then label2 (Tag "Param"), always in that order.
        /// </summary>
        public override System.Windows.Forms.Control[] GetLabelControls()
        {
            return new System.Windows.Forms.Control[] { this.label1, this.label2 };
        }
        /// <summary> Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Programmer.Screens5.KeyPattern6KTScreen));
            this.k06 = new Programmer.Controls.KeyFieldBox();
            this.k05 = new Programmer.Controls.KeyFieldBox();
            this.k04 = new Programmer.Controls.KeyFieldBox();
            this.k03 = new Programmer.Controls.KeyFieldBox();
            this.k02 = new Programmer.Controls.KeyFieldBox();
            this.k01 = new Programmer.Controls.KeyFieldBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.k48 = new Programmer.Controls.KeyFieldBox();
            this.k47 = new Programmer.Controls.KeyFieldBox();
            this.k46 = new Programmer.Controls.KeyFieldBox();
            this.k45 = new Programmer.Controls.KeyFieldBox();
            this.k44 = new Programmer.Controls.KeyFieldBox();
            this.k43 = new Programmer.Controls.KeyFieldBox();
            this.k42 = new Programmer.Controls.KeyFieldBox();
            this.k41 = new Programmer.Controls.KeyFieldBox();
            this.k40 = new Programmer.Controls.KeyFieldBox();
            this.k39 = new Programmer.Controls.KeyFieldBox();
            this.k38 = new Programmer.Controls.KeyFieldBox();
            this.k37 = new Programmer.Controls.KeyFieldBox();
            this.k36 = new Programmer.Controls.KeyFieldBox();
            this.k35 = new Programmer.Controls.KeyFieldBox();
            this.k34 = new Programmer.Controls.KeyFieldBox();
            this.k260 = new Programmer.Controls.KeyFieldBox();
            this.k33 = new Programmer.Controls.KeyFieldBox();
            this.k250 = new Programmer.Controls.KeyFieldBox();
            this.k32 = new Programmer.Controls.KeyFieldBox();
            this.k24 = new Programmer.Controls.KeyFieldBox();
            this.k31 = new Programmer.Controls.KeyFieldBox();
            this.k23 = new Programmer.Controls.KeyFieldBox();
            this.k30 = new Programmer.Controls.KeyFieldBox();
            this.k22 = new Programmer.Controls.KeyFieldBox();
            this.k29 = new Programmer.Controls.KeyFieldBox();
            this.k21 = new Programmer.Controls.KeyFieldBox();
            this.k280 = new Programmer.Controls.KeyFieldBox();
            this.k20 = new Programmer.Controls.KeyFieldBox();
            this.k270 = new Programmer.Controls.KeyFieldBox();
            this.k19 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox1 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox2 = new Programmer.Controls.KeyFieldBox();
            this.keyFieldBox3 = new Programmer.Controls.KeyFieldBox();
            this.SuspendLayout();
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
            this.k06.Location = new System.Drawing.Point(224, 160);
            this.k06.Name = "k06";
            this.k06.ParameterText = null;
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
            this.k05.Location = new System.Drawing.Point(124, 160);
            this.k05.Name = "k05";
            this.k05.ParameterText = null;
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
            this.k04.Location = new System.Drawing.Point(24, 160);
            this.k04.Name = "k04";
            this.k04.ParameterText = null;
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
            this.k03.Location = new System.Drawing.Point(224, 112);
            this.k03.Name = "k03";
            this.k03.ParameterText = null;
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
            this.k02.Location = new System.Drawing.Point(124, 112);
            this.k02.Name = "k02";
            this.k02.ParameterText = null;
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
            this.k01.Location = new System.Drawing.Point(24, 112);
            this.k01.Name = "k01";
            this.k01.ParameterText = null;
            this.k01.Size = new System.Drawing.Size(49, 35);
            this.k01.TabIndex = 0;
            this.k01.Tag = "1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 14);
            this.label1.TabIndex = 36;
            this.label1.Tag = "Name";
            this.label1.Text = "Beltrónica";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 14);
            this.label2.TabIndex = 37;
            this.label2.Tag = "Param";
            this.label2.Text = "6-KT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k48
            // 
            this.k48.AllowDrop = true;
            this.k48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k48.BoxEnabled = true;
            this.k48.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k48.LabelEnabled = true;
            this.k48.LabelText = "62";
            this.k48.LabelVisible = true;
            this.k48.LabelWidth = 120;
            this.k48.Location = new System.Drawing.Point(224, 400);
            this.k48.Name = "k48";
            this.k48.ParameterText = null;
            this.k48.Size = new System.Drawing.Size(49, 35);
            this.k48.TabIndex = 11;
            this.k48.Tag = "48";
            // 
            // k47
            // 
            this.k47.AllowDrop = true;
            this.k47.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k47.BoxEnabled = true;
            this.k47.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k47.LabelEnabled = true;
            this.k47.LabelText = "62";
            this.k47.LabelVisible = true;
            this.k47.LabelWidth = 120;
            this.k47.Location = new System.Drawing.Point(24, 400);
            this.k47.Name = "k47";
            this.k47.ParameterText = null;
            this.k47.Size = new System.Drawing.Size(49, 35);
            this.k47.TabIndex = 10;
            this.k47.Tag = "47";
            // 
            // k46
            // 
            this.k46.AllowDrop = true;
            this.k46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k46.BoxEnabled = true;
            this.k46.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k46.LabelEnabled = true;
            this.k46.LabelText = "62";
            this.k46.LabelVisible = true;
            this.k46.LabelWidth = 120;
            this.k46.Location = new System.Drawing.Point(24, 344);
            this.k46.Name = "k46";
            this.k46.ParameterText = null;
            this.k46.Size = new System.Drawing.Size(49, 35);
            this.k46.TabIndex = 9;
            this.k46.Tag = "46";
            // 
            // k45
            // 
            this.k45.AllowDrop = true;
            this.k45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k45.BoxEnabled = true;
            this.k45.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k45.LabelEnabled = true;
            this.k45.LabelText = "62";
            this.k45.LabelVisible = true;
            this.k45.LabelWidth = 120;
            this.k45.Location = new System.Drawing.Point(24, 296);
            this.k45.Name = "k45";
            this.k45.ParameterText = null;
            this.k45.Size = new System.Drawing.Size(49, 35);
            this.k45.TabIndex = 8;
            this.k45.Tag = "45";
            // 
            // k44
            // 
            this.k44.AllowDrop = true;
            this.k44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k44.BoxEnabled = true;
            this.k44.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k44.LabelEnabled = true;
            this.k44.LabelText = "62";
            this.k44.LabelVisible = true;
            this.k44.LabelWidth = 120;
            this.k44.Location = new System.Drawing.Point(24, 256);
            this.k44.Name = "k44";
            this.k44.ParameterText = null;
            this.k44.Size = new System.Drawing.Size(49, 35);
            this.k44.TabIndex = 7;
            this.k44.Tag = "44";
            // 
            // k43
            // 
            this.k43.AllowDrop = true;
            this.k43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k43.BoxEnabled = true;
            this.k43.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k43.LabelEnabled = true;
            this.k43.LabelText = "62";
            this.k43.LabelVisible = true;
            this.k43.LabelWidth = 120;
            this.k43.Location = new System.Drawing.Point(24, 216);
            this.k43.Name = "k43";
            this.k43.ParameterText = null;
            this.k43.Size = new System.Drawing.Size(49, 35);
            this.k43.TabIndex = 6;
            this.k43.Tag = "43";
            // 
            // k42
            // 
            this.k42.AllowDrop = true;
            this.k42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k42.BoxEnabled = true;
            this.k42.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k42.LabelEnabled = true;
            this.k42.LabelText = "62";
            this.k42.LabelVisible = true;
            this.k42.LabelWidth = 120;
            this.k42.Location = new System.Drawing.Point(361, 417);
            this.k42.Name = "k42";
            this.k42.ParameterText = null;
            this.k42.Size = new System.Drawing.Size(49, 35);
            this.k42.TabIndex = 97;
            this.k42.Tag = "42";
            // 
            // k41
            // 
            this.k41.AllowDrop = true;
            this.k41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k41.BoxEnabled = true;
            this.k41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k41.LabelEnabled = true;
            this.k41.LabelText = "62";
            this.k41.LabelVisible = true;
            this.k41.LabelWidth = 120;
            this.k41.Location = new System.Drawing.Point(361, 382);
            this.k41.Name = "k41";
            this.k41.ParameterText = null;
            this.k41.Size = new System.Drawing.Size(49, 35);
            this.k41.TabIndex = 96;
            this.k41.Tag = "41";
            // 
            // k40
            // 
            this.k40.AllowDrop = true;
            this.k40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k40.BoxEnabled = true;
            this.k40.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k40.LabelEnabled = true;
            this.k40.LabelText = "62";
            this.k40.LabelVisible = true;
            this.k40.LabelWidth = 120;
            this.k40.Location = new System.Drawing.Point(361, 347);
            this.k40.Name = "k40";
            this.k40.ParameterText = null;
            this.k40.Size = new System.Drawing.Size(49, 35);
            this.k40.TabIndex = 95;
            this.k40.Tag = "40";
            // 
            // k39
            // 
            this.k39.AllowDrop = true;
            this.k39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k39.BoxEnabled = true;
            this.k39.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k39.LabelEnabled = true;
            this.k39.LabelText = "62";
            this.k39.LabelVisible = true;
            this.k39.LabelWidth = 120;
            this.k39.Location = new System.Drawing.Point(361, 312);
            this.k39.Name = "k39";
            this.k39.ParameterText = null;
            this.k39.Size = new System.Drawing.Size(49, 35);
            this.k39.TabIndex = 94;
            this.k39.Tag = "39";
            // 
            // k38
            // 
            this.k38.AllowDrop = true;
            this.k38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k38.BoxEnabled = true;
            this.k38.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k38.LabelEnabled = true;
            this.k38.LabelText = "62";
            this.k38.LabelVisible = true;
            this.k38.LabelWidth = 120;
            this.k38.Location = new System.Drawing.Point(361, 277);
            this.k38.Name = "k38";
            this.k38.ParameterText = null;
            this.k38.Size = new System.Drawing.Size(49, 35);
            this.k38.TabIndex = 93;
            this.k38.Tag = "38";
            // 
            // k37
            // 
            this.k37.AllowDrop = true;
            this.k37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k37.BoxEnabled = true;
            this.k37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k37.LabelEnabled = true;
            this.k37.LabelText = "62";
            this.k37.LabelVisible = true;
            this.k37.LabelWidth = 120;
            this.k37.Location = new System.Drawing.Point(361, 242);
            this.k37.Name = "k37";
            this.k37.ParameterText = null;
            this.k37.Size = new System.Drawing.Size(49, 35);
            this.k37.TabIndex = 92;
            this.k37.Tag = "37";
            // 
            // k36
            // 
            this.k36.AllowDrop = true;
            this.k36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k36.BoxEnabled = true;
            this.k36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k36.LabelEnabled = true;
            this.k36.LabelText = "62";
            this.k36.LabelVisible = true;
            this.k36.LabelWidth = 120;
            this.k36.Location = new System.Drawing.Point(361, 207);
            this.k36.Name = "k36";
            this.k36.ParameterText = null;
            this.k36.Size = new System.Drawing.Size(49, 35);
            this.k36.TabIndex = 91;
            this.k36.Tag = "36";
            // 
            // k35
            // 
            this.k35.AllowDrop = true;
            this.k35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k35.BoxEnabled = true;
            this.k35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k35.LabelEnabled = true;
            this.k35.LabelText = "62";
            this.k35.LabelVisible = true;
            this.k35.LabelWidth = 120;
            this.k35.Location = new System.Drawing.Point(361, 172);
            this.k35.Name = "k35";
            this.k35.ParameterText = null;
            this.k35.Size = new System.Drawing.Size(49, 35);
            this.k35.TabIndex = 90;
            this.k35.Tag = "35";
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
            this.k34.Location = new System.Drawing.Point(361, 137);
            this.k34.Name = "k34";
            this.k34.ParameterText = null;
            this.k34.Size = new System.Drawing.Size(49, 35);
            this.k34.TabIndex = 89;
            this.k34.Tag = "34";
            // 
            // k260
            // 
            this.k260.AllowDrop = true;
            this.k260.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k260.BoxEnabled = true;
            this.k260.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k260.LabelEnabled = true;
            this.k260.LabelText = "62";
            this.k260.LabelVisible = true;
            this.k260.LabelWidth = 120;
            this.k260.Location = new System.Drawing.Point(312, 277);
            this.k260.Name = "k260";
            this.k260.ParameterText = null;
            this.k260.Size = new System.Drawing.Size(49, 35);
            this.k260.TabIndex = 81;
            this.k260.Tag = "26";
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
            this.k33.Location = new System.Drawing.Point(361, 102);
            this.k33.Name = "k33";
            this.k33.ParameterText = null;
            this.k33.Size = new System.Drawing.Size(49, 35);
            this.k33.TabIndex = 88;
            this.k33.Tag = "33";
            // 
            // k250
            // 
            this.k250.AllowDrop = true;
            this.k250.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k250.BoxEnabled = true;
            this.k250.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k250.LabelEnabled = true;
            this.k250.LabelText = "62";
            this.k250.LabelVisible = true;
            this.k250.LabelWidth = 120;
            this.k250.Location = new System.Drawing.Point(312, 242);
            this.k250.Name = "k250";
            this.k250.ParameterText = null;
            this.k250.Size = new System.Drawing.Size(49, 35);
            this.k250.TabIndex = 80;
            this.k250.Tag = "25";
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
            this.k32.Location = new System.Drawing.Point(361, 67);
            this.k32.Name = "k32";
            this.k32.ParameterText = null;
            this.k32.Size = new System.Drawing.Size(49, 35);
            this.k32.TabIndex = 87;
            this.k32.Tag = "32";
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
            this.k24.Location = new System.Drawing.Point(312, 207);
            this.k24.Name = "k24";
            this.k24.ParameterText = null;
            this.k24.Size = new System.Drawing.Size(49, 35);
            this.k24.TabIndex = 79;
            this.k24.Tag = "24";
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
            this.k31.Location = new System.Drawing.Point(361, 32);
            this.k31.Name = "k31";
            this.k31.ParameterText = null;
            this.k31.Size = new System.Drawing.Size(49, 35);
            this.k31.TabIndex = 86;
            this.k31.Tag = "31";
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
            this.k23.Location = new System.Drawing.Point(312, 172);
            this.k23.Name = "k23";
            this.k23.ParameterText = null;
            this.k23.Size = new System.Drawing.Size(49, 35);
            this.k23.TabIndex = 78;
            this.k23.Tag = "23";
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
            this.k30.Location = new System.Drawing.Point(312, 417);
            this.k30.Name = "k30";
            this.k30.ParameterText = null;
            this.k30.Size = new System.Drawing.Size(49, 35);
            this.k30.TabIndex = 85;
            this.k30.Tag = "30";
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
            this.k22.Location = new System.Drawing.Point(312, 137);
            this.k22.Name = "k22";
            this.k22.ParameterText = null;
            this.k22.Size = new System.Drawing.Size(49, 35);
            this.k22.TabIndex = 77;
            this.k22.Tag = "22";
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
            this.k29.Location = new System.Drawing.Point(312, 382);
            this.k29.Name = "k29";
            this.k29.ParameterText = null;
            this.k29.Size = new System.Drawing.Size(49, 35);
            this.k29.TabIndex = 84;
            this.k29.Tag = "29";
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
            this.k21.Location = new System.Drawing.Point(312, 102);
            this.k21.Name = "k21";
            this.k21.ParameterText = null;
            this.k21.Size = new System.Drawing.Size(49, 35);
            this.k21.TabIndex = 76;
            this.k21.Tag = "21";
            // 
            // k280
            // 
            this.k280.AllowDrop = true;
            this.k280.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k280.BoxEnabled = true;
            this.k280.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k280.LabelEnabled = true;
            this.k280.LabelText = "62";
            this.k280.LabelVisible = true;
            this.k280.LabelWidth = 120;
            this.k280.Location = new System.Drawing.Point(312, 347);
            this.k280.Name = "k280";
            this.k280.ParameterText = null;
            this.k280.Size = new System.Drawing.Size(49, 35);
            this.k280.TabIndex = 83;
            this.k280.Tag = "28";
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
            this.k20.Location = new System.Drawing.Point(312, 67);
            this.k20.Name = "k20";
            this.k20.ParameterText = null;
            this.k20.Size = new System.Drawing.Size(49, 35);
            this.k20.TabIndex = 75;
            this.k20.Tag = "20";
            // 
            // k270
            // 
            this.k270.AllowDrop = true;
            this.k270.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k270.BoxEnabled = true;
            this.k270.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k270.LabelEnabled = true;
            this.k270.LabelText = "62";
            this.k270.LabelVisible = true;
            this.k270.LabelWidth = 120;
            this.k270.Location = new System.Drawing.Point(312, 312);
            this.k270.Name = "k270";
            this.k270.ParameterText = null;
            this.k270.Size = new System.Drawing.Size(49, 35);
            this.k270.TabIndex = 82;
            this.k270.Tag = "27";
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
            this.k19.Location = new System.Drawing.Point(312, 32);
            this.k19.Name = "k19";
            this.k19.ParameterText = null;
            this.k19.Size = new System.Drawing.Size(49, 35);
            this.k19.TabIndex = 74;
            this.k19.Tag = "19";
            // 
            // keyFieldBox1
            // 
            this.keyFieldBox1.AllowDrop = true;
            this.keyFieldBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox1.BoxEnabled = true;
            this.keyFieldBox1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox1.LabelEnabled = true;
            this.keyFieldBox1.LabelText = "62";
            this.keyFieldBox1.LabelVisible = true;
            this.keyFieldBox1.LabelWidth = 120;
            this.keyFieldBox1.Location = new System.Drawing.Point(224, 160);
            this.keyFieldBox1.Name = "keyFieldBox1";
            this.keyFieldBox1.ParameterText = null;
            this.keyFieldBox1.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox1.TabIndex = 5;
            this.keyFieldBox1.Tag = "6";
            // 
            // keyFieldBox2
            // 
            this.keyFieldBox2.AllowDrop = true;
            this.keyFieldBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox2.BoxEnabled = true;
            this.keyFieldBox2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox2.LabelEnabled = true;
            this.keyFieldBox2.LabelText = "62";
            this.keyFieldBox2.LabelVisible = true;
            this.keyFieldBox2.LabelWidth = 120;
            this.keyFieldBox2.Location = new System.Drawing.Point(224, 112);
            this.keyFieldBox2.Name = "keyFieldBox2";
            this.keyFieldBox2.ParameterText = null;
            this.keyFieldBox2.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox2.TabIndex = 2;
            this.keyFieldBox2.Tag = "3";
            // 
            // keyFieldBox3
            // 
            this.keyFieldBox3.AllowDrop = true;
            this.keyFieldBox3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.keyFieldBox3.BoxEnabled = true;
            this.keyFieldBox3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox3.LabelEnabled = true;
            this.keyFieldBox3.LabelText = "62";
            this.keyFieldBox3.LabelVisible = true;
            this.keyFieldBox3.LabelWidth = 120;
            this.keyFieldBox3.Location = new System.Drawing.Point(24, 160);
            this.keyFieldBox3.Name = "keyFieldBox3";
            this.keyFieldBox3.ParameterText = null;
            this.keyFieldBox3.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox3.TabIndex = 3;
            this.keyFieldBox3.Tag = "4";
            // 
            // KeyPattern6KTScreen
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.k42);
            this.Controls.Add(this.k41);
            this.Controls.Add(this.k40);
            this.Controls.Add(this.k39);
            this.Controls.Add(this.k38);
            this.Controls.Add(this.k37);
            this.Controls.Add(this.k36);
            this.Controls.Add(this.k35);
            this.Controls.Add(this.k34);
            this.Controls.Add(this.k260);
            this.Controls.Add(this.k33);
            this.Controls.Add(this.k250);
            this.Controls.Add(this.k32);
            this.Controls.Add(this.k24);
            this.Controls.Add(this.k31);
            this.Controls.Add(this.k23);
            this.Controls.Add(this.k30);
            this.Controls.Add(this.k22);
            this.Controls.Add(this.k29);
            this.Controls.Add(this.k21);
            this.Controls.Add(this.k280);
            this.Controls.Add(this.k20);
            this.Controls.Add(this.k270);
            this.Controls.Add(this.k19);
            this.Controls.Add(this.k48);
            this.Controls.Add(this.k47);
            this.Controls.Add(this.k46);
            this.Controls.Add(this.k45);
            this.Controls.Add(this.k44);
            this.Controls.Add(this.k43);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.k06);
            this.Controls.Add(this.k05);
            this.Controls.Add(this.k04);
            this.Controls.Add(this.k03);
            this.Controls.Add(this.k02);
            this.Controls.Add(this.k01);
            this.Controls.Add(this.keyFieldBox1);
            this.Controls.Add(this.keyFieldBox2);
            this.Controls.Add(this.keyFieldBox3);
            this.Name = "KeyPattern6KTScreen";
            this.Size = new System.Drawing.Size(536, 700);
            this.Load += new System.EventHandler(this.KeyPattern6KTScreen_Load);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Empty handler, hooked to Load at the end of InitializeComponent.
        /// </summary>
        private void KeyPattern6KTScreen_Load(object sender, System.EventArgs e)
        {
        }
    }
}
