/*
 * Builds a Windows Forms screen, on the key-pattern template base, that places KeyFieldBox fields
 * over a background image loaded from this type's resources, plus two centred header labels. The
 * constructor runs InitializeComponent, which creates, positions and adds every control, and
 * GetLabelControls then hands out the two header labels.
 */
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Layout para el teclado de 48 teclas
    /// </summary>
    public class KeyPattern12KTScreen : KeyPatternTemplateScreen
    {
        #region Componentes

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The first twelve fields sit in two rows of six, 49 pixels wide and 49 apart so they
        /// touch: k01 starts at x=16, so k06 is at 16 + 5 × 49 = 261.
        /// </summary>
        private KeyFieldBox k06;
        private KeyFieldBox k05;
        private KeyFieldBox k04;
        private KeyFieldBox k03;
        private KeyFieldBox k02;
        private KeyFieldBox k01;
        private KeyFieldBox k12;
        private KeyFieldBox k11;
        private KeyFieldBox k10;
        private KeyFieldBox k09;
        private KeyFieldBox k08;
        private KeyFieldBox k07;
        #endregion

        private Label label1;
        private Label label2;
        #region Componentes

        private KeyFieldBox k46;
        private KeyFieldBox k45;
        private KeyFieldBox k44;
        private KeyFieldBox k43;
        private KeyFieldBox k47;
        private KeyFieldBox k42;
        private KeyFieldBox k41;
        private KeyFieldBox k40;
        private KeyFieldBox k39;
        private KeyFieldBox k38;
        private KeyFieldBox k37;
        private KeyFieldBox k36;

        private KeyFieldBox k35;
        private KeyFieldBox k34;
        /// <summary>
        /// The Tag, not the field name, carries the key number: k250 through k280 have Tags 25
        /// through 28.
        /// </summary>
        private KeyFieldBox k260;
        private KeyFieldBox k33;
        private KeyFieldBox k250;
        private KeyFieldBox k32;
        private KeyFieldBox k24;
        private KeyFieldBox k31;
        private KeyFieldBox k23;
        private KeyFieldBox k30;
        private KeyFieldBox k22;
        private KeyFieldBox k29;
        private KeyFieldBox k21;
        private KeyFieldBox k280;
        private KeyFieldBox k20;
        private KeyFieldBox k270;
        private KeyFieldBox k19;
        private KeyFieldBox k48;
        #endregion

        public KeyPattern12KTScreen()
            : base()
        {
            // Constructor de controles
            InitializeComponent();
        }

        public override Control[] GetLabelControls()
        {
            // The order is label1, tagged Name, then label2, tagged Param.
            return new Control[] { this.label1, this.label2 };
        }

        #region Finalizacion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region KeyPattern12KTScreen INITIALIZATION
        /// <summary>
        /// Layout is suspended while the controls are set up and added, then resumed with false so
        /// no immediate layout pass runs.
        /// </summary>
        private void InitializeComponent()
        {		
			System.Resources.ResourceManager resources =
			  new System.Resources.ResourceManager(typeof(KeyPattern12KTScreen));
			this.k06 = new Programmer.Controls.KeyFieldBox();
			this.k05 = new Programmer.Controls.KeyFieldBox();
			this.k04 = new Programmer.Controls.KeyFieldBox();
			this.k03 = new Programmer.Controls.KeyFieldBox();
			this.k02 = new Programmer.Controls.KeyFieldBox();
			this.k01 = new Programmer.Controls.KeyFieldBox();
			this.k12 = new Programmer.Controls.KeyFieldBox();
			this.k11 = new Programmer.Controls.KeyFieldBox();
			this.k10 = new Programmer.Controls.KeyFieldBox();
			this.k09 = new Programmer.Controls.KeyFieldBox();
			this.k08 = new Programmer.Controls.KeyFieldBox();
			this.k07 = new Programmer.Controls.KeyFieldBox();
			this.k46 = new Programmer.Controls.KeyFieldBox();
			this.k45 = new Programmer.Controls.KeyFieldBox();
			this.k44 = new Programmer.Controls.KeyFieldBox();
			this.k43 = new Programmer.Controls.KeyFieldBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.k47 = new Programmer.Controls.KeyFieldBox();
			this.k48 = new Programmer.Controls.KeyFieldBox();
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
			this.k06.Location = new System.Drawing.Point(261, 112);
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
			this.k05.Location = new System.Drawing.Point(212, 112);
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
			this.k04.Location = new System.Drawing.Point(163, 112);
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
			this.k03.Location = new System.Drawing.Point(114, 112);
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
			this.k02.Location = new System.Drawing.Point(65, 112);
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
			this.k01.Location = new System.Drawing.Point(16, 112);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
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
			this.k12.Location = new System.Drawing.Point(261, 160);
			this.k12.Name = "k12";
			this.k12.ParameterText = null;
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
			this.k11.Location = new System.Drawing.Point(212, 160);
			this.k11.Name = "k11";
			this.k11.ParameterText = null;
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
			this.k10.Location = new System.Drawing.Point(163, 160);
			this.k10.Name = "k10";
			this.k10.ParameterText = null;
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
			this.k09.Location = new System.Drawing.Point(114, 160);
			this.k09.Name = "k09";
			this.k09.ParameterText = null;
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
			this.k08.Location = new System.Drawing.Point(65, 160);
			this.k08.Name = "k08";
			this.k08.ParameterText = null;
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
			this.k07.Location = new System.Drawing.Point(16, 160);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 6;
			this.k07.Tag = "7";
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
			this.k46.Location = new System.Drawing.Point(32, 342);
			this.k46.Name = "k46";
			this.k46.ParameterText = null;
			this.k46.Size = new System.Drawing.Size(49, 35);
			this.k46.TabIndex = 21;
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
			this.k45.Location = new System.Drawing.Point(32, 300);
			this.k45.Name = "k45";
			this.k45.ParameterText = null;
			this.k45.Size = new System.Drawing.Size(49, 35);
			this.k45.TabIndex = 20;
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
			this.k44.Location = new System.Drawing.Point(32, 258);
			this.k44.Name = "k44";
			this.k44.ParameterText = null;
			this.k44.Size = new System.Drawing.Size(49, 35);
			this.k44.TabIndex = 19;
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
			this.k43.Location = new System.Drawing.Point(32, 216);
			this.k43.Name = "k43";
			this.k43.ParameterText = null;
			this.k43.Size = new System.Drawing.Size(49, 35);
			this.k43.TabIndex = 18;
			this.k43.Tag = "43";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(64, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 14);
			this.label1.TabIndex = 48;
			this.label1.Tag = "Name";
			this.label1.Text = "Beltrónica";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(64, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 14);
			this.label2.TabIndex = 49;
			this.label2.Tag = "Param";
			this.label2.Text = "12-KT";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.k47.Location = new System.Drawing.Point(32, 408);
			this.k47.Name = "k47";
			this.k47.ParameterText = null;
			this.k47.Size = new System.Drawing.Size(49, 35);
			this.k47.TabIndex = 22;
			this.k47.Tag = "47";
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
			this.k48.Location = new System.Drawing.Point(240, 408);
			this.k48.Name = "k48";
			this.k48.ParameterText = null;
			this.k48.Size = new System.Drawing.Size(49, 35);
			this.k48.TabIndex = 23;
			this.k48.Tag = "48";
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
			this.k42.Location = new System.Drawing.Point(392, 417);
			this.k42.Name = "k42";
			this.k42.ParameterText = null;
			this.k42.Size = new System.Drawing.Size(49, 35);
			this.k42.TabIndex = 73;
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
			this.k41.Location = new System.Drawing.Point(392, 382);
			this.k41.Name = "k41";
			this.k41.ParameterText = null;
			this.k41.Size = new System.Drawing.Size(49, 35);
			this.k41.TabIndex = 72;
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
			this.k40.Location = new System.Drawing.Point(392, 347);
			this.k40.Name = "k40";
			this.k40.ParameterText = null;
			this.k40.Size = new System.Drawing.Size(49, 35);
			this.k40.TabIndex = 71;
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
			this.k39.Location = new System.Drawing.Point(392, 312);
			this.k39.Name = "k39";
			this.k39.ParameterText = null;
			this.k39.Size = new System.Drawing.Size(49, 35);
			this.k39.TabIndex = 70;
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
			this.k38.Location = new System.Drawing.Point(392, 277);
			this.k38.Name = "k38";
			this.k38.ParameterText = null;
			this.k38.Size = new System.Drawing.Size(49, 35);
			this.k38.TabIndex = 69;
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
			this.k37.Location = new System.Drawing.Point(392, 242);
			this.k37.Name = "k37";
			this.k37.ParameterText = null;
			this.k37.Size = new System.Drawing.Size(49, 35);
			this.k37.TabIndex = 68;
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
			this.k36.Location = new System.Drawing.Point(392, 207);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 67;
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
			this.k35.Location = new System.Drawing.Point(392, 172);
			this.k35.Name = "k35";
			this.k35.ParameterText = null;
			this.k35.Size = new System.Drawing.Size(49, 35);
			this.k35.TabIndex = 66;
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
			this.k34.Location = new System.Drawing.Point(392, 137);
			this.k34.Name = "k34";
			this.k34.ParameterText = null;
			this.k34.Size = new System.Drawing.Size(49, 35);
			this.k34.TabIndex = 65;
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
			this.k260.Location = new System.Drawing.Point(342, 277);
			this.k260.Name = "k260";
			this.k260.ParameterText = null;
			this.k260.Size = new System.Drawing.Size(49, 35);
			this.k260.TabIndex = 57;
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
			this.k33.Location = new System.Drawing.Point(392, 102);
			this.k33.Name = "k33";
			this.k33.ParameterText = null;
			this.k33.Size = new System.Drawing.Size(49, 35);
			this.k33.TabIndex = 64;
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
			this.k250.Location = new System.Drawing.Point(342, 242);
			this.k250.Name = "k250";
			this.k250.ParameterText = null;
			this.k250.Size = new System.Drawing.Size(49, 35);
			this.k250.TabIndex = 56;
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
			this.k32.Location = new System.Drawing.Point(392, 67);
			this.k32.Name = "k32";
			this.k32.ParameterText = null;
			this.k32.Size = new System.Drawing.Size(49, 35);
			this.k32.TabIndex = 63;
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
			this.k24.Location = new System.Drawing.Point(342, 207);
			this.k24.Name = "k24";
			this.k24.ParameterText = null;
			this.k24.Size = new System.Drawing.Size(49, 35);
			this.k24.TabIndex = 55;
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
			this.k31.Location = new System.Drawing.Point(392, 32);
			this.k31.Name = "k31";
			this.k31.ParameterText = null;
			this.k31.Size = new System.Drawing.Size(49, 35);
			this.k31.TabIndex = 62;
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
			this.k23.Location = new System.Drawing.Point(342, 172);
			this.k23.Name = "k23";
			this.k23.ParameterText = null;
			this.k23.Size = new System.Drawing.Size(49, 35);
			this.k23.TabIndex = 54;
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
			this.k30.Location = new System.Drawing.Point(342, 417);
			this.k30.Name = "k30";
			this.k30.ParameterText = null;
			this.k30.Size = new System.Drawing.Size(49, 35);
			this.k30.TabIndex = 61;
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
			this.k22.Location = new System.Drawing.Point(342, 137);
			this.k22.Name = "k22";
			this.k22.ParameterText = null;
			this.k22.Size = new System.Drawing.Size(49, 35);
			this.k22.TabIndex = 53;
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
			this.k29.Location = new System.Drawing.Point(342, 382);
			this.k29.Name = "k29";
			this.k29.ParameterText = null;
			this.k29.Size = new System.Drawing.Size(49, 35);
			this.k29.TabIndex = 60;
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
			this.k21.Location = new System.Drawing.Point(342, 102);
			this.k21.Name = "k21";
			this.k21.ParameterText = null;
			this.k21.Size = new System.Drawing.Size(49, 35);
			this.k21.TabIndex = 52;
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
			this.k280.Location = new System.Drawing.Point(342, 347);
			this.k280.Name = "k280";
			this.k280.ParameterText = null;
			this.k280.Size = new System.Drawing.Size(49, 35);
			this.k280.TabIndex = 59;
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
			this.k20.Location = new System.Drawing.Point(342, 67);
			this.k20.Name = "k20";
			this.k20.ParameterText = null;
			this.k20.Size = new System.Drawing.Size(49, 35);
			this.k20.TabIndex = 51;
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
			this.k270.Location = new System.Drawing.Point(342, 312);
			this.k270.Name = "k270";
			this.k270.ParameterText = null;
			this.k270.Size = new System.Drawing.Size(49, 35);
			this.k270.TabIndex = 58;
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
			this.k19.Location = new System.Drawing.Point(342, 32);
			this.k19.Name = "k19";
			this.k19.ParameterText = null;
			this.k19.Size = new System.Drawing.Size(49, 35);
			this.k19.TabIndex = 50;
			this.k19.Tag = "19";
			// 
			// KeyPattern12KTScreen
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
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k46);
			this.Controls.Add(this.k45);
			this.Controls.Add(this.k44);
			this.Controls.Add(this.k43);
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
			this.Name = "KeyPattern12KTScreen";
			this.Size = new System.Drawing.Size(536, 700);
			this.ResumeLayout(false);

		}
        #endregion  

    }
}
