/*
 * Lays out the screen: creates numbered key field boxes and two header labels, positions them on a
 * background image, then adds them to Controls.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    /// <summary>
    /// КТ-2/15.
    /// </summary>
    public partial class KeyPatternKT2_15Screen : KeyPatternTemplateScreen
    {
        #region code

        /// <summary>
        /// Layout stays suspended while controls are configured; each box's Tag holds its number as
        /// text, without the leading zero.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(KeyPatternKT2_15Screen));
            k129 = new Controls.KeyFieldBox();
            k130 = new Controls.KeyFieldBox();
            k131 = new Controls.KeyFieldBox();
            k132 = new Controls.KeyFieldBox();
            k133 = new Controls.KeyFieldBox();
            k134 = new Controls.KeyFieldBox();
            k135 = new Controls.KeyFieldBox();
            k136 = new Controls.KeyFieldBox();
            k06 = new Controls.KeyFieldBox();
            k05 = new Controls.KeyFieldBox();
            k04 = new Controls.KeyFieldBox();
            k03 = new Controls.KeyFieldBox();
            k02 = new Controls.KeyFieldBox();
            k01 = new Controls.KeyFieldBox();
            k12 = new Controls.KeyFieldBox();
            k11 = new Controls.KeyFieldBox();
            k10 = new Controls.KeyFieldBox();
            k09 = new Controls.KeyFieldBox();
            k08 = new Controls.KeyFieldBox();
            k07 = new Controls.KeyFieldBox();
            k18 = new Controls.KeyFieldBox();
            k17 = new Controls.KeyFieldBox();
            k16 = new Controls.KeyFieldBox();
            k15 = new Controls.KeyFieldBox();
            k14 = new Controls.KeyFieldBox();
            k13 = new Controls.KeyFieldBox();
            k24 = new Controls.KeyFieldBox();
            k23 = new Controls.KeyFieldBox();
            k22 = new Controls.KeyFieldBox();
            k21 = new Controls.KeyFieldBox();
            k20 = new Controls.KeyFieldBox();
            k19 = new Controls.KeyFieldBox();
            k28 = new Controls.KeyFieldBox();
            k27 = new Controls.KeyFieldBox();
            k26 = new Controls.KeyFieldBox();
            k25 = new Controls.KeyFieldBox();
            k29 = new Controls.KeyFieldBox();
            k37 = new Controls.KeyFieldBox();
            k38 = new Controls.KeyFieldBox();
            k30 = new Controls.KeyFieldBox();
            k39 = new Controls.KeyFieldBox();
            k31 = new Controls.KeyFieldBox();
            k40 = new Controls.KeyFieldBox();
            k32 = new Controls.KeyFieldBox();
            k41 = new Controls.KeyFieldBox();
            k33 = new Controls.KeyFieldBox();
            k42 = new Controls.KeyFieldBox();
            k34 = new Controls.KeyFieldBox();
            k44 = new Controls.KeyFieldBox();
            k36 = new Controls.KeyFieldBox();
            k43 = new Controls.KeyFieldBox();
            k35 = new Controls.KeyFieldBox();
            label2 = new Label();
            label1 = new Label();
            SuspendLayout();
            // 
            // k129
            // 
            k129.AllowDrop = true;
            k129.BackColor = SystemColors.ControlLight;
            k129.BoxEnabled = true;
            k129.ContentPosition = ContentAlignment.MiddleLeft;
            k129.LabelEnabled = true;
            k129.LabelText = "62";
            k129.LabelVisible = true;
            k129.LabelWidth = 120;
            k129.Location = new System.Drawing.Point(11, 98);
            k129.Name = "k129";
            k129.ParameterText = null;
            k129.Size = new System.Drawing.Size(49, 35);
            k129.TabIndex = 0;
            k129.Tag = "129";
            // 
            // k130
            // 
            k130.AllowDrop = true;
            k130.BackColor = SystemColors.ControlLight;
            k130.BoxEnabled = true;
            k130.ContentPosition = ContentAlignment.MiddleLeft;
            k130.LabelEnabled = true;
            k130.LabelText = "62";
            k130.LabelVisible = true;
            k130.LabelWidth = 120;
            k130.Location = new System.Drawing.Point(60, 98);
            k130.Name = "k130";
            k130.ParameterText = null;
            k130.Size = new System.Drawing.Size(49, 35);
            k130.TabIndex = 1;
            k130.Tag = "130";
            // 
            // k131
            // 
            k131.AllowDrop = true;
            k131.BackColor = SystemColors.ControlLight;
            k131.BoxEnabled = true;
            k131.ContentPosition = ContentAlignment.MiddleLeft;
            k131.LabelEnabled = true;
            k131.LabelText = "62";
            k131.LabelVisible = true;
            k131.LabelWidth = 120;
            k131.Location = new System.Drawing.Point(109, 98);
            k131.Name = "k131";
            k131.ParameterText = null;
            k131.Size = new System.Drawing.Size(49, 35);
            k131.TabIndex = 2;
            k131.Tag = "131";
            // 
            // k132
            // 
            k132.AllowDrop = true;
            k132.BackColor = SystemColors.ControlLight;
            k132.BoxEnabled = true;
            k132.ContentPosition = ContentAlignment.MiddleLeft;
            k132.LabelEnabled = true;
            k132.LabelText = "62";
            k132.LabelVisible = true;
            k132.LabelWidth = 120;
            k132.Location = new System.Drawing.Point(158, 98);
            k132.Name = "k132";
            k132.ParameterText = null;
            k132.Size = new System.Drawing.Size(49, 35);
            k132.TabIndex = 3;
            k132.Tag = "132";
            // 
            // k133
            // 
            k133.AllowDrop = true;
            k133.BackColor = SystemColors.ControlLight;
            k133.BoxEnabled = true;
            k133.ContentPosition = ContentAlignment.MiddleLeft;
            k133.LabelEnabled = true;
            k133.LabelText = "62";
            k133.LabelVisible = true;
            k133.LabelWidth = 120;
            k133.Location = new System.Drawing.Point(207, 98);
            k133.Name = "k133";
            k133.ParameterText = null;
            k133.Size = new System.Drawing.Size(49, 35);
            k133.TabIndex = 4;
            k133.Tag = "133";
            // 
            // k134
            // 
            k134.AllowDrop = true;
            k134.BackColor = SystemColors.ControlLight;
            k134.BoxEnabled = true;
            k134.ContentPosition = ContentAlignment.MiddleLeft;
            k134.LabelEnabled = true;
            k134.LabelText = "62";
            k134.LabelVisible = true;
            k134.LabelWidth = 120;
            k134.Location = new System.Drawing.Point(256, 98);
            k134.Name = "k134";
            k134.ParameterText = null;
            k134.Size = new System.Drawing.Size(49, 35);
            k134.TabIndex = 5;
            k134.Tag = "134";
            // 
            // k135
            // 
            k135.AllowDrop = true;
            k135.BackColor = SystemColors.ControlLight;
            k135.BoxEnabled = true;
            k135.ContentPosition = ContentAlignment.MiddleLeft;
            k135.LabelEnabled = true;
            k135.LabelText = "62";
            k135.LabelVisible = true;
            k135.LabelWidth = 120;
            k135.Location = new System.Drawing.Point(305, 98);
            k135.Name = "k135";
            k135.ParameterText = null;
            k135.Size = new System.Drawing.Size(49, 35);
            k135.TabIndex = 6;
            k135.Tag = "135";
            // 
            // k136
            // 
            k136.AllowDrop = true;
            k136.BackColor = SystemColors.ControlLight;
            k136.BoxEnabled = true;
            k136.ContentPosition = ContentAlignment.MiddleLeft;
            k136.LabelEnabled = true;
            k136.LabelText = "62";
            k136.LabelVisible = true;
            k136.LabelWidth = 120;
            k136.Location = new System.Drawing.Point(354, 98);
            k136.Name = "k136";
            k136.ParameterText = null;
            k136.Size = new System.Drawing.Size(49, 35);
            k136.TabIndex = 7;
            k136.Tag = "136";
            // 
            // k06
            // 
            k06.AllowDrop = true;
            k06.BackColor = SystemColors.ControlLight;
            k06.BoxEnabled = true;
            k06.ContentPosition = ContentAlignment.MiddleLeft;
            k06.LabelEnabled = true;
            k06.LabelText = "62";
            k06.LabelVisible = true;
            k06.LabelWidth = 120;
            k06.Location = new System.Drawing.Point(344, 140);
            k06.Name = "k06";
            k06.ParameterText = null;
            k06.Size = new System.Drawing.Size(49, 35);
            k06.TabIndex = 13;
            k06.Tag = "6";
            // 
            // k05
            // 
            k05.AllowDrop = true;
            k05.BackColor = SystemColors.ControlLight;
            k05.BoxEnabled = true;
            k05.ContentPosition = ContentAlignment.MiddleLeft;
            k05.LabelEnabled = true;
            k05.LabelText = "62";
            k05.LabelVisible = true;
            k05.LabelWidth = 120;
            k05.Location = new System.Drawing.Point(280, 140);
            k05.Name = "k05";
            k05.ParameterText = null;
            k05.Size = new System.Drawing.Size(49, 35);
            k05.TabIndex = 12;
            k05.Tag = "5";
            // 
            // k04
            // 
            k04.AllowDrop = true;
            k04.BackColor = SystemColors.ControlLight;
            k04.BoxEnabled = true;
            k04.ContentPosition = ContentAlignment.MiddleLeft;
            k04.LabelEnabled = true;
            k04.LabelText = "62";
            k04.LabelVisible = true;
            k04.LabelWidth = 120;
            k04.Location = new System.Drawing.Point(216, 140);
            k04.Name = "k04";
            k04.ParameterText = null;
            k04.Size = new System.Drawing.Size(49, 35);
            k04.TabIndex = 11;
            k04.Tag = "4";
            // 
            // k03
            // 
            k03.AllowDrop = true;
            k03.BackColor = SystemColors.ControlLight;
            k03.BoxEnabled = true;
            k03.ContentPosition = ContentAlignment.MiddleLeft;
            k03.LabelEnabled = true;
            k03.LabelText = "62";
            k03.LabelVisible = true;
            k03.LabelWidth = 120;
            k03.Location = new System.Drawing.Point(152, 140);
            k03.Name = "k03";
            k03.ParameterText = null;
            k03.Size = new System.Drawing.Size(49, 35);
            k03.TabIndex = 10;
            k03.Tag = "3";
            // 
            // k02
            // 
            k02.AllowDrop = true;
            k02.BackColor = SystemColors.ControlLight;
            k02.BoxEnabled = true;
            k02.ContentPosition = ContentAlignment.MiddleLeft;
            k02.LabelEnabled = true;
            k02.LabelText = "62";
            k02.LabelVisible = true;
            k02.LabelWidth = 120;
            k02.Location = new System.Drawing.Point(88, 140);
            k02.Name = "k02";
            k02.ParameterText = null;
            k02.Size = new System.Drawing.Size(49, 35);
            k02.TabIndex = 9;
            k02.Tag = "2";
            // 
            // k01
            // 
            k01.AllowDrop = true;
            k01.BackColor = SystemColors.ControlLight;
            k01.BoxEnabled = true;
            k01.ContentPosition = ContentAlignment.MiddleLeft;
            k01.LabelEnabled = true;
            k01.LabelText = "62";
            k01.LabelVisible = true;
            k01.LabelWidth = 120;
            k01.Location = new System.Drawing.Point(24, 140);
            k01.Name = "k01";
            k01.ParameterText = null;
            k01.Size = new System.Drawing.Size(49, 35);
            k01.TabIndex = 8;
            k01.Tag = "1";
            // 
            // k12
            // 
            k12.AllowDrop = true;
            k12.BackColor = SystemColors.ControlLight;
            k12.BoxEnabled = true;
            k12.ContentPosition = ContentAlignment.MiddleLeft;
            k12.LabelEnabled = true;
            k12.LabelText = "62";
            k12.LabelVisible = true;
            k12.LabelWidth = 120;
            k12.Location = new System.Drawing.Point(344, 178);
            k12.Name = "k12";
            k12.ParameterText = null;
            k12.Size = new System.Drawing.Size(49, 35);
            k12.TabIndex = 19;
            k12.Tag = "12";
            // 
            // k11
            // 
            k11.AllowDrop = true;
            k11.BackColor = SystemColors.ControlLight;
            k11.BoxEnabled = true;
            k11.ContentPosition = ContentAlignment.MiddleLeft;
            k11.LabelEnabled = true;
            k11.LabelText = "62";
            k11.LabelVisible = true;
            k11.LabelWidth = 120;
            k11.Location = new System.Drawing.Point(280, 178);
            k11.Name = "k11";
            k11.ParameterText = null;
            k11.Size = new System.Drawing.Size(49, 35);
            k11.TabIndex = 18;
            k11.Tag = "11";
            // 
            // k10
            // 
            k10.AllowDrop = true;
            k10.BackColor = SystemColors.ControlLight;
            k10.BoxEnabled = true;
            k10.ContentPosition = ContentAlignment.MiddleLeft;
            k10.LabelEnabled = true;
            k10.LabelText = "62";
            k10.LabelVisible = true;
            k10.LabelWidth = 120;
            k10.Location = new System.Drawing.Point(216, 178);
            k10.Name = "k10";
            k10.ParameterText = null;
            k10.Size = new System.Drawing.Size(49, 35);
            k10.TabIndex = 17;
            k10.Tag = "10";
            // 
            // k09
            // 
            k09.AllowDrop = true;
            k09.BackColor = SystemColors.ControlLight;
            k09.BoxEnabled = true;
            k09.ContentPosition = ContentAlignment.MiddleLeft;
            k09.LabelEnabled = true;
            k09.LabelText = "62";
            k09.LabelVisible = true;
            k09.LabelWidth = 120;
            k09.Location = new System.Drawing.Point(152, 178);
            k09.Name = "k09";
            k09.ParameterText = null;
            k09.Size = new System.Drawing.Size(49, 35);
            k09.TabIndex = 16;
            k09.Tag = "9";
            // 
            // k08
            // 
            k08.AllowDrop = true;
            k08.BackColor = SystemColors.ControlLight;
            k08.BoxEnabled = true;
            k08.ContentPosition = ContentAlignment.MiddleLeft;
            k08.LabelEnabled = true;
            k08.LabelText = "62";
            k08.LabelVisible = true;
            k08.LabelWidth = 120;
            k08.Location = new System.Drawing.Point(88, 178);
            k08.Name = "k08";
            k08.ParameterText = null;
            k08.Size = new System.Drawing.Size(49, 35);
            k08.TabIndex = 15;
            k08.Tag = "8";
            // 
            // k07
            // 
            k07.AllowDrop = true;
            k07.BackColor = SystemColors.ControlLight;
            k07.BoxEnabled = true;
            k07.ContentPosition = ContentAlignment.MiddleLeft;
            k07.LabelEnabled = true;
            k07.LabelText = "62";
            k07.LabelVisible = true;
            k07.LabelWidth = 120;
            k07.Location = new System.Drawing.Point(24, 178);
            k07.Name = "k07";
            k07.ParameterText = null;
            k07.Size = new System.Drawing.Size(49, 35);
            k07.TabIndex = 14;
            k07.Tag = "7";
            // 
            // k18
            // 
            k18.AllowDrop = true;
            k18.BackColor = SystemColors.ControlLight;
            k18.BoxEnabled = true;
            k18.ContentPosition = ContentAlignment.MiddleLeft;
            k18.LabelEnabled = true;
            k18.LabelText = "62";
            k18.LabelVisible = true;
            k18.LabelWidth = 120;
            k18.Location = new System.Drawing.Point(344, 216);
            k18.Name = "k18";
            k18.ParameterText = null;
            k18.Size = new System.Drawing.Size(49, 35);
            k18.TabIndex = 25;
            k18.Tag = "18";
            // 
            // k17
            // 
            k17.AllowDrop = true;
            k17.BackColor = SystemColors.ControlLight;
            k17.BoxEnabled = true;
            k17.ContentPosition = ContentAlignment.MiddleLeft;
            k17.LabelEnabled = true;
            k17.LabelText = "62";
            k17.LabelVisible = true;
            k17.LabelWidth = 120;
            k17.Location = new System.Drawing.Point(280, 216);
            k17.Name = "k17";
            k17.ParameterText = null;
            k17.Size = new System.Drawing.Size(49, 35);
            k17.TabIndex = 24;
            k17.Tag = "17";
            // 
            // k16
            // 
            k16.AllowDrop = true;
            k16.BackColor = SystemColors.ControlLight;
            k16.BoxEnabled = true;
            k16.ContentPosition = ContentAlignment.MiddleLeft;
            k16.LabelEnabled = true;
            k16.LabelText = "62";
            k16.LabelVisible = true;
            k16.LabelWidth = 120;
            k16.Location = new System.Drawing.Point(216, 216);
            k16.Name = "k16";
            k16.ParameterText = null;
            k16.Size = new System.Drawing.Size(49, 35);
            k16.TabIndex = 23;
            k16.Tag = "16";
            // 
            // k15
            // 
            k15.AllowDrop = true;
            k15.BackColor = SystemColors.ControlLight;
            k15.BoxEnabled = true;
            k15.ContentPosition = ContentAlignment.MiddleLeft;
            k15.LabelEnabled = true;
            k15.LabelText = "62";
            k15.LabelVisible = true;
            k15.LabelWidth = 120;
            k15.Location = new System.Drawing.Point(152, 216);
            k15.Name = "k15";
            k15.ParameterText = null;
            k15.Size = new System.Drawing.Size(49, 35);
            k15.TabIndex = 22;
            k15.Tag = "15";
            // 
            // k14
            // 
            k14.AllowDrop = true;
            k14.BackColor = SystemColors.ControlLight;
            k14.BoxEnabled = true;
            k14.ContentPosition = ContentAlignment.MiddleLeft;
            k14.LabelEnabled = true;
            k14.LabelText = "62";
            k14.LabelVisible = true;
            k14.LabelWidth = 120;
            k14.Location = new System.Drawing.Point(88, 216);
            k14.Name = "k14";
            k14.ParameterText = null;
            k14.Size = new System.Drawing.Size(49, 35);
            k14.TabIndex = 21;
            k14.Tag = "14";
            // 
            // k13
            // 
            k13.AllowDrop = true;
            k13.BackColor = SystemColors.ControlLight;
            k13.BoxEnabled = true;
            k13.ContentPosition = ContentAlignment.MiddleLeft;
            k13.LabelEnabled = true;
            k13.LabelText = "62";
            k13.LabelVisible = true;
            k13.LabelWidth = 120;
            k13.Location = new System.Drawing.Point(24, 216);
            k13.Name = "k13";
            k13.ParameterText = null;
            k13.Size = new System.Drawing.Size(49, 35);
            k13.TabIndex = 20;
            k13.Tag = "13";
            // 
            // k24
            // 
            k24.AllowDrop = true;
            k24.BackColor = SystemColors.ControlLight;
            k24.BoxEnabled = true;
            k24.ContentPosition = ContentAlignment.MiddleLeft;
            k24.LabelEnabled = true;
            k24.LabelText = "62";
            k24.LabelVisible = true;
            k24.LabelWidth = 120;
            k24.Location = new System.Drawing.Point(344, 254);
            k24.Name = "k24";
            k24.ParameterText = null;
            k24.Size = new System.Drawing.Size(49, 35);
            k24.TabIndex = 31;
            k24.Tag = "24";
            // 
            // k23
            // 
            k23.AllowDrop = true;
            k23.BackColor = SystemColors.ControlLight;
            k23.BoxEnabled = true;
            k23.ContentPosition = ContentAlignment.MiddleLeft;
            k23.LabelEnabled = true;
            k23.LabelText = "62";
            k23.LabelVisible = true;
            k23.LabelWidth = 120;
            k23.Location = new System.Drawing.Point(280, 254);
            k23.Name = "k23";
            k23.ParameterText = null;
            k23.Size = new System.Drawing.Size(49, 35);
            k23.TabIndex = 30;
            k23.Tag = "23";
            // 
            // k22
            // 
            k22.AllowDrop = true;
            k22.BackColor = SystemColors.ControlLight;
            k22.BoxEnabled = true;
            k22.ContentPosition = ContentAlignment.MiddleLeft;
            k22.LabelEnabled = true;
            k22.LabelText = "62";
            k22.LabelVisible = true;
            k22.LabelWidth = 120;
            k22.Location = new System.Drawing.Point(216, 254);
            k22.Name = "k22";
            k22.ParameterText = null;
            k22.Size = new System.Drawing.Size(49, 35);
            k22.TabIndex = 29;
            k22.Tag = "22";
            // 
            // k21
            // 
            k21.AllowDrop = true;
            k21.BackColor = SystemColors.ControlLight;
            k21.BoxEnabled = true;
            k21.ContentPosition = ContentAlignment.MiddleLeft;
            k21.LabelEnabled = true;
            k21.LabelText = "62";
            k21.LabelVisible = true;
            k21.LabelWidth = 120;
            k21.Location = new System.Drawing.Point(152, 254);
            k21.Name = "k21";
            k21.ParameterText = null;
            k21.Size = new System.Drawing.Size(49, 35);
            k21.TabIndex = 28;
            k21.Tag = "21";
            // 
            // k20
            // 
            k20.AllowDrop = true;
            k20.BackColor = SystemColors.ControlLight;
            k20.BoxEnabled = true;
            k20.ContentPosition = ContentAlignment.MiddleLeft;
            k20.LabelEnabled = true;
            k20.LabelText = "62";
            k20.LabelVisible = true;
            k20.LabelWidth = 120;
            k20.Location = new System.Drawing.Point(88, 254);
            k20.Name = "k20";
            k20.ParameterText = null;
            k20.Size = new System.Drawing.Size(49, 35);
            k20.TabIndex = 27;
            k20.Tag = "20";
            // 
            // k19
            // 
            k19.AllowDrop = true;
            k19.BackColor = SystemColors.ControlLight;
            k19.BoxEnabled = true;
            k19.ContentPosition = ContentAlignment.MiddleLeft;
            k19.LabelEnabled = true;
            k19.LabelText = "62";
            k19.LabelVisible = true;
            k19.LabelWidth = 120;
            k19.Location = new System.Drawing.Point(24, 254);
            k19.Name = "k19";
            k19.ParameterText = null;
            k19.Size = new System.Drawing.Size(49, 35);
            k19.TabIndex = 26;
            k19.Tag = "19";
            // 
            // k28
            // 
            k28.AllowDrop = true;
            k28.BackColor = SystemColors.ControlLight;
            k28.BoxEnabled = true;
            k28.ContentPosition = ContentAlignment.MiddleLeft;
            k28.LabelEnabled = true;
            k28.LabelText = "62";
            k28.LabelVisible = true;
            k28.LabelWidth = 120;
            k28.Location = new System.Drawing.Point(128, 426);
            k28.Name = "k28";
            k28.ParameterText = null;
            k28.Size = new System.Drawing.Size(49, 35);
            k28.TabIndex = 35;
            k28.Tag = "28";
            // 
            // k27
            // 
            k27.AllowDrop = true;
            k27.BackColor = SystemColors.ControlLight;
            k27.BoxEnabled = true;
            k27.ContentPosition = ContentAlignment.MiddleLeft;
            k27.LabelEnabled = true;
            k27.LabelText = "62";
            k27.LabelVisible = true;
            k27.LabelWidth = 120;
            k27.Location = new System.Drawing.Point(128, 389);
            k27.Name = "k27";
            k27.ParameterText = null;
            k27.Size = new System.Drawing.Size(49, 35);
            k27.TabIndex = 34;
            k27.Tag = "27";
            // 
            // k26
            // 
            k26.AllowDrop = true;
            k26.BackColor = SystemColors.ControlLight;
            k26.BoxEnabled = true;
            k26.ContentPosition = ContentAlignment.MiddleLeft;
            k26.LabelEnabled = true;
            k26.LabelText = "62";
            k26.LabelVisible = true;
            k26.LabelWidth = 120;
            k26.Location = new System.Drawing.Point(128, 352);
            k26.Name = "k26";
            k26.ParameterText = null;
            k26.Size = new System.Drawing.Size(49, 35);
            k26.TabIndex = 33;
            k26.Tag = "26";
            // 
            // k25
            // 
            k25.AllowDrop = true;
            k25.BackColor = SystemColors.ControlLight;
            k25.BoxEnabled = true;
            k25.ContentPosition = ContentAlignment.MiddleLeft;
            k25.LabelEnabled = true;
            k25.LabelText = "62";
            k25.LabelVisible = true;
            k25.LabelWidth = 120;
            k25.Location = new System.Drawing.Point(128, 315);
            k25.Name = "k25";
            k25.ParameterText = null;
            k25.Size = new System.Drawing.Size(49, 35);
            k25.TabIndex = 32;
            k25.Tag = "25";
            // 
            // k29
            // 
            k29.AllowDrop = true;
            k29.BackColor = SystemColors.ControlLight;
            k29.BoxEnabled = true;
            k29.ContentPosition = ContentAlignment.MiddleLeft;
            k29.LabelEnabled = true;
            k29.LabelText = "62";
            k29.LabelVisible = true;
            k29.LabelWidth = 120;
            k29.Location = new System.Drawing.Point(412, 98);
            k29.Name = "k29";
            k29.ParameterText = null;
            k29.Size = new System.Drawing.Size(49, 35);
            k29.TabIndex = 36;
            k29.Tag = "29";
            // 
            // k37
            // 
            k37.AllowDrop = true;
            k37.BackColor = SystemColors.ControlLight;
            k37.BoxEnabled = true;
            k37.ContentPosition = ContentAlignment.MiddleLeft;
            k37.LabelEnabled = true;
            k37.LabelText = "62";
            k37.LabelVisible = true;
            k37.LabelWidth = 120;
            k37.Location = new System.Drawing.Point(461, 98);
            k37.Name = "k37";
            k37.ParameterText = null;
            k37.Size = new System.Drawing.Size(49, 35);
            k37.TabIndex = 44;
            k37.Tag = "37";
            // 
            // k38
            // 
            k38.AllowDrop = true;
            k38.BackColor = SystemColors.ControlLight;
            k38.BoxEnabled = true;
            k38.ContentPosition = ContentAlignment.MiddleLeft;
            k38.LabelEnabled = true;
            k38.LabelText = "62";
            k38.LabelVisible = true;
            k38.LabelWidth = 120;
            k38.Location = new System.Drawing.Point(461, 140);
            k38.Name = "k38";
            k38.ParameterText = null;
            k38.Size = new System.Drawing.Size(49, 35);
            k38.TabIndex = 45;
            k38.Tag = "38";
            // 
            // k30
            // 
            k30.AllowDrop = true;
            k30.BackColor = SystemColors.ControlLight;
            k30.BoxEnabled = true;
            k30.ContentPosition = ContentAlignment.MiddleLeft;
            k30.LabelEnabled = true;
            k30.LabelText = "62";
            k30.LabelVisible = true;
            k30.LabelWidth = 120;
            k30.Location = new System.Drawing.Point(412, 140);
            k30.Name = "k30";
            k30.ParameterText = null;
            k30.Size = new System.Drawing.Size(49, 35);
            k30.TabIndex = 37;
            k30.Tag = "30";
            // 
            // k39
            // 
            k39.AllowDrop = true;
            k39.BackColor = SystemColors.ControlLight;
            k39.BoxEnabled = true;
            k39.ContentPosition = ContentAlignment.MiddleLeft;
            k39.LabelEnabled = true;
            k39.LabelText = "62";
            k39.LabelVisible = true;
            k39.LabelWidth = 120;
            k39.Location = new System.Drawing.Point(461, 178);
            k39.Name = "k39";
            k39.ParameterText = null;
            k39.Size = new System.Drawing.Size(49, 35);
            k39.TabIndex = 46;
            k39.Tag = "39";
            // 
            // k31
            // 
            k31.AllowDrop = true;
            k31.BackColor = SystemColors.ControlLight;
            k31.BoxEnabled = true;
            k31.ContentPosition = ContentAlignment.MiddleLeft;
            k31.LabelEnabled = true;
            k31.LabelText = "62";
            k31.LabelVisible = true;
            k31.LabelWidth = 120;
            k31.Location = new System.Drawing.Point(412, 178);
            k31.Name = "k31";
            k31.ParameterText = null;
            k31.Size = new System.Drawing.Size(49, 35);
            k31.TabIndex = 38;
            k31.Tag = "31";
            // 
            // k40
            // 
            k40.AllowDrop = true;
            k40.BackColor = SystemColors.ControlLight;
            k40.BoxEnabled = true;
            k40.ContentPosition = ContentAlignment.MiddleLeft;
            k40.LabelEnabled = true;
            k40.LabelText = "62";
            k40.LabelVisible = true;
            k40.LabelWidth = 120;
            k40.Location = new System.Drawing.Point(461, 216);
            k40.Name = "k40";
            k40.ParameterText = null;
            k40.Size = new System.Drawing.Size(49, 35);
            k40.TabIndex = 47;
            k40.Tag = "40";
            // 
            // k32
            // 
            k32.AllowDrop = true;
            k32.BackColor = SystemColors.ControlLight;
            k32.BoxEnabled = true;
            k32.ContentPosition = ContentAlignment.MiddleLeft;
            k32.LabelEnabled = true;
            k32.LabelText = "62";
            k32.LabelVisible = true;
            k32.LabelWidth = 120;
            k32.Location = new System.Drawing.Point(412, 216);
            k32.Name = "k32";
            k32.ParameterText = null;
            k32.Size = new System.Drawing.Size(49, 35);
            k32.TabIndex = 39;
            k32.Tag = "32";
            // 
            // k41
            // 
            k41.AllowDrop = true;
            k41.BackColor = SystemColors.ControlLight;
            k41.BoxEnabled = true;
            k41.ContentPosition = ContentAlignment.MiddleLeft;
            k41.LabelEnabled = true;
            k41.LabelText = "62";
            k41.LabelVisible = true;
            k41.LabelWidth = 120;
            k41.Location = new System.Drawing.Point(461, 254);
            k41.Name = "k41";
            k41.ParameterText = null;
            k41.Size = new System.Drawing.Size(49, 35);
            k41.TabIndex = 48;
            k41.Tag = "41";
            // 
            // k33
            // 
            k33.AllowDrop = true;
            k33.BackColor = SystemColors.ControlLight;
            k33.BoxEnabled = true;
            k33.ContentPosition = ContentAlignment.MiddleLeft;
            k33.LabelEnabled = true;
            k33.LabelText = "62";
            k33.LabelVisible = true;
            k33.LabelWidth = 120;
            k33.Location = new System.Drawing.Point(412, 254);
            k33.Name = "k33";
            k33.ParameterText = null;
            k33.Size = new System.Drawing.Size(49, 35);
            k33.TabIndex = 40;
            k33.Tag = "33";
            // 
            // k42
            // 
            k42.AllowDrop = true;
            k42.BackColor = SystemColors.ControlLight;
            k42.BoxEnabled = true;
            k42.ContentPosition = ContentAlignment.MiddleLeft;
            k42.LabelEnabled = true;
            k42.LabelText = "62";
            k42.LabelVisible = true;
            k42.LabelWidth = 120;
            k42.Location = new System.Drawing.Point(461, 296);
            k42.Name = "k42";
            k42.ParameterText = null;
            k42.Size = new System.Drawing.Size(49, 35);
            k42.TabIndex = 49;
            k42.Tag = "42";
            // 
            // k34
            // 
            k34.AllowDrop = true;
            k34.BackColor = SystemColors.ControlLight;
            k34.BoxEnabled = true;
            k34.ContentPosition = ContentAlignment.MiddleLeft;
            k34.LabelEnabled = true;
            k34.LabelText = "62";
            k34.LabelVisible = true;
            k34.LabelWidth = 120;
            k34.Location = new System.Drawing.Point(412, 296);
            k34.Name = "k34";
            k34.ParameterText = null;
            k34.Size = new System.Drawing.Size(49, 35);
            k34.TabIndex = 41;
            k34.Tag = "34";
            // 
            // k44
            // 
            k44.AllowDrop = true;
            k44.BackColor = SystemColors.ControlLight;
            k44.BoxEnabled = true;
            k44.ContentPosition = ContentAlignment.MiddleLeft;
            k44.LabelEnabled = true;
            k44.LabelText = "62";
            k44.LabelVisible = true;
            k44.LabelWidth = 120;
            k44.Location = new System.Drawing.Point(461, 376);
            k44.Name = "k44";
            k44.ParameterText = null;
            k44.Size = new System.Drawing.Size(49, 35);
            k44.TabIndex = 51;
            k44.Tag = "44";
            // 
            // k36
            // 
            k36.AllowDrop = true;
            k36.BackColor = SystemColors.ControlLight;
            k36.BoxEnabled = true;
            k36.ContentPosition = ContentAlignment.MiddleLeft;
            k36.LabelEnabled = true;
            k36.LabelText = "62";
            k36.LabelVisible = true;
            k36.LabelWidth = 120;
            k36.Location = new System.Drawing.Point(412, 376);
            k36.Name = "k36";
            k36.ParameterText = null;
            k36.Size = new System.Drawing.Size(49, 35);
            k36.TabIndex = 43;
            k36.Tag = "36";
            // 
            // k43
            // 
            k43.AllowDrop = true;
            k43.BackColor = SystemColors.ControlLight;
            k43.BoxEnabled = true;
            k43.ContentPosition = ContentAlignment.MiddleLeft;
            k43.LabelEnabled = true;
            k43.LabelText = "62";
            k43.LabelVisible = true;
            k43.LabelWidth = 120;
            k43.Location = new System.Drawing.Point(461, 336);
            k43.Name = "k43";
            k43.ParameterText = null;
            k43.Size = new System.Drawing.Size(49, 35);
            k43.TabIndex = 50;
            k43.Tag = "43";
            // 
            // k35
            // 
            k35.AllowDrop = true;
            k35.BackColor = SystemColors.ControlLight;
            k35.BoxEnabled = true;
            k35.ContentPosition = ContentAlignment.MiddleLeft;
            k35.LabelEnabled = true;
            k35.LabelText = "62";
            k35.LabelVisible = true;
            k35.LabelWidth = 120;
            k35.Location = new System.Drawing.Point(412, 336);
            k35.Name = "k35";
            k35.ParameterText = null;
            k35.Size = new System.Drawing.Size(49, 35);
            k35.TabIndex = 42;
            k35.Tag = "35";
            // 
            // label2
            // 
            label2.BackColor = Color.FromArgb(160, 168, 124);
            label2.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(24, 47);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(360, 24);
            label2.TabIndex = 55;
            label2.Tag = "Param";
            label2.Text = "KT-2";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(160, 168, 124);
            label1.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(24, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(360, 23);
            label1.TabIndex = 54;
            label1.Tag = "Name";
            label1.Text = "TALVOLIA";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // KeyPatternKT2_15Screen
            // 
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(k44);
            Controls.Add(k36);
            Controls.Add(k43);
            Controls.Add(k35);
            Controls.Add(k42);
            Controls.Add(k34);
            Controls.Add(k41);
            Controls.Add(k33);
            Controls.Add(k40);
            Controls.Add(k32);
            Controls.Add(k39);
            Controls.Add(k31);
            Controls.Add(k38);
            Controls.Add(k30);
            Controls.Add(k37);
            Controls.Add(k29);
            Controls.Add(k28);
            Controls.Add(k27);
            Controls.Add(k26);
            Controls.Add(k25);
            Controls.Add(k24);
            Controls.Add(k23);
            Controls.Add(k22);
            Controls.Add(k21);
            Controls.Add(k20);
            Controls.Add(k19);
            Controls.Add(k18);
            Controls.Add(k17);
            Controls.Add(k16);
            Controls.Add(k15);
            Controls.Add(k14);
            Controls.Add(k13);
            Controls.Add(k12);
            Controls.Add(k11);
            Controls.Add(k10);
            Controls.Add(k09);
            Controls.Add(k08);
            Controls.Add(k07);
            Controls.Add(k06);
            Controls.Add(k05);
            Controls.Add(k04);
            Controls.Add(k03);
            Controls.Add(k02);
            Controls.Add(k01);
            Controls.Add(k136);
            Controls.Add(k135);
            Controls.Add(k134);
            Controls.Add(k133);
            Controls.Add(k132);
            Controls.Add(k131);
            Controls.Add(k130);
            Controls.Add(k129);
            Name = "KeyPatternKT2_15Screen";
            Size = new System.Drawing.Size(536, 480);
            ResumeLayout(false);
        }

        #endregion
    }
}
