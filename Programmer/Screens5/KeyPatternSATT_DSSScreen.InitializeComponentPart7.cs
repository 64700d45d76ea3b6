/*
 * Places identically configured cells on a grid of 49-pixel columns and 35-pixel rows, and adds
 * the k5xx cells to the tabDSS3_2 page.
 */
using System.Windows.Forms;
using System.Drawing;
using Programmer;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Screens5
{
    public partial class KeyPatternSATT_DSSScreen : KeyPatternTemplateScreen 
    {
        #region Generated Code

        /// <summary>
        /// TabIndex runs down each column first, as column times ten plus row, so k281 at
        /// (208,146), in column 4 and row 4, gets 44.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.k242.LabelWidth = 120;
            this.k242.Location = new System.Drawing.Point(12, 181);
            this.k242.Name = "k242";
            this.k242.ParameterText = null;
            this.k242.Size = new System.Drawing.Size(49, 35);
            this.k242.TabIndex = 5;
            this.k242.Tag = "306";
            //
            //  k281
            //
            this.k281.AllowDrop = true;
            this.k281.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k281.BoxEnabled = true;
            this.k281.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k281.LabelEnabled = true;
            this.k281.LabelText = "62";
            this.k281.LabelVisible = true;
            this.k281.LabelWidth = 120;
            this.k281.Location = new System.Drawing.Point(208, 146);
            this.k281.Name = "k281";
            this.k281.ParameterText = null;
            this.k281.Size = new System.Drawing.Size(49, 35);
            this.k281.TabIndex = 44;
            this.k281.Tag = "345";
            //
            //  k271
            //
            this.k271.AllowDrop = true;
            this.k271.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k271.BoxEnabled = true;
            this.k271.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k271.LabelEnabled = true;
            this.k271.LabelText = "62";
            this.k271.LabelVisible = true;
            this.k271.LabelWidth = 120;
            this.k271.Location = new System.Drawing.Point(159, 146);
            this.k271.Name = "k271";
            this.k271.ParameterText = null;
            this.k271.Size = new System.Drawing.Size(49, 35);
            this.k271.TabIndex = 34;
            this.k271.Tag = "335";
            //
            //  k261
            //
            this.k261.AllowDrop = true;
            this.k261.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k261.BoxEnabled = true;
            this.k261.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k261.LabelEnabled = true;
            this.k261.LabelText = "62";
            this.k261.LabelVisible = true;
            this.k261.LabelWidth = 120;
            this.k261.Location = new System.Drawing.Point(110, 146);
            this.k261.Name = "k261";
            this.k261.ParameterText = null;
            this.k261.Size = new System.Drawing.Size(49, 35);
            this.k261.TabIndex = 24;
            this.k261.Tag = "325";
            //
            //  k251
            //
            this.k251.AllowDrop = true;
            this.k251.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k251.BoxEnabled = true;
            this.k251.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k251.LabelEnabled = true;
            this.k251.LabelText = "62";
            this.k251.LabelVisible = true;
            this.k251.LabelWidth = 120;
            this.k251.Location = new System.Drawing.Point(61, 146);
            this.k251.Name = "k251";
            this.k251.ParameterText = null;
            this.k251.Size = new System.Drawing.Size(49, 35);
            this.k251.TabIndex = 14;
            this.k251.Tag = "315";
            //
            //  k241
            //
            this.k241.AllowDrop = true;
            this.k241.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k241.BoxEnabled = true;
            this.k241.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k241.LabelEnabled = true;
            this.k241.LabelText = "62";
            this.k241.LabelVisible = true;
            this.k241.LabelWidth = 120;
            this.k241.Location = new System.Drawing.Point(12, 146);
            this.k241.Name = "k241";
            this.k241.ParameterText = null;
            this.k241.Size = new System.Drawing.Size(49, 35);
            this.k241.TabIndex = 4;
            this.k241.Tag = "305";
            //
            //  k280
            //
            this.k280.AllowDrop = true;
            this.k280.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k280.BoxEnabled = true;
            this.k280.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k280.LabelEnabled = true;
            this.k280.LabelText = "62";
            this.k280.LabelVisible = true;
            this.k280.LabelWidth = 120;
            this.k280.Location = new System.Drawing.Point(208, 111);
            this.k280.Name = "k280";
            this.k280.ParameterText = null;
            this.k280.Size = new System.Drawing.Size(49, 35);
            this.k280.TabIndex = 43;
            this.k280.Tag = "344";
            //
            //  k270
            //
            this.k270.AllowDrop = true;
            this.k270.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k270.BoxEnabled = true;
            this.k270.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k270.LabelEnabled = true;
            this.k270.LabelText = "62";
            this.k270.LabelVisible = true;
            this.k270.LabelWidth = 120;
            this.k270.Location = new System.Drawing.Point(159, 111);
            this.k270.Name = "k270";
            this.k270.ParameterText = null;
            this.k270.Size = new System.Drawing.Size(49, 35);
            this.k270.TabIndex = 33;
            this.k270.Tag = "334";
            //
            //  k260
            //
            this.k260.AllowDrop = true;
            this.k260.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k260.BoxEnabled = true;
            this.k260.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k260.LabelEnabled = true;
            this.k260.LabelText = "62";
            this.k260.LabelVisible = true;
            this.k260.LabelWidth = 120;
            this.k260.Location = new System.Drawing.Point(110, 111);
            this.k260.Name = "k260";
            this.k260.ParameterText = null;
            this.k260.Size = new System.Drawing.Size(49, 35);
            this.k260.TabIndex = 23;
            this.k260.Tag = "324";
            //
            //  k250
            //
            this.k250.AllowDrop = true;
            this.k250.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k250.BoxEnabled = true;
            this.k250.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k250.LabelEnabled = true;
            this.k250.LabelText = "62";
            this.k250.LabelVisible = true;
            this.k250.LabelWidth = 120;
            this.k250.Location = new System.Drawing.Point(61, 111);
            this.k250.Name = "k250";
            this.k250.ParameterText = null;
            this.k250.Size = new System.Drawing.Size(49, 35);
            this.k250.TabIndex = 13;
            this.k250.Tag = "314";
            //
            //  k240
            //
            this.k240.AllowDrop = true;
            this.k240.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k240.BoxEnabled = true;
            this.k240.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k240.LabelEnabled = true;
            this.k240.LabelText = "62";
            this.k240.LabelVisible = true;
            this.k240.LabelWidth = 120;
            this.k240.Location = new System.Drawing.Point(12, 111);
            this.k240.Name = "k240";
            this.k240.ParameterText = null;
            this.k240.Size = new System.Drawing.Size(49, 35);
            this.k240.TabIndex = 3;
            this.k240.Tag = "304";
            //
            //  k279
            //
            this.k279.AllowDrop = true;
            this.k279.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k279.BoxEnabled = true;
            this.k279.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k279.LabelEnabled = true;
            this.k279.LabelText = "62";
            this.k279.LabelVisible = true;
            this.k279.LabelWidth = 120;
            this.k279.Location = new System.Drawing.Point(208, 76);
            this.k279.Name = "k279";
            this.k279.ParameterText = null;
            this.k279.Size = new System.Drawing.Size(49, 35);
            this.k279.TabIndex = 42;
            this.k279.Tag = "343";
            //
            //  k269
            //
            this.k269.AllowDrop = true;
            this.k269.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k269.BoxEnabled = true;
            this.k269.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k269.LabelEnabled = true;
            this.k269.LabelText = "62";
            this.k269.LabelVisible = true;
            this.k269.LabelWidth = 120;
            this.k269.Location = new System.Drawing.Point(159, 76);
            this.k269.Name = "k269";
            this.k269.ParameterText = null;
            this.k269.Size = new System.Drawing.Size(49, 35);
            this.k269.TabIndex = 32;
            this.k269.Tag = "333";
            //
            //  k259
            //
            this.k259.AllowDrop = true;
            this.k259.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k259.BoxEnabled = true;
            this.k259.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k259.LabelEnabled = true;
            this.k259.LabelText = "62";
            this.k259.LabelVisible = true;
            this.k259.LabelWidth = 120;
            this.k259.Location = new System.Drawing.Point(110, 76);
            this.k259.Name = "k259";
            this.k259.ParameterText = null;
            this.k259.Size = new System.Drawing.Size(49, 35);
            this.k259.TabIndex = 22;
            this.k259.Tag = "323";
            //
            //  k249
            //
            this.k249.AllowDrop = true;
            this.k249.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k249.BoxEnabled = true;
            this.k249.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k249.LabelEnabled = true;
            this.k249.LabelText = "62";
            this.k249.LabelVisible = true;
            this.k249.LabelWidth = 120;
            this.k249.Location = new System.Drawing.Point(61, 76);
            this.k249.Name = "k249";
            this.k249.ParameterText = null;
            this.k249.Size = new System.Drawing.Size(49, 35);
            this.k249.TabIndex = 12;
            this.k249.Tag = "313";
            //
            //  k239
            //
            this.k239.AllowDrop = true;
            this.k239.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k239.BoxEnabled = true;
            this.k239.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k239.LabelEnabled = true;
            this.k239.LabelText = "62";
            this.k239.LabelVisible = true;
            this.k239.LabelWidth = 120;
            this.k239.Location = new System.Drawing.Point(12, 76);
            this.k239.Name = "k239";
            this.k239.ParameterText = null;
            this.k239.Size = new System.Drawing.Size(49, 35);
            this.k239.TabIndex = 2;
            this.k239.Tag = "303";
            //
            //  k278
            //
            this.k278.AllowDrop = true;
            this.k278.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k278.BoxEnabled = true;
            this.k278.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k278.LabelEnabled = true;
            this.k278.LabelText = "62";
            this.k278.LabelVisible = true;
            this.k278.LabelWidth = 120;
            this.k278.Location = new System.Drawing.Point(208, 41);
            this.k278.Name = "k278";
            this.k278.ParameterText = null;
            this.k278.Size = new System.Drawing.Size(49, 35);
            this.k278.TabIndex = 41;
            this.k278.Tag = "342";
            //
            //  k268
            //
            this.k268.AllowDrop = true;
            this.k268.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k268.BoxEnabled = true;
            this.k268.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k268.LabelEnabled = true;
            this.k268.LabelText = "62";
            this.k268.LabelVisible = true;
            this.k268.LabelWidth = 120;
            this.k268.Location = new System.Drawing.Point(159, 41);
            this.k268.Name = "k268";
            this.k268.ParameterText = null;
            this.k268.Size = new System.Drawing.Size(49, 35);
            this.k268.TabIndex = 31;
            this.k268.Tag = "332";
            //
            //  k258
            //
            this.k258.AllowDrop = true;
            this.k258.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k258.BoxEnabled = true;
            this.k258.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k258.LabelEnabled = true;
            this.k258.LabelText = "62";
            this.k258.LabelVisible = true;
            this.k258.LabelWidth = 120;
            this.k258.Location = new System.Drawing.Point(110, 41);
            this.k258.Name = "k258";
            this.k258.ParameterText = null;
            this.k258.Size = new System.Drawing.Size(49, 35);
            this.k258.TabIndex = 21;
            this.k258.Tag = "322";
            //
            //  k248
            //
            this.k248.AllowDrop = true;
            this.k248.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k248.BoxEnabled = true;
            this.k248.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k248.LabelEnabled = true;
            this.k248.LabelText = "62";
            this.k248.LabelVisible = true;
            this.k248.LabelWidth = 120;
            this.k248.Location = new System.Drawing.Point(61, 41);
            this.k248.Name = "k248";
            this.k248.ParameterText = null;
            this.k248.Size = new System.Drawing.Size(49, 35);
            this.k248.TabIndex = 11;
            this.k248.Tag = "312";
            //
            //  k238
            //
            this.k238.AllowDrop = true;
            this.k238.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k238.BoxEnabled = true;
            this.k238.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k238.LabelEnabled = true;
            this.k238.LabelText = "62";
            this.k238.LabelVisible = true;
            this.k238.LabelWidth = 120;
            this.k238.Location = new System.Drawing.Point(12, 41);
            this.k238.Name = "k238";
            this.k238.ParameterText = null;
            this.k238.Size = new System.Drawing.Size(49, 35);
            this.k238.TabIndex = 1;
            this.k238.Tag = "302";
            //
            //  k277
            //
            this.k277.AllowDrop = true;
            this.k277.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k277.BoxEnabled = true;
            this.k277.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k277.LabelEnabled = true;
            this.k277.LabelText = "62";
            this.k277.LabelVisible = true;
            this.k277.LabelWidth = 120;
            this.k277.Location = new System.Drawing.Point(208, 6);
            this.k277.Name = "k277";
            this.k277.ParameterText = null;
            this.k277.Size = new System.Drawing.Size(49, 35);
            this.k277.TabIndex = 40;
            this.k277.Tag = "341";
            //
            //  k267
            //
            this.k267.AllowDrop = true;
            this.k267.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k267.BoxEnabled = true;
            this.k267.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k267.LabelEnabled = true;
            this.k267.LabelText = "62";
            this.k267.LabelVisible = true;
            this.k267.LabelWidth = 120;
            this.k267.Location = new System.Drawing.Point(159, 6);
            this.k267.Name = "k267";
            this.k267.ParameterText = null;
            this.k267.Size = new System.Drawing.Size(49, 35);
            this.k267.TabIndex = 30;
            this.k267.Tag = "331";
            //
            //  k257
            //
            this.k257.AllowDrop = true;
            this.k257.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k257.BoxEnabled = true;
            this.k257.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k257.LabelEnabled = true;
            this.k257.LabelText = "62";
            this.k257.LabelVisible = true;
            this.k257.LabelWidth = 120;
            this.k257.Location = new System.Drawing.Point(110, 6);
            this.k257.Name = "k257";
            this.k257.ParameterText = null;
            this.k257.Size = new System.Drawing.Size(49, 35);
            this.k257.TabIndex = 20;
            this.k257.Tag = "321";
            //
            //  k247
            //
            this.k247.AllowDrop = true;
            this.k247.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k247.BoxEnabled = true;
            this.k247.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k247.LabelEnabled = true;
            this.k247.LabelText = "62";
            this.k247.LabelVisible = true;
            this.k247.LabelWidth = 120;
            this.k247.Location = new System.Drawing.Point(61, 6);
            this.k247.Name = "k247";
            this.k247.ParameterText = null;
            this.k247.Size = new System.Drawing.Size(49, 35);
            this.k247.TabIndex = 10;
            this.k247.Tag = "311";
            //
            //  k237
            //
            this.k237.AllowDrop = true;
            this.k237.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k237.BoxEnabled = true;
            this.k237.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k237.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k237.LabelEnabled = true;
            this.k237.LabelText = "62";
            this.k237.LabelVisible = true;
            this.k237.LabelWidth = 120;
            this.k237.Location = new System.Drawing.Point(12, 6);
            this.k237.Name = "k237";
            this.k237.ParameterText = null;
            this.k237.Size = new System.Drawing.Size(49, 35);
            this.k237.TabIndex = 0;
            this.k237.Tag = "301";
            //
            //  tabDSS3_2
            //
            this.tabDSS3_2.Controls.Add(this.k550);
            this.tabDSS3_2.Controls.Add(this.k540);
            this.tabDSS3_2.Controls.Add(this.k530);
            this.tabDSS3_2.Controls.Add(this.k520);
            this.tabDSS3_2.Controls.Add(this.k510);
            this.tabDSS3_2.Controls.Add(this.k549);
            this.tabDSS3_2.Controls.Add(this.k539);
            this.tabDSS3_2.Controls.Add(this.k529);
            this.tabDSS3_2.Controls.Add(this.k519);
            this.tabDSS3_2.Controls.Add(this.k509);
            this.tabDSS3_2.Controls.Add(this.k548);
            this.tabDSS3_2.Controls.Add(this.k538);
            this.tabDSS3_2.Controls.Add(this.k528);
            this.tabDSS3_2.Controls.Add(this.k518);
            this.tabDSS3_2.Controls.Add(this.k508);
            this.tabDSS3_2.Controls.Add(this.k547);
            this.tabDSS3_2.Controls.Add(this.k537);
            this.tabDSS3_2.Controls.Add(this.k527);
            this.tabDSS3_2.Controls.Add(this.k517);
            this.tabDSS3_2.Controls.Add(this.k507);
            this.tabDSS3_2.Controls.Add(this.k546);
            this.tabDSS3_2.Controls.Add(this.k536);
            this.tabDSS3_2.Controls.Add(this.k526);
            this.tabDSS3_2.Controls.Add(this.k516);
            this.tabDSS3_2.Controls.Add(this.k506);
            this.tabDSS3_2.Controls.Add(this.k545);
            this.tabDSS3_2.Controls.Add(this.k535);
            this.tabDSS3_2.Controls.Add(this.k525);
            this.tabDSS3_2.Controls.Add(this.k515);
            this.tabDSS3_2.Controls.Add(this.k505);
            this.tabDSS3_2.Controls.Add(this.k544);
            this.tabDSS3_2.Controls.Add(this.k534);
            this.tabDSS3_2.Controls.Add(this.k524);
            this.tabDSS3_2.Controls.Add(this.k514);
            this.tabDSS3_2.Controls.Add(this.k504);
            this.tabDSS3_2.Controls.Add(this.k543);
            this.tabDSS3_2.Controls.Add(this.k533);
            this.tabDSS3_2.Controls.Add(this.k523);
            this.tabDSS3_2.Controls.Add(this.k513);
            this.tabDSS3_2.Controls.Add(this.k503);
            this.tabDSS3_2.Controls.Add(this.k542);
            this.tabDSS3_2.Controls.Add(this.k532);
            this.tabDSS3_2.Controls.Add(this.k522);
            this.tabDSS3_2.Controls.Add(this.k512);
            this.tabDSS3_2.Controls.Add(this.k502);
            this.tabDSS3_2.Controls.Add(this.k541);
            this.tabDSS3_2.Controls.Add(this.k531);
            this.tabDSS3_2.Controls.Add(this.k521);
            this.tabDSS3_2.Controls.Add(this.k511);
            this.tabDSS3_2.Controls.Add(this.k501);
            this.tabDSS3_2.Location = new System.Drawing.Point(4, 22);
            this.tabDSS3_2.Name = "tabDSS3_2";
            this.tabDSS3_2.Size = new System.Drawing.Size(424, 358);
            this.tabDSS3_2.TabIndex = 5;
            this.tabDSS3_2.Text = "DSS3-2";
            //
            //  k550
            //
            this.k550.AllowDrop = true;
            this.k550.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k550.BoxEnabled = true;
            this.k550.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k550.LabelEnabled = true;
            this.k550.LabelText = "62";
            this.k550.LabelVisible = true;
            this.k550.LabelWidth = 120;
            this.k550.Location = new System.Drawing.Point(206, 318);
            this.k550.Name = "k550";
            this.k550.ParameterText = null;
            this.k550.Size = new System.Drawing.Size(49, 35);
            this.k550.TabIndex = 49;
            this.k550.Tag = "550";
            //
            //  k540
            //
            this.k540.AllowDrop = true;
            this.k540.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k540.BoxEnabled = true;
            this.k540.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k540.LabelEnabled = true;
            this.k540.LabelText = "62";
            this.k540.LabelVisible = true;
            this.k540.LabelWidth = 120;
            this.k540.Location = new System.Drawing.Point(157, 318);
            this.k540.Name = "k540";
            this.k540.ParameterText = null;
            this.k540.Size = new System.Drawing.Size(49, 35);
            this.k540.TabIndex = 39;
            this.k540.Tag = "540";
            //
            //  k530
            //
            this.k530.AllowDrop = true;
            this.k530.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k530.BoxEnabled = true;
            this.k530.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k530.LabelEnabled = true;
            this.k530.LabelText = "62";
            this.k530.LabelVisible = true;
            this.k530.LabelWidth = 120;
            this.k530.Location = new System.Drawing.Point(108, 318);
            this.k530.Name = "k530";
            this.k530.ParameterText = null;
            this.k530.Size = new System.Drawing.Size(49, 35);
            this.k530.TabIndex = 29;
            this.k530.Tag = "530";
            //
            //  k520
            //
            this.k520.AllowDrop = true;
            this.k520.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k520.BoxEnabled = true;
            this.k520.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k520.LabelEnabled = true;
            this.k520.LabelText = "62";
            this.k520.LabelVisible = true;
            this.k520.LabelWidth = 120;
            this.k520.Location = new System.Drawing.Point(59, 318);
            this.k520.Name = "k520";
            this.k520.ParameterText = null;
            this.k520.Size = new System.Drawing.Size(49, 35);
            this.k520.TabIndex = 19;
            this.k520.Tag = "520";
            //
            //  k510
            //
            this.k510.AllowDrop = true;
            this.k510.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k510.BoxEnabled = true;
            this.k510.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k510.LabelEnabled = true;
            this.k510.LabelText = "62";
            this.k510.LabelVisible = true;
            this.k510.LabelWidth = 120;
            this.k510.Location = new System.Drawing.Point(10, 318);
            this.k510.Name = "k510";
            this.k510.ParameterText = null;
            this.k510.Size = new System.Drawing.Size(49, 35);
            this.k510.TabIndex = 9;
            this.k510.Tag = "510";
            //
            //  k549
            //
            this.k549.AllowDrop = true;
            this.k549.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k549.BoxEnabled = true;
            this.k549.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k549.LabelEnabled = true;
            this.k549.LabelText = "62";
            this.k549.LabelVisible = true;
            this.k549.LabelWidth = 120;
            this.k549.Location = new System.Drawing.Point(206, 283);
            this.k549.Name = "k549";
            this.k549.ParameterText = null;
            this.k549.Size = new System.Drawing.Size(49, 35);
            this.k549.TabIndex = 48;
            this.k549.Tag = "549";
            //
            //  k539
            //
            this.k539.AllowDrop = true;
            this.k539.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k539.BoxEnabled = true;
            this.k539.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k539.LabelEnabled = true;
            this.k539.LabelText = "62";
            this.k539.LabelVisible = true;
            this.k539.LabelWidth = 120;
            this.k539.Location = new System.Drawing.Point(157, 283);
            this.k539.Name = "k539";
            this.k539.ParameterText = null;
            this.k539.Size = new System.Drawing.Size(49, 35);
            this.k539.TabIndex = 38;
            this.k539.Tag = "539";
            //
            //  k529
            //
            this.k529.AllowDrop = true;
            this.k529.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k529.BoxEnabled = true;
            this.k529.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k529.LabelEnabled = true;
            this.k529.LabelText = "62";
            this.k529.LabelVisible = true;
            this.k529.LabelWidth = 120;
            this.k529.Location = new System.Drawing.Point(108, 283);
            this.k529.Name = "k529";
            this.k529.ParameterText = null;
            this.k529.Size = new System.Drawing.Size(49, 35);
            this.k529.TabIndex = 28;
            this.k529.Tag = "529";
            //
            //  k519
            //
            this.k519.AllowDrop = true;
            this.k519.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k519.BoxEnabled = true;
            this.k519.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k519.LabelEnabled = true;
            this.k519.LabelText = "62";
            this.k519.LabelVisible = true;
            this.k519.LabelWidth = 120;
            this.k519.Location = new System.Drawing.Point(59, 283);
            this.k519.Name = "k519";
            this.k519.ParameterText = null;
            this.k519.Size = new System.Drawing.Size(49, 35);
            this.k519.TabIndex = 18;
            this.k519.Tag = "519";
            //
            //  k509
            //
            this.k509.AllowDrop = true;
            this.k509.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k509.BoxEnabled = true;
            this.k509.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k509.LabelEnabled = true;
            this.k509.LabelText = "62";
            this.k509.LabelVisible = true;
            this.k509.LabelWidth = 120;
            this.k509.Location = new System.Drawing.Point(10, 283);
            this.k509.Name = "k509";
            this.k509.ParameterText = null;
            this.k509.Size = new System.Drawing.Size(49, 35);
            this.k509.TabIndex = 8;
            this.k509.Tag = "509";
            //
            //  k548
            //
            this.k548.AllowDrop = true;
            this.k548.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k548.BoxEnabled = true;
            this.k548.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k548.LabelEnabled = true;
            this.k548.LabelText = "62";
            this.k548.LabelVisible = true;
            this.k548.LabelWidth = 120;
            this.k548.Location = new System.Drawing.Point(206, 248);
            this.k548.Name = "k548";
            this.k548.ParameterText = null;
            this.k548.Size = new System.Drawing.Size(49, 35);
            this.k548.TabIndex = 47;
            this.k548.Tag = "548";
            //
            //  k538
            //
            this.k538.AllowDrop = true;
            this.k538.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k538.BoxEnabled = true;
            this.k538.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k538.LabelEnabled = true;
            this.k538.LabelText = "62";
            this.k538.LabelVisible = true;
            this.k538.LabelWidth = 120;
            this.k538.Location = new System.Drawing.Point(157, 248);
            this.k538.Name = "k538";
            this.k538.ParameterText = null;
            this.k538.Size = new System.Drawing.Size(49, 35);
            this.k538.TabIndex = 37;
            this.k538.Tag = "538";
            //
            //  k528
            //
            this.k528.AllowDrop = true;
            this.k528.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k528.BoxEnabled = true;
            this.k528.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k528.LabelEnabled = true;
            this.k528.LabelText = "62";
            this.k528.LabelVisible = true;
            this.k528.LabelWidth = 120;
            this.k528.Location = new System.Drawing.Point(108, 248);
            this.k528.Name = "k528";
            this.k528.ParameterText = null;
            this.k528.Size = new System.Drawing.Size(49, 35);
            this.k528.TabIndex = 27;
            this.k528.Tag = "528";
            //
            //  k518
            //
            this.k518.AllowDrop = true;
            this.k518.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k518.BoxEnabled = true;
            this.k518.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k518.LabelEnabled = true;
            this.k518.LabelText = "62";
            this.k518.LabelVisible = true;
            this.k518.LabelWidth = 120;
            this.k518.Location = new System.Drawing.Point(59, 248);
            this.k518.Name = "k518";
            this.k518.ParameterText = null;
            this.k518.Size = new System.Drawing.Size(49, 35);
            this.k518.TabIndex = 17;
            this.k518.Tag = "518";
            //
            //  k508
            //
            this.k508.AllowDrop = true;
            this.k508.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k508.BoxEnabled = true;
            this.k508.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k508.LabelEnabled = true;
            this.k508.LabelText = "62";
            this.k508.LabelVisible = true;
            this.k508.LabelWidth = 120;
            this.k508.Location = new System.Drawing.Point(10, 248);
            this.k508.Name = "k508";
            this.k508.ParameterText = null;
            this.k508.Size = new System.Drawing.Size(49, 35);
            this.k508.TabIndex = 7;
            this.k508.Tag = "508";
            //
            //  k547
            //
            this.k547.AllowDrop = true;
            this.k547.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k547.BoxEnabled = true;
            this.k547.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k547.LabelEnabled = true;
            this.k547.LabelText = "62";
            this.k547.LabelVisible = true;
            this.k547.LabelWidth = 120;
            this.k547.Location = new System.Drawing.Point(206, 213);
            this.k547.Name = "k547";
            this.k547.ParameterText = null;
            this.k547.Size = new System.Drawing.Size(49, 35);
            this.k547.TabIndex = 46;
            this.k547.Tag = "547";
            //
            //  k537
            //
            this.k537.AllowDrop = true;
            this.k537.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k537.BoxEnabled = true;
            this.k537.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k537.LabelEnabled = true;
            this.k537.LabelText = "62";
            this.k537.LabelVisible = true;
            this.k537.LabelWidth = 120;
            this.k537.Location = new System.Drawing.Point(157, 213);
            this.k537.Name = "k537";
            this.k537.ParameterText = null;
            this.k537.Size = new System.Drawing.Size(49, 35);
            this.k537.TabIndex = 36;
            this.k537.Tag = "537";
            //
            //  k527
            //
            this.k527.AllowDrop = true;
            this.k527.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k527.BoxEnabled = true;
            this.k527.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k527.LabelEnabled = true;
            this.k527.LabelText = "62";
            this.k527.LabelVisible = true;
            this.k527.LabelWidth = 120;
            this.k527.Location = new System.Drawing.Point(108, 213);
            this.k527.Name = "k527";
            this.k527.ParameterText = null;
            this.k527.Size = new System.Drawing.Size(49, 35);
            this.k527.TabIndex = 26;
            this.k527.Tag = "527";
            //
            //  k517
            //
            this.k517.AllowDrop = true;
            this.k517.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k517.BoxEnabled = true;
            this.k517.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k517.LabelEnabled = true;
            this.k517.LabelText = "62";
            this.k517.LabelVisible = true;
            this.k517.LabelWidth = 120;
            this.k517.Location = new System.Drawing.Point(59, 213);
            this.k517.Name = "k517";
            this.k517.ParameterText = null;
            this.k517.Size = new System.Drawing.Size(49, 35);
            this.k517.TabIndex = 16;
            this.k517.Tag = "517";
            //
            //  k507
            //
            this.k507.AllowDrop = true;
            this.k507.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k507.BoxEnabled = true;
            this.k507.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k507.LabelEnabled = true;
            this.k507.LabelText = "62";
            this.k507.LabelVisible = true;
            this.k507.LabelWidth = 120;
            this.k507.Location = new System.Drawing.Point(10, 213);
            this.k507.Name = "k507";
            this.k507.ParameterText = null;
            this.k507.Size = new System.Drawing.Size(49, 35);
            this.k507.TabIndex = 6;
            this.k507.Tag = "507";
            //
            //  k546
            //
            this.k546.AllowDrop = true;
            this.k546.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k546.BoxEnabled = true;
            this.k546.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k546.LabelEnabled = true;
            this.k546.LabelText = "62";
            this.k546.LabelVisible = true;
            this.k546.LabelWidth = 120;
            this.k546.Location = new System.Drawing.Point(206, 178);
            this.k546.Name = "k546";
            this.k546.ParameterText = null;
            this.k546.Size = new System.Drawing.Size(49, 35);
            this.k546.TabIndex = 45;
            this.k546.Tag = "546";
            //
            //  k536
            //
            this.k536.AllowDrop = true;
            this.k536.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k536.BoxEnabled = true;
            this.k536.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k536.LabelEnabled = true;
            this.k536.LabelText = "62";
            this.k536.LabelVisible = true;
            this.k536.LabelWidth = 120;
            this.k536.Location = new System.Drawing.Point(157, 178);
            this.k536.Name = "k536";
            this.k536.ParameterText = null;
            this.k536.Size = new System.Drawing.Size(49, 35);
            this.k536.TabIndex = 35;
            this.k536.Tag = "536";
            //
            //  k526
            //
            this.k526.AllowDrop = true;
            this.k526.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k526.BoxEnabled = true;
            this.k526.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k526.LabelEnabled = true;
            this.k526.LabelText = "62";
            this.k526.LabelVisible = true;
            this.k526.LabelWidth = 120;
            this.k526.Location = new System.Drawing.Point(108, 178);
            this.k526.Name = "k526";
            this.k526.ParameterText = null;
            this.k526.Size = new System.Drawing.Size(49, 35);
            this.k526.TabIndex = 25;
            this.k526.Tag = "526";
            //
            //  k516
            //
            this.k516.AllowDrop = true;
            this.k516.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k516.BoxEnabled = true;
            this.k516.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k516.LabelEnabled = true;
            this.k516.LabelText = "62";
            this.k516.LabelVisible = true;
            this.k516.LabelWidth = 120;
            this.k516.Location = new System.Drawing.Point(59, 178);
            this.k516.Name = "k516";
            this.k516.ParameterText = null;
            this.k516.Size = new System.Drawing.Size(49, 35);
            this.k516.TabIndex = 15;
            this.k516.Tag = "516";
            //
            //  k506
            //
            this.k506.AllowDrop = true;
            this.k506.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k506.BoxEnabled = true;
            this.k506.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k506.LabelEnabled = true;
            this.k506.LabelText = "62";
            this.k506.LabelVisible = true;
            this.k506.LabelWidth = 120;
            this.k506.Location = new System.Drawing.Point(10, 178);
            this.k506.Name = "k506";
            this.k506.ParameterText = null;
            this.k506.Size = new System.Drawing.Size(49, 35);
            this.k506.TabIndex = 5;
            this.k506.Tag = "506";
            //
            //  k545
            //
            this.k545.AllowDrop = true;
            this.k545.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k545.BoxEnabled = true;
            this.k545.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k545.LabelEnabled = true;
            this.k545.LabelText = "62";
            this.k545.LabelVisible = true;
            this.k545.LabelWidth = 120;
            this.k545.Location = new System.Drawing.Point(206, 143);
            this.k545.Name = "k545";
            this.k545.ParameterText = null;
            this.k545.Size = new System.Drawing.Size(49, 35);
            this.k545.TabIndex = 44;
            this.k545.Tag = "545";
            //
            //  k535
            //
            this.k535.AllowDrop = true;
            this.k535.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k535.BoxEnabled = true;
            this.k535.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k535.LabelEnabled = true;
            this.k535.LabelText = "62";
            this.k535.LabelVisible = true;
            this.k535.LabelWidth = 120;
            this.k535.Location = new System.Drawing.Point(157, 143);
            this.k535.Name = "k535";
            this.k535.ParameterText = null;
            this.k535.Size = new System.Drawing.Size(49, 35);
            this.k535.TabIndex = 34;
            this.k535.Tag = "535";
            //
            //  k525
            //
            this.k525.AllowDrop = true;
            this.k525.BackColor = System.Drawing.SystemColors.ControlLight;
            this.k525.BoxEnabled = true;
            this.k525.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
        }

        #endregion
    }
}
