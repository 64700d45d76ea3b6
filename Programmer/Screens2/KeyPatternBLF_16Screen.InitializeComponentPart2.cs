/*
 * Places key boxes in a 49-by-35-pixel grid and sets their tab order and tags.
 */
using System.Drawing;
using System.Windows.Forms;
using Pelbetro;

using Programmer.Models;
using Programmer.Controls;

using FENROREX;

namespace Programmer.Screens2
{
	public partial class KeyPatternBLF_16Screen : Programmer.Screens2.KeyPatternTemplateScreen
	{		
		/// <summary>
		/// Tab order runs down columns; Tag values here equal TabIndex plus one.
		/// </summary>
		private void InitializeComponentPart2()
		{
			// 
			// keyFieldBox61
			// 
			this.keyFieldBox61.Metadata = null;
			this.keyFieldBox61.Name = "keyFieldBox61";
			this.keyFieldBox61.ParameterText = null;
			this.keyFieldBox61.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox61.TabIndex = 97;
			this.keyFieldBox61.Tag = "98";
			this.keyFieldBox61.ToolTipMetadata = null;
			// 
			// keyFieldBox62
			// 
			this.keyFieldBox62.AllowDrop = true;
			this.keyFieldBox62.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox62.ForGrid = false;
			this.keyFieldBox62.LabelText = "62";
			this.keyFieldBox62.LabelVisible = true;
			this.keyFieldBox62.Location = new System.Drawing.Point(394, 253);
			this.keyFieldBox62.Metadata = null;
			this.keyFieldBox62.Name = "keyFieldBox62";
			this.keyFieldBox62.ParameterText = null;
			this.keyFieldBox62.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox62.TabIndex = 87;
			this.keyFieldBox62.Tag = "88";
			this.keyFieldBox62.ToolTipMetadata = null;
			// 
			// keyFieldBox63
			// 
			this.keyFieldBox63.AllowDrop = true;
			this.keyFieldBox63.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox63.ForGrid = false;
			this.keyFieldBox63.LabelText = "62";
			this.keyFieldBox63.LabelVisible = true;
			this.keyFieldBox63.Location = new System.Drawing.Point(345, 253);
			this.keyFieldBox63.Metadata = null;
			this.keyFieldBox63.Name = "keyFieldBox63";
			this.keyFieldBox63.ParameterText = null;
			this.keyFieldBox63.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox63.TabIndex = 77;
			this.keyFieldBox63.Tag = "78";
			this.keyFieldBox63.ToolTipMetadata = null;
			// 
			// keyFieldBox64
			// 
			this.keyFieldBox64.AllowDrop = true;
			this.keyFieldBox64.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox64.ForGrid = false;
			this.keyFieldBox64.LabelText = "62";
			this.keyFieldBox64.LabelVisible = true;
			this.keyFieldBox64.Location = new System.Drawing.Point(296, 253);
			this.keyFieldBox64.Metadata = null;
			this.keyFieldBox64.Name = "keyFieldBox64";
			this.keyFieldBox64.ParameterText = null;
			this.keyFieldBox64.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox64.TabIndex = 67;
			this.keyFieldBox64.Tag = "68";
			this.keyFieldBox64.ToolTipMetadata = null;
			// 
			// keyFieldBox65
			// 
			this.keyFieldBox65.AllowDrop = true;
			this.keyFieldBox65.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox65.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox65.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox65.ForGrid = false;
			this.keyFieldBox65.LabelText = "62";
			this.keyFieldBox65.LabelVisible = true;
			this.keyFieldBox65.Location = new System.Drawing.Point(247, 253);
			this.keyFieldBox65.Metadata = null;
			this.keyFieldBox65.Name = "keyFieldBox65";
			this.keyFieldBox65.ParameterText = null;
			this.keyFieldBox65.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox65.TabIndex = 57;
			this.keyFieldBox65.Tag = "58";
			this.keyFieldBox65.ToolTipMetadata = null;
			// 
			// keyFieldBox66
			// 
			this.keyFieldBox66.AllowDrop = true;
			this.keyFieldBox66.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox66.ForGrid = false;
			this.keyFieldBox66.LabelText = "62";
			this.keyFieldBox66.LabelVisible = true;
			this.keyFieldBox66.Location = new System.Drawing.Point(198, 253);
			this.keyFieldBox66.Metadata = null;
			this.keyFieldBox66.Name = "keyFieldBox66";
			this.keyFieldBox66.ParameterText = null;
			this.keyFieldBox66.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox66.TabIndex = 47;
			this.keyFieldBox66.Tag = "48";
			this.keyFieldBox66.ToolTipMetadata = null;
			// 
			// keyFieldBox67
			// 
			this.keyFieldBox67.AllowDrop = true;
			this.keyFieldBox67.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox67.ForGrid = false;
			this.keyFieldBox67.LabelText = "62";
			this.keyFieldBox67.LabelVisible = true;
			this.keyFieldBox67.Location = new System.Drawing.Point(149, 253);
			this.keyFieldBox67.Metadata = null;
			this.keyFieldBox67.Name = "keyFieldBox67";
			this.keyFieldBox67.ParameterText = null;
			this.keyFieldBox67.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox67.TabIndex = 37;
			this.keyFieldBox67.Tag = "38";
			this.keyFieldBox67.ToolTipMetadata = null;
			// 
			// k28
			// 
			this.k28.AllowDrop = true;
			this.k28.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k28.ForGrid = false;
			this.k28.LabelText = "62";
			this.k28.LabelVisible = true;
			this.k28.Location = new System.Drawing.Point(100, 253);
			this.k28.Metadata = null;
			this.k28.Name = "k28";
			this.k28.ParameterText = null;
			this.k28.Size = new System.Drawing.Size(49, 35);
			this.k28.TabIndex = 27;
			this.k28.Tag = "28";
			this.k28.ToolTipMetadata = null;
			// 
			// k18
			// 
			this.k18.AllowDrop = true;
			this.k18.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k18.ForGrid = false;
			this.k18.LabelText = "62";
			this.k18.LabelVisible = true;
			this.k18.Location = new System.Drawing.Point(51, 253);
			this.k18.Metadata = null;
			this.k18.Name = "k18";
			this.k18.ParameterText = null;
			this.k18.Size = new System.Drawing.Size(49, 35);
			this.k18.TabIndex = 17;
			this.k18.Tag = "18";
			this.k18.ToolTipMetadata = null;
			// 
			// k8
			// 
			this.k8.AllowDrop = true;
			this.k8.BackColor = System.Drawing.SystemColors.Control;
			this.k8.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k8.ForGrid = false;
			this.k8.LabelText = "62";
			this.k8.LabelVisible = true;
			this.k8.Location = new System.Drawing.Point(2, 253);
			this.k8.Metadata = null;
			this.k8.Name = "k8";
			this.k8.ParameterText = null;
			this.k8.Size = new System.Drawing.Size(49, 35);
			this.k8.TabIndex = 7;
			this.k8.Tag = "8";
			this.k8.ToolTipMetadata = null;
			// 
			// keyFieldBox31
			// 
			this.keyFieldBox31.AllowDrop = true;
			this.keyFieldBox31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox31.ForGrid = false;
			this.keyFieldBox31.LabelText = "62";
			this.keyFieldBox31.LabelVisible = true;
			this.keyFieldBox31.Location = new System.Drawing.Point(443, 148);
			this.keyFieldBox31.Metadata = null;
			this.keyFieldBox31.Name = "keyFieldBox31";
			this.keyFieldBox31.ParameterText = null;
			this.keyFieldBox31.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox31.TabIndex = 94;
			this.keyFieldBox31.Tag = "95";
			this.keyFieldBox31.ToolTipMetadata = null;
			// 
			// keyFieldBox32
			// 
			this.keyFieldBox32.AllowDrop = true;
			this.keyFieldBox32.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox32.ForGrid = false;
			this.keyFieldBox32.LabelText = "62";
			this.keyFieldBox32.LabelVisible = true;
			this.keyFieldBox32.Location = new System.Drawing.Point(394, 148);
			this.keyFieldBox32.Metadata = null;
			this.keyFieldBox32.Name = "keyFieldBox32";
			this.keyFieldBox32.ParameterText = null;
			this.keyFieldBox32.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox32.TabIndex = 84;
			this.keyFieldBox32.Tag = "85";
			this.keyFieldBox32.ToolTipMetadata = null;
			// 
			// keyFieldBox33
			// 
			this.keyFieldBox33.AllowDrop = true;
			this.keyFieldBox33.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox33.ForGrid = false;
			this.keyFieldBox33.LabelText = "62";
			this.keyFieldBox33.LabelVisible = true;
			this.keyFieldBox33.Location = new System.Drawing.Point(345, 148);
			this.keyFieldBox33.Metadata = null;
			this.keyFieldBox33.Name = "keyFieldBox33";
			this.keyFieldBox33.ParameterText = null;
			this.keyFieldBox33.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox33.TabIndex = 74;
			this.keyFieldBox33.Tag = "75";
			this.keyFieldBox33.ToolTipMetadata = null;
			// 
			// keyFieldBox34
			// 
			this.keyFieldBox34.AllowDrop = true;
			this.keyFieldBox34.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox34.ForGrid = false;
			this.keyFieldBox34.LabelText = "62";
			this.keyFieldBox34.LabelVisible = true;
			this.keyFieldBox34.Location = new System.Drawing.Point(296, 148);
			this.keyFieldBox34.Metadata = null;
			this.keyFieldBox34.Name = "keyFieldBox34";
			this.keyFieldBox34.ParameterText = null;
			this.keyFieldBox34.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox34.TabIndex = 64;
			this.keyFieldBox34.Tag = "65";
			this.keyFieldBox34.ToolTipMetadata = null;
			// 
			// keyFieldBox35
			// 
			this.keyFieldBox35.AllowDrop = true;
			this.keyFieldBox35.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox35.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox35.ForGrid = false;
			this.keyFieldBox35.LabelText = "62";
			this.keyFieldBox35.LabelVisible = true;
			this.keyFieldBox35.Location = new System.Drawing.Point(247, 148);
			this.keyFieldBox35.Metadata = null;
			this.keyFieldBox35.Name = "keyFieldBox35";
			this.keyFieldBox35.ParameterText = null;
			this.keyFieldBox35.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox35.TabIndex = 54;
			this.keyFieldBox35.Tag = "55";
			this.keyFieldBox35.ToolTipMetadata = null;
			// 
			// keyFieldBox36
			// 
			this.keyFieldBox36.AllowDrop = true;
			this.keyFieldBox36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox36.ForGrid = false;
			this.keyFieldBox36.LabelText = "62";
			this.keyFieldBox36.LabelVisible = true;
			this.keyFieldBox36.Location = new System.Drawing.Point(198, 148);
			this.keyFieldBox36.Metadata = null;
			this.keyFieldBox36.Name = "keyFieldBox36";
			this.keyFieldBox36.ParameterText = null;
			this.keyFieldBox36.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox36.TabIndex = 44;
			this.keyFieldBox36.Tag = "45";
			this.keyFieldBox36.ToolTipMetadata = null;
			// 
			// keyFieldBox37
			// 
			this.keyFieldBox37.AllowDrop = true;
			this.keyFieldBox37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox37.ForGrid = false;
			this.keyFieldBox37.LabelText = "62";
			this.keyFieldBox37.LabelVisible = true;
			this.keyFieldBox37.Location = new System.Drawing.Point(149, 148);
			this.keyFieldBox37.Metadata = null;
			this.keyFieldBox37.Name = "keyFieldBox37";
			this.keyFieldBox37.ParameterText = null;
			this.keyFieldBox37.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox37.TabIndex = 34;
			this.keyFieldBox37.Tag = "35";
			this.keyFieldBox37.ToolTipMetadata = null;
			// 
			// k25
			// 
			this.k25.AllowDrop = true;
			this.k25.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k25.ForGrid = false;
			this.k25.LabelText = "62";
			this.k25.LabelVisible = true;
			this.k25.Location = new System.Drawing.Point(100, 148);
			this.k25.Metadata = null;
			this.k25.Name = "k25";
			this.k25.ParameterText = null;
			this.k25.Size = new System.Drawing.Size(49, 35);
			this.k25.TabIndex = 24;
			this.k25.Tag = "25";
			this.k25.ToolTipMetadata = null;
			// 
			// k15
			// 
			this.k15.AllowDrop = true;
			this.k15.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k15.ForGrid = false;
			this.k15.LabelText = "62";
			this.k15.LabelVisible = true;
			this.k15.Location = new System.Drawing.Point(51, 148);
			this.k15.Metadata = null;
			this.k15.Name = "k15";
			this.k15.ParameterText = null;
			this.k15.Size = new System.Drawing.Size(49, 35);
			this.k15.TabIndex = 14;
			this.k15.Tag = "15";
			this.k15.ToolTipMetadata = null;
			// 
			// k5
			// 
			this.k5.AllowDrop = true;
			this.k5.BackColor = System.Drawing.SystemColors.Control;
			this.k5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k5.ForGrid = false;
			this.k5.LabelText = "62";
			this.k5.LabelVisible = true;
			this.k5.Location = new System.Drawing.Point(2, 148);
			this.k5.Metadata = null;
			this.k5.Name = "k5";
			this.k5.ParameterText = null;
			this.k5.Size = new System.Drawing.Size(49, 35);
			this.k5.TabIndex = 4;
			this.k5.Tag = "5";
			this.k5.ToolTipMetadata = null;
			// 
			// keyFieldBox51
			// 
			this.keyFieldBox51.AllowDrop = true;
			this.keyFieldBox51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox51.ForGrid = false;
			this.keyFieldBox51.LabelText = "62";
			this.keyFieldBox51.LabelVisible = true;
			this.keyFieldBox51.Location = new System.Drawing.Point(443, 218);
			this.keyFieldBox51.Metadata = null;
			this.keyFieldBox51.Name = "keyFieldBox51";
			this.keyFieldBox51.ParameterText = null;
			this.keyFieldBox51.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox51.TabIndex = 96;
			this.keyFieldBox51.Tag = "97";
			this.keyFieldBox51.ToolTipMetadata = null;
			// 
			// keyFieldBox52
			// 
			this.keyFieldBox52.AllowDrop = true;
			this.keyFieldBox52.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox52.ForGrid = false;
			this.keyFieldBox52.LabelText = "62";
			this.keyFieldBox52.LabelVisible = true;
			this.keyFieldBox52.Location = new System.Drawing.Point(394, 218);
			this.keyFieldBox52.Metadata = null;
			this.keyFieldBox52.Name = "keyFieldBox52";
			this.keyFieldBox52.ParameterText = null;
			this.keyFieldBox52.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox52.TabIndex = 86;
			this.keyFieldBox52.Tag = "87";
			this.keyFieldBox52.ToolTipMetadata = null;
			// 
			// keyFieldBox53
			// 
			this.keyFieldBox53.AllowDrop = true;
			this.keyFieldBox53.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox53.ForGrid = false;
			this.keyFieldBox53.LabelText = "62";
			this.keyFieldBox53.LabelVisible = true;
			this.keyFieldBox53.Location = new System.Drawing.Point(345, 218);
			this.keyFieldBox53.Metadata = null;
			this.keyFieldBox53.Name = "keyFieldBox53";
			this.keyFieldBox53.ParameterText = null;
			this.keyFieldBox53.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox53.TabIndex = 76;
			this.keyFieldBox53.Tag = "77";
			this.keyFieldBox53.ToolTipMetadata = null;
			// 
			// keyFieldBox54
			// 
			this.keyFieldBox54.AllowDrop = true;
			this.keyFieldBox54.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox54.ForGrid = false;
			this.keyFieldBox54.LabelText = "62";
			this.keyFieldBox54.LabelVisible = true;
			this.keyFieldBox54.Location = new System.Drawing.Point(296, 218);
			this.keyFieldBox54.Metadata = null;
			this.keyFieldBox54.Name = "keyFieldBox54";
			this.keyFieldBox54.ParameterText = null;
			this.keyFieldBox54.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox54.TabIndex = 66;
			this.keyFieldBox54.Tag = "67";
			this.keyFieldBox54.ToolTipMetadata = null;
			// 
			// keyFieldBox55
			// 
			this.keyFieldBox55.AllowDrop = true;
			this.keyFieldBox55.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox55.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox55.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox55.ForGrid = false;
			this.keyFieldBox55.LabelText = "62";
			this.keyFieldBox55.LabelVisible = true;
			this.keyFieldBox55.Location = new System.Drawing.Point(247, 218);
			this.keyFieldBox55.Metadata = null;
			this.keyFieldBox55.Name = "keyFieldBox55";
			this.keyFieldBox55.ParameterText = null;
			this.keyFieldBox55.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox55.TabIndex = 56;
			this.keyFieldBox55.Tag = "57";
			this.keyFieldBox55.ToolTipMetadata = null;
			// 
			// keyFieldBox56
			// 
			this.keyFieldBox56.AllowDrop = true;
			this.keyFieldBox56.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox56.ForGrid = false;
			this.keyFieldBox56.LabelText = "62";
			this.keyFieldBox56.LabelVisible = true;
			this.keyFieldBox56.Location = new System.Drawing.Point(198, 218);
			this.keyFieldBox56.Metadata = null;
			this.keyFieldBox56.Name = "keyFieldBox56";
			this.keyFieldBox56.ParameterText = null;
			this.keyFieldBox56.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox56.TabIndex = 46;
			this.keyFieldBox56.Tag = "47";
			this.keyFieldBox56.ToolTipMetadata = null;
			// 
			// keyFieldBox57
			// 
			this.keyFieldBox57.AllowDrop = true;
			this.keyFieldBox57.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox57.ForGrid = false;
			this.keyFieldBox57.LabelText = "62";
			this.keyFieldBox57.LabelVisible = true;
			this.keyFieldBox57.Location = new System.Drawing.Point(149, 218);
			this.keyFieldBox57.Metadata = null;
			this.keyFieldBox57.Name = "keyFieldBox57";
			this.keyFieldBox57.ParameterText = null;
			this.keyFieldBox57.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox57.TabIndex = 36;
			this.keyFieldBox57.Tag = "37";
			this.keyFieldBox57.ToolTipMetadata = null;
			// 
			// k27
			// 
			this.k27.AllowDrop = true;
			this.k27.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k27.ForGrid = false;
			this.k27.LabelText = "62";
			this.k27.LabelVisible = true;
			this.k27.Location = new System.Drawing.Point(100, 218);
			this.k27.Metadata = null;
			this.k27.Name = "k27";
			this.k27.ParameterText = null;
			this.k27.Size = new System.Drawing.Size(49, 35);
			this.k27.TabIndex = 26;
			this.k27.Tag = "27";
			this.k27.ToolTipMetadata = null;
			// 
			// k17
			// 
			this.k17.AllowDrop = true;
			this.k17.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k17.ForGrid = false;
			this.k17.LabelText = "62";
			this.k17.LabelVisible = true;
			this.k17.Location = new System.Drawing.Point(51, 218);
			this.k17.Metadata = null;
			this.k17.Name = "k17";
			this.k17.ParameterText = null;
			this.k17.Size = new System.Drawing.Size(49, 35);
			this.k17.TabIndex = 16;
			this.k17.Tag = "17";
			this.k17.ToolTipMetadata = null;
			// 
			// k7
			// 
			this.k7.AllowDrop = true;
			this.k7.BackColor = System.Drawing.SystemColors.Control;
			this.k7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k7.ForGrid = false;
			this.k7.LabelText = "62";
			this.k7.LabelVisible = true;
			this.k7.Location = new System.Drawing.Point(2, 218);
			this.k7.Metadata = null;
			this.k7.Name = "k7";
			this.k7.ParameterText = null;
			this.k7.Size = new System.Drawing.Size(49, 35);
			this.k7.TabIndex = 6;
			this.k7.Tag = "7";
			this.k7.ToolTipMetadata = null;
			// 
			// keyFieldBox41
			// 
			this.keyFieldBox41.AllowDrop = true;
			this.keyFieldBox41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox41.ForGrid = false;
			this.keyFieldBox41.LabelText = "62";
			this.keyFieldBox41.LabelVisible = true;
			this.keyFieldBox41.Location = new System.Drawing.Point(443, 183);
			this.keyFieldBox41.Metadata = null;
			this.keyFieldBox41.Name = "keyFieldBox41";
			this.keyFieldBox41.ParameterText = null;
			this.keyFieldBox41.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox41.TabIndex = 95;
			this.keyFieldBox41.Tag = "96";
			this.keyFieldBox41.ToolTipMetadata = null;
			// 
			// keyFieldBox42
			// 
			this.keyFieldBox42.AllowDrop = true;
			this.keyFieldBox42.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox42.ForGrid = false;
			this.keyFieldBox42.LabelText = "62";
			this.keyFieldBox42.LabelVisible = true;
			this.keyFieldBox42.Location = new System.Drawing.Point(394, 183);
			this.keyFieldBox42.Metadata = null;
			this.keyFieldBox42.Name = "keyFieldBox42";
			this.keyFieldBox42.ParameterText = null;
			this.keyFieldBox42.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox42.TabIndex = 85;
			this.keyFieldBox42.Tag = "86";
			this.keyFieldBox42.ToolTipMetadata = null;
			// 
			// keyFieldBox43
			// 
			this.keyFieldBox43.AllowDrop = true;
			this.keyFieldBox43.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox43.ForGrid = false;
			this.keyFieldBox43.LabelText = "62";
			this.keyFieldBox43.LabelVisible = true;
			this.keyFieldBox43.Location = new System.Drawing.Point(345, 183);
			this.keyFieldBox43.Metadata = null;
			this.keyFieldBox43.Name = "keyFieldBox43";
			this.keyFieldBox43.ParameterText = null;
			this.keyFieldBox43.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox43.TabIndex = 75;
			this.keyFieldBox43.Tag = "76";
			this.keyFieldBox43.ToolTipMetadata = null;
			// 
			// keyFieldBox44
			// 
			this.keyFieldBox44.AllowDrop = true;
			this.keyFieldBox44.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox44.ForGrid = false;
			this.keyFieldBox44.LabelText = "62";
			this.keyFieldBox44.LabelVisible = true;
			this.keyFieldBox44.Location = new System.Drawing.Point(296, 183);
			this.keyFieldBox44.Metadata = null;
			this.keyFieldBox44.Name = "keyFieldBox44";
			this.keyFieldBox44.ParameterText = null;
			this.keyFieldBox44.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox44.TabIndex = 65;
			this.keyFieldBox44.Tag = "66";
			this.keyFieldBox44.ToolTipMetadata = null;
			// 
			// keyFieldBox45
			// 
			this.keyFieldBox45.AllowDrop = true;
			this.keyFieldBox45.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox45.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox45.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox45.ForGrid = false;
			this.keyFieldBox45.LabelText = "62";
			this.keyFieldBox45.LabelVisible = true;
			this.keyFieldBox45.Location = new System.Drawing.Point(247, 183);
			this.keyFieldBox45.Metadata = null;
			this.keyFieldBox45.Name = "keyFieldBox45";
			this.keyFieldBox45.ParameterText = null;
			this.keyFieldBox45.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox45.TabIndex = 55;
			this.keyFieldBox45.Tag = "56";
			this.keyFieldBox45.ToolTipMetadata = null;
			// 
			// keyFieldBox46
			// 
			this.keyFieldBox46.AllowDrop = true;
			this.keyFieldBox46.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox46.ForGrid = false;
			this.keyFieldBox46.LabelText = "62";
			this.keyFieldBox46.LabelVisible = true;
			this.keyFieldBox46.Location = new System.Drawing.Point(198, 183);
			this.keyFieldBox46.Metadata = null;
			this.keyFieldBox46.Name = "keyFieldBox46";
			this.keyFieldBox46.ParameterText = null;
			this.keyFieldBox46.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox46.TabIndex = 45;
			this.keyFieldBox46.Tag = "46";
			this.keyFieldBox46.ToolTipMetadata = null;
			// 
			// keyFieldBox47
			// 
			this.keyFieldBox47.AllowDrop = true;
			this.keyFieldBox47.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox47.ForGrid = false;
			this.keyFieldBox47.LabelText = "62";
			this.keyFieldBox47.LabelVisible = true;
			this.keyFieldBox47.Location = new System.Drawing.Point(149, 183);
			this.keyFieldBox47.Metadata = null;
			this.keyFieldBox47.Name = "keyFieldBox47";
			this.keyFieldBox47.ParameterText = null;
			this.keyFieldBox47.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox47.TabIndex = 35;
			this.keyFieldBox47.Tag = "36";
			this.keyFieldBox47.ToolTipMetadata = null;
			// 
			// k26
			// 
			this.k26.AllowDrop = true;
			this.k26.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k26.ForGrid = false;
			this.k26.LabelText = "62";
			this.k26.LabelVisible = true;
			this.k26.Location = new System.Drawing.Point(100, 183);
			this.k26.Metadata = null;
			this.k26.Name = "k26";
			this.k26.ParameterText = null;
			this.k26.Size = new System.Drawing.Size(49, 35);
			this.k26.TabIndex = 25;
			this.k26.Tag = "26";
			this.k26.ToolTipMetadata = null;
			// 
			// k16
			// 
			this.k16.AllowDrop = true;
			this.k16.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k16.ForGrid = false;
			this.k16.LabelText = "62";
			this.k16.LabelVisible = true;
			this.k16.Location = new System.Drawing.Point(51, 183);
			this.k16.Metadata = null;
			this.k16.Name = "k16";
			this.k16.ParameterText = null;
			this.k16.Size = new System.Drawing.Size(49, 35);
			this.k16.TabIndex = 15;
			this.k16.Tag = "16";
			this.k16.ToolTipMetadata = null;
			// 
			// k6
			// 
			this.k6.AllowDrop = true;
			this.k6.BackColor = System.Drawing.SystemColors.Control;
			this.k6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k6.ForGrid = false;
			this.k6.LabelText = "62";
			this.k6.LabelVisible = true;
			this.k6.Location = new System.Drawing.Point(2, 183);
			this.k6.Metadata = null;
			this.k6.Name = "k6";
			this.k6.ParameterText = null;
			this.k6.Size = new System.Drawing.Size(49, 35);
			this.k6.TabIndex = 5;
			this.k6.Tag = "6";
			this.k6.ToolTipMetadata = null;
			// 
			// keyFieldBox21
			// 
			this.keyFieldBox21.AllowDrop = true;
			this.keyFieldBox21.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox21.ForGrid = false;
			this.keyFieldBox21.LabelText = "62";
			this.keyFieldBox21.LabelVisible = true;
			this.keyFieldBox21.Location = new System.Drawing.Point(443, 113);
			this.keyFieldBox21.Metadata = null;
			this.keyFieldBox21.Name = "keyFieldBox21";
			this.keyFieldBox21.ParameterText = null;
			this.keyFieldBox21.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox21.TabIndex = 93;
			this.keyFieldBox21.Tag = "94";
			this.keyFieldBox21.ToolTipMetadata = null;
			// 
			// keyFieldBox22
			// 
			this.keyFieldBox22.AllowDrop = true;
			this.keyFieldBox22.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox22.ForGrid = false;
			this.keyFieldBox22.LabelText = "62";
			this.keyFieldBox22.LabelVisible = true;
			this.keyFieldBox22.Location = new System.Drawing.Point(394, 113);
			this.keyFieldBox22.Metadata = null;
			this.keyFieldBox22.Name = "keyFieldBox22";
			this.keyFieldBox22.ParameterText = null;
			this.keyFieldBox22.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox22.TabIndex = 83;
			this.keyFieldBox22.Tag = "84";
			this.keyFieldBox22.ToolTipMetadata = null;
			// 
			// keyFieldBox23
			// 
			this.keyFieldBox23.AllowDrop = true;
			this.keyFieldBox23.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox23.ForGrid = false;
			this.keyFieldBox23.LabelText = "62";
			this.keyFieldBox23.LabelVisible = true;
			this.keyFieldBox23.Location = new System.Drawing.Point(345, 113);
			this.keyFieldBox23.Metadata = null;
			this.keyFieldBox23.Name = "keyFieldBox23";
			this.keyFieldBox23.ParameterText = null;
			this.keyFieldBox23.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox23.TabIndex = 73;
			this.keyFieldBox23.Tag = "74";
			this.keyFieldBox23.ToolTipMetadata = null;
			// 
			// keyFieldBox24
			// 
			this.keyFieldBox24.AllowDrop = true;
			this.keyFieldBox24.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox24.ForGrid = false;
			this.keyFieldBox24.LabelText = "62";
			this.keyFieldBox24.LabelVisible = true;
			this.keyFieldBox24.Location = new System.Drawing.Point(296, 113);
			this.keyFieldBox24.Metadata = null;
			this.keyFieldBox24.Name = "keyFieldBox24";
			this.keyFieldBox24.ParameterText = null;
			this.keyFieldBox24.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox24.TabIndex = 63;
			this.keyFieldBox24.Tag = "64";
			this.keyFieldBox24.ToolTipMetadata = null;
			// 
			// keyFieldBox25
			// 
			this.keyFieldBox25.AllowDrop = true;
			this.keyFieldBox25.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox25.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox25.ForGrid = false;
			this.keyFieldBox25.LabelText = "62";
			this.keyFieldBox25.LabelVisible = true;
			this.keyFieldBox25.Location = new System.Drawing.Point(247, 113);
			this.keyFieldBox25.Metadata = null;
			this.keyFieldBox25.Name = "keyFieldBox25";
			this.keyFieldBox25.ParameterText = null;
			this.keyFieldBox25.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox25.TabIndex = 53;
			this.keyFieldBox25.Tag = "54";
			this.keyFieldBox25.ToolTipMetadata = null;
			// 
			// keyFieldBox26
			// 
			this.keyFieldBox26.AllowDrop = true;
			this.keyFieldBox26.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox26.ForGrid = false;
			this.keyFieldBox26.LabelText = "62";
			this.keyFieldBox26.LabelVisible = true;
			this.keyFieldBox26.Location = new System.Drawing.Point(198, 113);
			this.keyFieldBox26.Metadata = null;
			this.keyFieldBox26.Name = "keyFieldBox26";
			this.keyFieldBox26.ParameterText = null;
			this.keyFieldBox26.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox26.TabIndex = 43;
			this.keyFieldBox26.Tag = "44";
			this.keyFieldBox26.ToolTipMetadata = null;
			// 
			// keyFieldBox27
			// 
			this.keyFieldBox27.AllowDrop = true;
			this.keyFieldBox27.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox27.ForGrid = false;
			this.keyFieldBox27.LabelText = "62";
			this.keyFieldBox27.LabelVisible = true;
			this.keyFieldBox27.Location = new System.Drawing.Point(149, 113);
			this.keyFieldBox27.Metadata = null;
			this.keyFieldBox27.Name = "keyFieldBox27";
			this.keyFieldBox27.ParameterText = null;
			this.keyFieldBox27.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox27.TabIndex = 33;
			this.keyFieldBox27.Tag = "34";
			this.keyFieldBox27.ToolTipMetadata = null;
			// 
			// k24
			// 
			this.k24.AllowDrop = true;
			this.k24.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k24.ForGrid = false;
			this.k24.LabelText = "62";
			this.k24.LabelVisible = true;
			this.k24.Location = new System.Drawing.Point(100, 113);
			this.k24.Metadata = null;
			this.k24.Name = "k24";
			this.k24.ParameterText = null;
			this.k24.Size = new System.Drawing.Size(49, 35);
			this.k24.TabIndex = 23;
			this.k24.Tag = "24";
			this.k24.ToolTipMetadata = null;
			// 
			// k14
			// 
			this.k14.AllowDrop = true;
			this.k14.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k14.ForGrid = false;
			this.k14.LabelText = "62";
			this.k14.LabelVisible = true;
			this.k14.Location = new System.Drawing.Point(51, 113);
			this.k14.Metadata = null;
			this.k14.Name = "k14";
			this.k14.ParameterText = null;
			this.k14.Size = new System.Drawing.Size(49, 35);
			this.k14.TabIndex = 13;
			this.k14.Tag = "14";
			this.k14.ToolTipMetadata = null;
			// 
			// k4
			// 
			this.k4.AllowDrop = true;
			this.k4.BackColor = System.Drawing.SystemColors.Control;
			this.k4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k4.ForGrid = false;
			this.k4.LabelText = "62";
			this.k4.LabelVisible = true;
			this.k4.Location = new System.Drawing.Point(2, 113);
			this.k4.Metadata = null;
			this.k4.Name = "k4";
			this.k4.ParameterText = null;
			this.k4.Size = new System.Drawing.Size(49, 35);
			this.k4.TabIndex = 3;
			this.k4.Tag = "4";
			this.k4.ToolTipMetadata = null;
			// 
			// keyFieldBox11
			// 
			this.keyFieldBox11.AllowDrop = true;
			this.keyFieldBox11.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox11.ForGrid = false;
			this.keyFieldBox11.LabelText = "62";
			this.keyFieldBox11.LabelVisible = true;
			this.keyFieldBox11.Location = new System.Drawing.Point(443, 78);
			this.keyFieldBox11.Metadata = null;
			this.keyFieldBox11.Name = "keyFieldBox11";
			this.keyFieldBox11.ParameterText = null;
			this.keyFieldBox11.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox11.TabIndex = 92;
			this.keyFieldBox11.Tag = "93";
			this.keyFieldBox11.ToolTipMetadata = null;
		}
	}
}
