/*
 * Builds a fixed key-pattern screen of 52 KeyFieldBox controls over a background image taken from
 * the class's resources. Each box stores its key number as a string in Tag. Two labels sit above
 * the boxes, tagged "Name" and "Param". The constructor creates and places everything through
 * InitializeComponent, GetLabelControls exposes the two labels, and Dispose releases the designer
 * container if one exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Tab order runs k129–k136 (0–7), then k25–k28 (8–11), then k01–k44 in number order (12–51),
	/// which differs from the order the fields are declared and added.
	/// </summary>
	public class KeyPatternKT1_15Screen : KeyPatternTemplateScreen
	{
        #region Constructors

		public KeyPatternKT1_15Screen()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

        #endregion Constructors

        #region Properties



        #endregion Properties

        #region Methods

        /// <summary>
        /// The array puts label1, tagged "Name", first and label2, tagged "Param", second.
        /// </summary>
        public override System.Windows.Forms.Control[] GetLabelControls()
        {
			return new Control[] {label1, label2};
        }

		/// <summary>
		/// The container is released only when disposing is true, but base.Dispose runs in both
		/// cases so the inherited cleanup always happens.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Les composants fournis par le Concepteur Windows Form

        #region Variables membres

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion Variables membres

        /// <summary>
        /// Each box's Tag holds its number without a leading zero, so k06 has Tag "6". The main
        /// boxes form columns 52 px apart with rows 46 px apart from y 88.
        /// </summary>
        private KeyFieldBox k129;
		private KeyFieldBox k130;
		private KeyFieldBox k131;
		private KeyFieldBox k132;
		private KeyFieldBox k133;
		private KeyFieldBox k134;
		private KeyFieldBox k135;
		private KeyFieldBox k136;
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
		private KeyFieldBox k25;
		private KeyFieldBox k28;
		private KeyFieldBox k27;
		private KeyFieldBox k26;
		private KeyFieldBox k44;
		private KeyFieldBox k36;
		private KeyFieldBox k43;
		private KeyFieldBox k35;
		private KeyFieldBox k42;
		private KeyFieldBox k34;
		private KeyFieldBox k41;
		private KeyFieldBox k33;
		private KeyFieldBox k40;
		private KeyFieldBox k32;
		private KeyFieldBox k39;
		private KeyFieldBox k31;
		private KeyFieldBox k38;
		private KeyFieldBox k30;
		private KeyFieldBox k37;
		private KeyFieldBox k29;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternKT1_15Screen));
			this.k129 = new Programmer.Controls.KeyFieldBox();
			this.k130 = new Programmer.Controls.KeyFieldBox();
			this.k131 = new Programmer.Controls.KeyFieldBox();
			this.k132 = new Programmer.Controls.KeyFieldBox();
			this.k133 = new Programmer.Controls.KeyFieldBox();
			this.k134 = new Programmer.Controls.KeyFieldBox();
			this.k135 = new Programmer.Controls.KeyFieldBox();
			this.k136 = new Programmer.Controls.KeyFieldBox();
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
			this.k18 = new Programmer.Controls.KeyFieldBox();
			this.k17 = new Programmer.Controls.KeyFieldBox();
			this.k16 = new Programmer.Controls.KeyFieldBox();
			this.k15 = new Programmer.Controls.KeyFieldBox();
			this.k14 = new Programmer.Controls.KeyFieldBox();
			this.k13 = new Programmer.Controls.KeyFieldBox();
			this.k24 = new Programmer.Controls.KeyFieldBox();
			this.k23 = new Programmer.Controls.KeyFieldBox();
			this.k22 = new Programmer.Controls.KeyFieldBox();
			this.k21 = new Programmer.Controls.KeyFieldBox();
			this.k20 = new Programmer.Controls.KeyFieldBox();
			this.k19 = new Programmer.Controls.KeyFieldBox();
			this.k28 = new Programmer.Controls.KeyFieldBox();
			this.k27 = new Programmer.Controls.KeyFieldBox();
			this.k26 = new Programmer.Controls.KeyFieldBox();
			this.k25 = new Programmer.Controls.KeyFieldBox();
			this.k44 = new Programmer.Controls.KeyFieldBox();
			this.k36 = new Programmer.Controls.KeyFieldBox();
			this.k43 = new Programmer.Controls.KeyFieldBox();
			this.k35 = new Programmer.Controls.KeyFieldBox();
			this.k42 = new Programmer.Controls.KeyFieldBox();
			this.k34 = new Programmer.Controls.KeyFieldBox();
			this.k41 = new Programmer.Controls.KeyFieldBox();
			this.k33 = new Programmer.Controls.KeyFieldBox();
			this.k40 = new Programmer.Controls.KeyFieldBox();
			this.k32 = new Programmer.Controls.KeyFieldBox();
			this.k39 = new Programmer.Controls.KeyFieldBox();
			this.k31 = new Programmer.Controls.KeyFieldBox();
			this.k38 = new Programmer.Controls.KeyFieldBox();
			this.k30 = new Programmer.Controls.KeyFieldBox();
			this.k37 = new Programmer.Controls.KeyFieldBox();
			this.k29 = new Programmer.Controls.KeyFieldBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// k129
			// 
			this.k129.AllowDrop = true;
			this.k129.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k129.BoxEnabled = true;
			this.k129.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k129.LabelEnabled = true;
			this.k129.LabelText = "62";
			this.k129.LabelVisible = true;
			this.k129.LabelWidth = 120;
			this.k129.Location = new System.Drawing.Point(16, 160);
			this.k129.Name = "k129";
			this.k129.ParameterText = null;
			this.k129.Size = new System.Drawing.Size(49, 35);
			this.k129.TabIndex = 0;
			this.k129.Tag = "129";
			// 
			// k130
			// 
			this.k130.AllowDrop = true;
			this.k130.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k130.BoxEnabled = true;
			this.k130.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k130.LabelEnabled = true;
			this.k130.LabelText = "62";
			this.k130.LabelVisible = true;
			this.k130.LabelWidth = 120;
			this.k130.Location = new System.Drawing.Point(66, 160);
			this.k130.Name = "k130";
			this.k130.ParameterText = null;
			this.k130.Size = new System.Drawing.Size(49, 35);
			this.k130.TabIndex = 1;
			this.k130.Tag = "130";
			// 
			// k131
			// 
			this.k131.AllowDrop = true;
			this.k131.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k131.BoxEnabled = true;
			this.k131.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k131.LabelEnabled = true;
			this.k131.LabelText = "62";
			this.k131.LabelVisible = true;
			this.k131.LabelWidth = 120;
			this.k131.Location = new System.Drawing.Point(116, 160);
			this.k131.Name = "k131";
			this.k131.ParameterText = null;
			this.k131.Size = new System.Drawing.Size(49, 35);
			this.k131.TabIndex = 2;
			this.k131.Tag = "131";
			// 
			// k132
			// 
			this.k132.AllowDrop = true;
			this.k132.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k132.BoxEnabled = true;
			this.k132.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k132.LabelEnabled = true;
			this.k132.LabelText = "62";
			this.k132.LabelVisible = true;
			this.k132.LabelWidth = 120;
			this.k132.Location = new System.Drawing.Point(166, 160);
			this.k132.Name = "k132";
			this.k132.ParameterText = null;
			this.k132.Size = new System.Drawing.Size(49, 35);
			this.k132.TabIndex = 3;
			this.k132.Tag = "132";
			// 
			// k133
			// 
			this.k133.AllowDrop = true;
			this.k133.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k133.BoxEnabled = true;
			this.k133.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k133.LabelEnabled = true;
			this.k133.LabelText = "62";
			this.k133.LabelVisible = true;
			this.k133.LabelWidth = 120;
			this.k133.Location = new System.Drawing.Point(16, 208);
			this.k133.Name = "k133";
			this.k133.ParameterText = null;
			this.k133.Size = new System.Drawing.Size(49, 35);
			this.k133.TabIndex = 4;
			this.k133.Tag = "133";
			// 
			// k134
			// 
			this.k134.AllowDrop = true;
			this.k134.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k134.BoxEnabled = true;
			this.k134.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k134.LabelEnabled = true;
			this.k134.LabelText = "62";
			this.k134.LabelVisible = true;
			this.k134.LabelWidth = 120;
			this.k134.Location = new System.Drawing.Point(66, 208);
			this.k134.Name = "k134";
			this.k134.ParameterText = null;
			this.k134.Size = new System.Drawing.Size(49, 35);
			this.k134.TabIndex = 5;
			this.k134.Tag = "134";
			// 
			// k135
			// 
			this.k135.AllowDrop = true;
			this.k135.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k135.BoxEnabled = true;
			this.k135.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k135.LabelEnabled = true;
			this.k135.LabelText = "62";
			this.k135.LabelVisible = true;
			this.k135.LabelWidth = 120;
			this.k135.Location = new System.Drawing.Point(116, 208);
			this.k135.Name = "k135";
			this.k135.ParameterText = null;
			this.k135.Size = new System.Drawing.Size(49, 35);
			this.k135.TabIndex = 6;
			this.k135.Tag = "135";
			// 
			// k136
			// 
			this.k136.AllowDrop = true;
			this.k136.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k136.BoxEnabled = true;
			this.k136.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k136.LabelEnabled = true;
			this.k136.LabelText = "62";
			this.k136.LabelVisible = true;
			this.k136.LabelWidth = 120;
			this.k136.Location = new System.Drawing.Point(166, 208);
			this.k136.Name = "k136";
			this.k136.ParameterText = null;
			this.k136.Size = new System.Drawing.Size(49, 35);
			this.k136.TabIndex = 7;
			this.k136.Tag = "136";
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
			this.k06.Location = new System.Drawing.Point(240, 318);
			this.k06.Name = "k06";
			this.k06.ParameterText = null;
			this.k06.Size = new System.Drawing.Size(49, 35);
			this.k06.TabIndex = 17;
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
			this.k05.Location = new System.Drawing.Point(240, 272);
			this.k05.Name = "k05";
			this.k05.ParameterText = null;
			this.k05.Size = new System.Drawing.Size(49, 35);
			this.k05.TabIndex = 16;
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
			this.k04.Location = new System.Drawing.Point(240, 226);
			this.k04.Name = "k04";
			this.k04.ParameterText = null;
			this.k04.Size = new System.Drawing.Size(49, 35);
			this.k04.TabIndex = 15;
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
			this.k03.Location = new System.Drawing.Point(240, 180);
			this.k03.Name = "k03";
			this.k03.ParameterText = null;
			this.k03.Size = new System.Drawing.Size(49, 35);
			this.k03.TabIndex = 14;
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
			this.k02.Location = new System.Drawing.Point(240, 134);
			this.k02.Name = "k02";
			this.k02.ParameterText = null;
			this.k02.Size = new System.Drawing.Size(49, 35);
			this.k02.TabIndex = 13;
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
			this.k01.Location = new System.Drawing.Point(240, 88);
			this.k01.Name = "k01";
			this.k01.ParameterText = null;
			this.k01.Size = new System.Drawing.Size(49, 35);
			this.k01.TabIndex = 12;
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
			this.k12.Location = new System.Drawing.Point(292, 226);
			this.k12.Name = "k12";
			this.k12.ParameterText = null;
			this.k12.Size = new System.Drawing.Size(49, 35);
			this.k12.TabIndex = 23;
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
			this.k11.Location = new System.Drawing.Point(292, 180);
			this.k11.Name = "k11";
			this.k11.ParameterText = null;
			this.k11.Size = new System.Drawing.Size(49, 35);
			this.k11.TabIndex = 22;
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
			this.k10.Location = new System.Drawing.Point(292, 134);
			this.k10.Name = "k10";
			this.k10.ParameterText = null;
			this.k10.Size = new System.Drawing.Size(49, 35);
			this.k10.TabIndex = 21;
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
			this.k09.Location = new System.Drawing.Point(292, 88);
			this.k09.Name = "k09";
			this.k09.ParameterText = null;
			this.k09.Size = new System.Drawing.Size(49, 35);
			this.k09.TabIndex = 20;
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
			this.k08.Location = new System.Drawing.Point(240, 410);
			this.k08.Name = "k08";
			this.k08.ParameterText = null;
			this.k08.Size = new System.Drawing.Size(49, 35);
			this.k08.TabIndex = 19;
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
			this.k07.Location = new System.Drawing.Point(240, 364);
			this.k07.Name = "k07";
			this.k07.ParameterText = null;
			this.k07.Size = new System.Drawing.Size(49, 35);
			this.k07.TabIndex = 18;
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
			this.k18.Location = new System.Drawing.Point(344, 134);
			this.k18.Name = "k18";
			this.k18.ParameterText = null;
			this.k18.Size = new System.Drawing.Size(49, 35);
			this.k18.TabIndex = 29;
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
			this.k17.Location = new System.Drawing.Point(344, 88);
			this.k17.Name = "k17";
			this.k17.ParameterText = null;
			this.k17.Size = new System.Drawing.Size(49, 35);
			this.k17.TabIndex = 28;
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
			this.k16.Location = new System.Drawing.Point(292, 410);
			this.k16.Name = "k16";
			this.k16.ParameterText = null;
			this.k16.Size = new System.Drawing.Size(49, 35);
			this.k16.TabIndex = 27;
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
			this.k15.Location = new System.Drawing.Point(292, 364);
			this.k15.Name = "k15";
			this.k15.ParameterText = null;
			this.k15.Size = new System.Drawing.Size(49, 35);
			this.k15.TabIndex = 26;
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
			this.k14.Location = new System.Drawing.Point(292, 318);
			this.k14.Name = "k14";
			this.k14.ParameterText = null;
			this.k14.Size = new System.Drawing.Size(49, 35);
			this.k14.TabIndex = 25;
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
			this.k13.Location = new System.Drawing.Point(292, 272);
			this.k13.Name = "k13";
			this.k13.ParameterText = null;
			this.k13.Size = new System.Drawing.Size(49, 35);
			this.k13.TabIndex = 24;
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
			this.k24.Location = new System.Drawing.Point(344, 410);
			this.k24.Name = "k24";
			this.k24.ParameterText = null;
			this.k24.Size = new System.Drawing.Size(49, 35);
			this.k24.TabIndex = 35;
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
			this.k23.Location = new System.Drawing.Point(344, 364);
			this.k23.Name = "k23";
			this.k23.ParameterText = null;
			this.k23.Size = new System.Drawing.Size(49, 35);
			this.k23.TabIndex = 34;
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
			this.k22.Location = new System.Drawing.Point(344, 318);
			this.k22.Name = "k22";
			this.k22.ParameterText = null;
			this.k22.Size = new System.Drawing.Size(49, 35);
			this.k22.TabIndex = 33;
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
			this.k21.Location = new System.Drawing.Point(344, 272);
			this.k21.Name = "k21";
			this.k21.ParameterText = null;
			this.k21.Size = new System.Drawing.Size(49, 35);
			this.k21.TabIndex = 32;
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
			this.k20.Location = new System.Drawing.Point(344, 226);
			this.k20.Name = "k20";
			this.k20.ParameterText = null;
			this.k20.Size = new System.Drawing.Size(49, 35);
			this.k20.TabIndex = 31;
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
			this.k19.Location = new System.Drawing.Point(344, 180);
			this.k19.Name = "k19";
			this.k19.ParameterText = null;
			this.k19.Size = new System.Drawing.Size(49, 35);
			this.k19.TabIndex = 30;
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
			this.k28.Location = new System.Drawing.Point(8, 421);
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 11;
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
			this.k27.Location = new System.Drawing.Point(8, 384);
			this.k27.Name = "k27";
			this.k27.ParameterText = null;
			this.k27.Size = new System.Drawing.Size(49, 35);
			this.k27.TabIndex = 10;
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
			this.k26.Location = new System.Drawing.Point(8, 347);
			this.k26.Name = "k26";
			this.k26.ParameterText = null;
			this.k26.Size = new System.Drawing.Size(49, 35);
			this.k26.TabIndex = 9;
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
			this.k25.Location = new System.Drawing.Point(8, 310);
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 8;
			this.k25.Tag = "25";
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
			this.k44.Location = new System.Drawing.Point(458, 410);
			this.k44.Name = "k44";
			this.k44.ParameterText = null;
			this.k44.Size = new System.Drawing.Size(49, 35);
			this.k44.TabIndex = 51;
			this.k44.Tag = "44";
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
			this.k36.Location = new System.Drawing.Point(409, 410);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 43;
			this.k36.Tag = "36";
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
			this.k43.Location = new System.Drawing.Point(458, 364);
			this.k43.Name = "k43";
			this.k43.ParameterText = null;
			this.k43.Size = new System.Drawing.Size(49, 35);
			this.k43.TabIndex = 50;
			this.k43.Tag = "43";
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
			this.k35.Location = new System.Drawing.Point(409, 364);
			this.k35.Name = "k35";
			this.k35.ParameterText = null;
			this.k35.Size = new System.Drawing.Size(49, 35);
			this.k35.TabIndex = 42;
			this.k35.Tag = "35";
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
			this.k42.Location = new System.Drawing.Point(458, 318);
			this.k42.Name = "k42";
			this.k42.ParameterText = null;
			this.k42.Size = new System.Drawing.Size(49, 35);
			this.k42.TabIndex = 49;
			this.k42.Tag = "42";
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
			this.k34.Location = new System.Drawing.Point(409, 318);
			this.k34.Name = "k34";
			this.k34.ParameterText = null;
			this.k34.Size = new System.Drawing.Size(49, 35);
			this.k34.TabIndex = 41;
			this.k34.Tag = "34";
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
			this.k41.Location = new System.Drawing.Point(458, 272);
			this.k41.Name = "k41";
			this.k41.ParameterText = null;
			this.k41.Size = new System.Drawing.Size(49, 35);
			this.k41.TabIndex = 48;
			this.k41.Tag = "41";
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
			this.k33.Location = new System.Drawing.Point(409, 272);
			this.k33.Name = "k33";
			this.k33.ParameterText = null;
			this.k33.Size = new System.Drawing.Size(49, 35);
			this.k33.TabIndex = 40;
			this.k33.Tag = "33";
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
			this.k40.Location = new System.Drawing.Point(458, 226);
			this.k40.Name = "k40";
			this.k40.ParameterText = null;
			this.k40.Size = new System.Drawing.Size(49, 35);
			this.k40.TabIndex = 47;
			this.k40.Tag = "40";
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
			this.k32.Location = new System.Drawing.Point(409, 226);
			this.k32.Name = "k32";
			this.k32.ParameterText = null;
			this.k32.Size = new System.Drawing.Size(49, 35);
			this.k32.TabIndex = 39;
			this.k32.Tag = "32";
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
			this.k39.Location = new System.Drawing.Point(458, 180);
			this.k39.Name = "k39";
			this.k39.ParameterText = null;
			this.k39.Size = new System.Drawing.Size(49, 35);
			this.k39.TabIndex = 46;
			this.k39.Tag = "39";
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
			this.k31.Location = new System.Drawing.Point(409, 180);
			this.k31.Name = "k31";
			this.k31.ParameterText = null;
			this.k31.Size = new System.Drawing.Size(49, 35);
			this.k31.TabIndex = 38;
			this.k31.Tag = "31";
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
			this.k38.Location = new System.Drawing.Point(458, 134);
			this.k38.Name = "k38";
			this.k38.ParameterText = null;
			this.k38.Size = new System.Drawing.Size(49, 35);
			this.k38.TabIndex = 45;
			this.k38.Tag = "38";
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
			this.k30.Location = new System.Drawing.Point(409, 134);
			this.k30.Name = "k30";
			this.k30.ParameterText = null;
			this.k30.Size = new System.Drawing.Size(49, 35);
			this.k30.TabIndex = 37;
			this.k30.Tag = "30";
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
			this.k37.Location = new System.Drawing.Point(458, 88);
			this.k37.Name = "k37";
			this.k37.ParameterText = null;
			this.k37.Size = new System.Drawing.Size(49, 35);
			this.k37.TabIndex = 44;
			this.k37.Tag = "37";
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
			this.k29.Location = new System.Drawing.Point(409, 88);
			this.k29.Name = "k29";
			this.k29.ParameterText = null;
			this.k29.Size = new System.Drawing.Size(49, 35);
			this.k29.TabIndex = 36;
			this.k29.Tag = "29";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(168)))), ((int)(((byte)(124)))));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(21, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(360, 24);
			this.label2.TabIndex = 71;
			this.label2.Tag = "Param";
			this.label2.Text = "KT-1";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(168)))), ((int)(((byte)(124)))));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 23);
			this.label1.TabIndex = 70;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPatternKT1_15Screen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k44);
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k43);
			this.Controls.Add(this.k35);
			this.Controls.Add(this.k42);
			this.Controls.Add(this.k34);
			this.Controls.Add(this.k41);
			this.Controls.Add(this.k33);
			this.Controls.Add(this.k40);
			this.Controls.Add(this.k32);
			this.Controls.Add(this.k39);
			this.Controls.Add(this.k31);
			this.Controls.Add(this.k38);
			this.Controls.Add(this.k30);
			this.Controls.Add(this.k37);
			this.Controls.Add(this.k29);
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
			this.Controls.Add(this.k136);
			this.Controls.Add(this.k135);
			this.Controls.Add(this.k134);
			this.Controls.Add(this.k133);
			this.Controls.Add(this.k132);
			this.Controls.Add(this.k131);
			this.Controls.Add(this.k130);
			this.Controls.Add(this.k129);
			this.Name = "KeyPatternKT1_15Screen";
			this.Size = new System.Drawing.Size(600, 496);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion Methods
	} // KeyPatternKT1_15Screen
} // Programmer.Screens2
