/*
 * Lays out key boxes on the fourth tab in a grid of 49-pixel columns.
 */
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
	{
		#region InitializeComponent()

		/// <summary>
		/// Each box's TabIndex is its Tag minus 301, so Tag 400 gives 99.
		/// </summary>
		private void InitializeComponentPart8()
		{
			this.tab4.Controls.Add(this.keyFieldBox305);
			this.tab4.Controls.Add(this.keyFieldBox306);
			this.tab4.Controls.Add(this.keyFieldBox307);
			this.tab4.Controls.Add(this.keyFieldBox308);
			this.tab4.Controls.Add(this.keyFieldBox309);
			this.tab4.Controls.Add(this.keyFieldBox310);
			this.tab4.Controls.Add(this.keyFieldBox311);
			this.tab4.Controls.Add(this.keyFieldBox312);
			this.tab4.Controls.Add(this.keyFieldBox313);
			this.tab4.Controls.Add(this.keyFieldBox314);
			this.tab4.Controls.Add(this.keyFieldBox315);
			this.tab4.Controls.Add(this.keyFieldBox316);
			this.tab4.Controls.Add(this.keyFieldBox317);
			this.tab4.Controls.Add(this.keyFieldBox318);
			this.tab4.Controls.Add(this.keyFieldBox319);
			this.tab4.Controls.Add(this.keyFieldBox320);
			this.tab4.Controls.Add(this.keyFieldBox321);
			this.tab4.Controls.Add(this.keyFieldBox322);
			this.tab4.Controls.Add(this.keyFieldBox323);
			this.tab4.Controls.Add(this.keyFieldBox324);
			this.tab4.Controls.Add(this.keyFieldBox325);
			this.tab4.Controls.Add(this.keyFieldBox326);
			this.tab4.Controls.Add(this.keyFieldBox327);
			this.tab4.Controls.Add(this.keyFieldBox328);
			this.tab4.Controls.Add(this.keyFieldBox329);
			this.tab4.Controls.Add(this.keyFieldBox330);
			this.tab4.Controls.Add(this.keyFieldBox331);
			this.tab4.Controls.Add(this.keyFieldBox332);
			this.tab4.Controls.Add(this.keyFieldBox333);
			this.tab4.Controls.Add(this.keyFieldBox334);
			this.tab4.Controls.Add(this.keyFieldBox335);
			this.tab4.Controls.Add(this.keyFieldBox336);
			this.tab4.Controls.Add(this.keyFieldBox337);
			this.tab4.Controls.Add(this.keyFieldBox338);
			this.tab4.Controls.Add(this.keyFieldBox339);
			this.tab4.Controls.Add(this.keyFieldBox340);
			this.tab4.Controls.Add(this.keyFieldBox341);
			this.tab4.Controls.Add(this.keyFieldBox342);
			this.tab4.Controls.Add(this.keyFieldBox343);
			this.tab4.Controls.Add(this.keyFieldBox344);
			this.tab4.Controls.Add(this.keyFieldBox345);
			this.tab4.Controls.Add(this.keyFieldBox346);
			this.tab4.Controls.Add(this.keyFieldBox347);
			this.tab4.Controls.Add(this.keyFieldBox348);
			this.tab4.Controls.Add(this.keyFieldBox349);
			this.tab4.Controls.Add(this.keyFieldBox350);
			this.tab4.Controls.Add(this.keyFieldBox351);
			this.tab4.Controls.Add(this.keyFieldBox352);
			this.tab4.Controls.Add(this.keyFieldBox353);
			this.tab4.Controls.Add(this.keyFieldBox354);
			this.tab4.Controls.Add(this.keyFieldBox355);
			this.tab4.Controls.Add(this.keyFieldBox356);
			this.tab4.Controls.Add(this.keyFieldBox357);
			this.tab4.Controls.Add(this.keyFieldBox358);
			this.tab4.Controls.Add(this.keyFieldBox359);
			this.tab4.Controls.Add(this.keyFieldBox360);
			this.tab4.Controls.Add(this.keyFieldBox361);
			this.tab4.Controls.Add(this.keyFieldBox362);
			this.tab4.Controls.Add(this.keyFieldBox363);
			this.tab4.Controls.Add(this.keyFieldBox364);
			this.tab4.Controls.Add(this.keyFieldBox365);
			this.tab4.Controls.Add(this.keyFieldBox366);
			this.tab4.Controls.Add(this.keyFieldBox367);
			this.tab4.Controls.Add(this.keyFieldBox368);
			this.tab4.Controls.Add(this.keyFieldBox369);
			this.tab4.Controls.Add(this.keyFieldBox370);
			this.tab4.Controls.Add(this.keyFieldBox371);
			this.tab4.Controls.Add(this.keyFieldBox372);
			this.tab4.Controls.Add(this.keyFieldBox373);
			this.tab4.Controls.Add(this.keyFieldBox374);
			this.tab4.Controls.Add(this.keyFieldBox375);
			this.tab4.Controls.Add(this.keyFieldBox376);
			this.tab4.Controls.Add(this.keyFieldBox377);
			this.tab4.Controls.Add(this.keyFieldBox378);
			this.tab4.Controls.Add(this.keyFieldBox379);
			this.tab4.Controls.Add(this.keyFieldBox380);
			this.tab4.Controls.Add(this.keyFieldBox381);
			this.tab4.Controls.Add(this.keyFieldBox382);
			this.tab4.Controls.Add(this.keyFieldBox383);
			this.tab4.Controls.Add(this.keyFieldBox384);
			this.tab4.Controls.Add(this.keyFieldBox385);
			this.tab4.Controls.Add(this.keyFieldBox386);
			this.tab4.Controls.Add(this.keyFieldBox387);
			this.tab4.Controls.Add(this.keyFieldBox388);
			this.tab4.Controls.Add(this.keyFieldBox389);
			this.tab4.Controls.Add(this.keyFieldBox390);
			this.tab4.Location = new System.Drawing.Point(4, 22);
			this.tab4.Name = "tab4";
			this.tab4.Size = new System.Drawing.Size(496, 358);
			this.tab4.TabIndex = 3;
			this.tab4.Text = "301-400";
			// 
			// keyFieldBox291
			// 
			this.keyFieldBox291.AllowDrop = true;
			this.keyFieldBox291.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox291.ForGrid = false;
			this.keyFieldBox291.LabelText = "62";
			this.keyFieldBox291.LabelVisible = true;
			this.keyFieldBox291.Location = new Point(444, 319);
			this.keyFieldBox291.Metadata = null;
			this.keyFieldBox291.Name = "keyFieldBox291";
			this.keyFieldBox291.ParameterText = null;
			this.keyFieldBox291.Size = new Size(49, 35);
			this.keyFieldBox291.TabIndex = 99;
			this.keyFieldBox291.Tag = "400";
			this.keyFieldBox291.ToolTipMetadata = null;
			// 
			// keyFieldBox292
			// 
			this.keyFieldBox292.AllowDrop = true;
			this.keyFieldBox292.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox292.ForGrid = false;
			this.keyFieldBox292.LabelText = "62";
			this.keyFieldBox292.LabelVisible = true;
			this.keyFieldBox292.Location = new Point(395, 319);
			this.keyFieldBox292.Metadata = null;
			this.keyFieldBox292.Name = "keyFieldBox292";
			this.keyFieldBox292.ParameterText = null;
			this.keyFieldBox292.Size = new Size(49, 35);
			this.keyFieldBox292.TabIndex = 89;
			this.keyFieldBox292.Tag = "390";
			this.keyFieldBox292.ToolTipMetadata = null;
			// 
			// keyFieldBox293
			// 
			this.keyFieldBox293.AllowDrop = true;
			this.keyFieldBox293.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox293.ForGrid = false;
			this.keyFieldBox293.LabelText = "62";
			this.keyFieldBox293.LabelVisible = true;
			this.keyFieldBox293.Location = new Point(346, 319);
			this.keyFieldBox293.Metadata = null;
			this.keyFieldBox293.Name = "keyFieldBox293";
			this.keyFieldBox293.ParameterText = null;
			this.keyFieldBox293.Size = new Size(49, 35);
			this.keyFieldBox293.TabIndex = 79;
			this.keyFieldBox293.Tag = "380";
			this.keyFieldBox293.ToolTipMetadata = null;
			// 
			// keyFieldBox294
			// 
			this.keyFieldBox294.AllowDrop = true;
			this.keyFieldBox294.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox294.ForGrid = false;
			this.keyFieldBox294.LabelText = "62";
			this.keyFieldBox294.LabelVisible = true;
			this.keyFieldBox294.Location = new Point(297, 319);
			this.keyFieldBox294.Metadata = null;
			this.keyFieldBox294.Name = "keyFieldBox294";
			this.keyFieldBox294.ParameterText = null;
			this.keyFieldBox294.Size = new Size(49, 35);
			this.keyFieldBox294.TabIndex = 69;
			this.keyFieldBox294.Tag = "370";
			this.keyFieldBox294.ToolTipMetadata = null;
			// 
			// keyFieldBox295
			// 
			this.keyFieldBox295.AllowDrop = true;
			this.keyFieldBox295.BackColor = SystemColors.Control;
			this.keyFieldBox295.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox295.ForeColor = SystemColors.ControlText;
			this.keyFieldBox295.ForGrid = false;
			this.keyFieldBox295.LabelText = "62";
			this.keyFieldBox295.LabelVisible = true;
			this.keyFieldBox295.Location = new Point(248, 319);
			this.keyFieldBox295.Metadata = null;
			this.keyFieldBox295.Name = "keyFieldBox295";
			this.keyFieldBox295.ParameterText = null;
			this.keyFieldBox295.Size = new Size(49, 35);
			this.keyFieldBox295.TabIndex = 59;
			this.keyFieldBox295.Tag = "360";
			this.keyFieldBox295.ToolTipMetadata = null;
			// 
			// keyFieldBox296
			// 
			this.keyFieldBox296.AllowDrop = true;
			this.keyFieldBox296.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox296.ForGrid = false;
			this.keyFieldBox296.LabelText = "62";
			this.keyFieldBox296.LabelVisible = true;
			this.keyFieldBox296.Location = new Point(199, 319);
			this.keyFieldBox296.Metadata = null;
			this.keyFieldBox296.Name = "keyFieldBox296";
			this.keyFieldBox296.ParameterText = null;
			this.keyFieldBox296.Size = new Size(49, 35);
			this.keyFieldBox296.TabIndex = 49;
			this.keyFieldBox296.Tag = "350";
			this.keyFieldBox296.ToolTipMetadata = null;
			// 
			// keyFieldBox297
			// 
			this.keyFieldBox297.AllowDrop = true;
			this.keyFieldBox297.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox297.ForGrid = false;
			this.keyFieldBox297.LabelText = "62";
			this.keyFieldBox297.LabelVisible = true;
			this.keyFieldBox297.Location = new Point(150, 319);
			this.keyFieldBox297.Metadata = null;
			this.keyFieldBox297.Name = "keyFieldBox297";
			this.keyFieldBox297.ParameterText = null;
			this.keyFieldBox297.Size = new Size(49, 35);
			this.keyFieldBox297.TabIndex = 39;
			this.keyFieldBox297.Tag = "340";
			this.keyFieldBox297.ToolTipMetadata = null;
			// 
			// keyFieldBox298
			// 
			this.keyFieldBox298.AllowDrop = true;
			this.keyFieldBox298.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox298.ForGrid = false;
			this.keyFieldBox298.LabelText = "62";
			this.keyFieldBox298.LabelVisible = true;
			this.keyFieldBox298.Location = new Point(101, 319);
			this.keyFieldBox298.Metadata = null;
			this.keyFieldBox298.Name = "keyFieldBox298";
			this.keyFieldBox298.ParameterText = null;
			this.keyFieldBox298.Size = new Size(49, 35);
			this.keyFieldBox298.TabIndex = 29;
			this.keyFieldBox298.Tag = "330";
			this.keyFieldBox298.ToolTipMetadata = null;
			// 
			// keyFieldBox299
			// 
			this.keyFieldBox299.AllowDrop = true;
			this.keyFieldBox299.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox299.ForGrid = false;
			this.keyFieldBox299.LabelText = "62";
			this.keyFieldBox299.LabelVisible = true;
			this.keyFieldBox299.Location = new Point(52, 319);
			this.keyFieldBox299.Metadata = null;
			this.keyFieldBox299.Name = "keyFieldBox299";
			this.keyFieldBox299.ParameterText = null;
			this.keyFieldBox299.Size = new Size(49, 35);
			this.keyFieldBox299.TabIndex = 19;
			this.keyFieldBox299.Tag = "320";
			this.keyFieldBox299.ToolTipMetadata = null;
			// 
			// keyFieldBox300
			// 
			this.keyFieldBox300.AllowDrop = true;
			this.keyFieldBox300.BackColor = SystemColors.Control;
			this.keyFieldBox300.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox300.ForeColor = SystemColors.ControlText;
			this.keyFieldBox300.ForGrid = false;
			this.keyFieldBox300.LabelText = "62";
			this.keyFieldBox300.LabelVisible = true;
			this.keyFieldBox300.Location = new Point(3, 319);
			this.keyFieldBox300.Metadata = null;
			this.keyFieldBox300.Name = "keyFieldBox300";
			this.keyFieldBox300.ParameterText = null;
			this.keyFieldBox300.Size = new Size(49, 35);
			this.keyFieldBox300.TabIndex = 9;
			this.keyFieldBox300.Tag = "310";
			this.keyFieldBox300.ToolTipMetadata = null;
			// 
			// keyFieldBox301
			// 
			this.keyFieldBox301.AllowDrop = true;
			this.keyFieldBox301.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox301.ForGrid = false;
			this.keyFieldBox301.LabelText = "62";
			this.keyFieldBox301.LabelVisible = true;
			this.keyFieldBox301.Location = new Point(444, 284);
			this.keyFieldBox301.Metadata = null;
			this.keyFieldBox301.Name = "keyFieldBox301";
			this.keyFieldBox301.ParameterText = null;
			this.keyFieldBox301.Size = new Size(49, 35);
			this.keyFieldBox301.TabIndex = 98;
			this.keyFieldBox301.Tag = "399";
			this.keyFieldBox301.ToolTipMetadata = null;
			// 
			// keyFieldBox302
			// 
			this.keyFieldBox302.AllowDrop = true;
			this.keyFieldBox302.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox302.ForGrid = false;
			this.keyFieldBox302.LabelText = "62";
			this.keyFieldBox302.LabelVisible = true;
			this.keyFieldBox302.Location = new Point(395, 284);
			this.keyFieldBox302.Metadata = null;
			this.keyFieldBox302.Name = "keyFieldBox302";
			this.keyFieldBox302.ParameterText = null;
			this.keyFieldBox302.Size = new Size(49, 35);
			this.keyFieldBox302.TabIndex = 88;
			this.keyFieldBox302.Tag = "389";
			this.keyFieldBox302.ToolTipMetadata = null;
			// 
			// keyFieldBox303
			// 
			this.keyFieldBox303.AllowDrop = true;
			this.keyFieldBox303.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox303.ForGrid = false;
			this.keyFieldBox303.LabelText = "62";
			this.keyFieldBox303.LabelVisible = true;
			this.keyFieldBox303.Location = new Point(346, 284);
			this.keyFieldBox303.Metadata = null;
			this.keyFieldBox303.Name = "keyFieldBox303";
			this.keyFieldBox303.ParameterText = null;
			this.keyFieldBox303.Size = new Size(49, 35);
			this.keyFieldBox303.TabIndex = 78;
			this.keyFieldBox303.Tag = "379";
			this.keyFieldBox303.ToolTipMetadata = null;
			// 
			// keyFieldBox304
			// 
			this.keyFieldBox304.AllowDrop = true;
			this.keyFieldBox304.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox304.ForGrid = false;
			this.keyFieldBox304.LabelText = "62";
			this.keyFieldBox304.LabelVisible = true;
			this.keyFieldBox304.Location = new Point(297, 284);
			this.keyFieldBox304.Metadata = null;
			this.keyFieldBox304.Name = "keyFieldBox304";
			this.keyFieldBox304.ParameterText = null;
			this.keyFieldBox304.Size = new Size(49, 35);
			this.keyFieldBox304.TabIndex = 68;
			this.keyFieldBox304.Tag = "369";
			this.keyFieldBox304.ToolTipMetadata = null;
			// 
			// keyFieldBox305
			// 
			this.keyFieldBox305.AllowDrop = true;
			this.keyFieldBox305.BackColor = SystemColors.Control;
			this.keyFieldBox305.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox305.ForeColor = SystemColors.ControlText;
			this.keyFieldBox305.ForGrid = false;
			this.keyFieldBox305.LabelText = "62";
			this.keyFieldBox305.LabelVisible = true;
			this.keyFieldBox305.Location = new Point(248, 284);
			this.keyFieldBox305.Metadata = null;
			this.keyFieldBox305.Name = "keyFieldBox305";
			this.keyFieldBox305.ParameterText = null;
			this.keyFieldBox305.Size = new Size(49, 35);
			this.keyFieldBox305.TabIndex = 58;
			this.keyFieldBox305.Tag = "359";
			this.keyFieldBox305.ToolTipMetadata = null;
			// 
			// keyFieldBox306
			// 
			this.keyFieldBox306.AllowDrop = true;
			this.keyFieldBox306.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox306.ForGrid = false;
			this.keyFieldBox306.LabelText = "62";
			this.keyFieldBox306.LabelVisible = true;
			this.keyFieldBox306.Location = new Point(199, 284);
			this.keyFieldBox306.Metadata = null;
			this.keyFieldBox306.Name = "keyFieldBox306";
			this.keyFieldBox306.ParameterText = null;
			this.keyFieldBox306.Size = new Size(49, 35);
			this.keyFieldBox306.TabIndex = 48;
			this.keyFieldBox306.Tag = "349";
			this.keyFieldBox306.ToolTipMetadata = null;
			// 
			// keyFieldBox307
			// 
			this.keyFieldBox307.AllowDrop = true;
			this.keyFieldBox307.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox307.ForGrid = false;
			this.keyFieldBox307.LabelText = "62";
			this.keyFieldBox307.LabelVisible = true;
			this.keyFieldBox307.Location = new Point(150, 284);
			this.keyFieldBox307.Metadata = null;
			this.keyFieldBox307.Name = "keyFieldBox307";
			this.keyFieldBox307.ParameterText = null;
			this.keyFieldBox307.Size = new Size(49, 35);
			this.keyFieldBox307.TabIndex = 38;
			this.keyFieldBox307.Tag = "339";
			this.keyFieldBox307.ToolTipMetadata = null;
			// 
			// keyFieldBox308
			// 
			this.keyFieldBox308.AllowDrop = true;
			this.keyFieldBox308.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox308.ForGrid = false;
			this.keyFieldBox308.LabelText = "62";
			this.keyFieldBox308.LabelVisible = true;
			this.keyFieldBox308.Location = new Point(101, 284);
			this.keyFieldBox308.Metadata = null;
			this.keyFieldBox308.Name = "keyFieldBox308";
			this.keyFieldBox308.ParameterText = null;
			this.keyFieldBox308.Size = new Size(49, 35);
			this.keyFieldBox308.TabIndex = 28;
			this.keyFieldBox308.Tag = "329";
			this.keyFieldBox308.ToolTipMetadata = null;
			// 
			// keyFieldBox309
			// 
			this.keyFieldBox309.AllowDrop = true;
			this.keyFieldBox309.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox309.ForGrid = false;
			this.keyFieldBox309.LabelText = "62";
			this.keyFieldBox309.LabelVisible = true;
			this.keyFieldBox309.Location = new Point(52, 284);
			this.keyFieldBox309.Metadata = null;
			this.keyFieldBox309.Name = "keyFieldBox309";
			this.keyFieldBox309.ParameterText = null;
			this.keyFieldBox309.Size = new Size(49, 35);
			this.keyFieldBox309.TabIndex = 18;
			this.keyFieldBox309.Tag = "319";
			this.keyFieldBox309.ToolTipMetadata = null;
			// 
			// keyFieldBox310
			// 
			this.keyFieldBox310.AllowDrop = true;
			this.keyFieldBox310.BackColor = SystemColors.Control;
			this.keyFieldBox310.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox310.ForeColor = SystemColors.ControlText;
			this.keyFieldBox310.ForGrid = false;
			this.keyFieldBox310.LabelText = "62";
			this.keyFieldBox310.LabelVisible = true;
			this.keyFieldBox310.Location = new Point(3, 284);
			this.keyFieldBox310.Metadata = null;
			this.keyFieldBox310.Name = "keyFieldBox310";
			this.keyFieldBox310.ParameterText = null;
			this.keyFieldBox310.Size = new Size(49, 35);
			this.keyFieldBox310.TabIndex = 8;
			this.keyFieldBox310.Tag = "309";
			this.keyFieldBox310.ToolTipMetadata = null;
			// 
			// keyFieldBox311
			// 
			this.keyFieldBox311.AllowDrop = true;
			this.keyFieldBox311.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox311.ForGrid = false;
			this.keyFieldBox311.LabelText = "62";
			this.keyFieldBox311.LabelVisible = true;
			this.keyFieldBox311.Location = new Point(444, 249);
			this.keyFieldBox311.Metadata = null;
			this.keyFieldBox311.Name = "keyFieldBox311";
			this.keyFieldBox311.ParameterText = null;
			this.keyFieldBox311.Size = new Size(49, 35);
			this.keyFieldBox311.TabIndex = 97;
			this.keyFieldBox311.Tag = "398";
			this.keyFieldBox311.ToolTipMetadata = null;
			// 
			// keyFieldBox312
			// 
			this.keyFieldBox312.AllowDrop = true;
			this.keyFieldBox312.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox312.ForGrid = false;
			this.keyFieldBox312.LabelText = "62";
			this.keyFieldBox312.LabelVisible = true;
			this.keyFieldBox312.Location = new Point(395, 249);
			this.keyFieldBox312.Metadata = null;
			this.keyFieldBox312.Name = "keyFieldBox312";
			this.keyFieldBox312.ParameterText = null;
			this.keyFieldBox312.Size = new Size(49, 35);
			this.keyFieldBox312.TabIndex = 87;
			this.keyFieldBox312.Tag = "388";
			this.keyFieldBox312.ToolTipMetadata = null;
			// 
			// keyFieldBox313
			// 
			this.keyFieldBox313.AllowDrop = true;
			this.keyFieldBox313.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox313.ForGrid = false;
			this.keyFieldBox313.LabelText = "62";
			this.keyFieldBox313.LabelVisible = true;
			this.keyFieldBox313.Location = new Point(346, 249);
			this.keyFieldBox313.Metadata = null;
			this.keyFieldBox313.Name = "keyFieldBox313";
			this.keyFieldBox313.ParameterText = null;
			this.keyFieldBox313.Size = new Size(49, 35);
			this.keyFieldBox313.TabIndex = 77;
			this.keyFieldBox313.Tag = "378";
			this.keyFieldBox313.ToolTipMetadata = null;
			// 
			// keyFieldBox314
			// 
			this.keyFieldBox314.AllowDrop = true;
			this.keyFieldBox314.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox314.ForGrid = false;
			this.keyFieldBox314.LabelText = "62";
			this.keyFieldBox314.LabelVisible = true;
			this.keyFieldBox314.Location = new Point(297, 249);
			this.keyFieldBox314.Metadata = null;
			this.keyFieldBox314.Name = "keyFieldBox314";
			this.keyFieldBox314.ParameterText = null;
			this.keyFieldBox314.Size = new Size(49, 35);
			this.keyFieldBox314.TabIndex = 67;
			this.keyFieldBox314.Tag = "368";
			this.keyFieldBox314.ToolTipMetadata = null;
			// 
			// keyFieldBox315
			// 
			this.keyFieldBox315.AllowDrop = true;
			this.keyFieldBox315.BackColor = SystemColors.Control;
			this.keyFieldBox315.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox315.ForeColor = SystemColors.ControlText;
			this.keyFieldBox315.ForGrid = false;
			this.keyFieldBox315.LabelText = "62";
			this.keyFieldBox315.LabelVisible = true;
			this.keyFieldBox315.Location = new Point(248, 249);
			this.keyFieldBox315.Metadata = null;
			this.keyFieldBox315.Name = "keyFieldBox315";
			this.keyFieldBox315.ParameterText = null;
			this.keyFieldBox315.Size = new Size(49, 35);
			this.keyFieldBox315.TabIndex = 57;
			this.keyFieldBox315.Tag = "358";
			this.keyFieldBox315.ToolTipMetadata = null;
			// 
			// keyFieldBox316
			// 
			this.keyFieldBox316.AllowDrop = true;
			this.keyFieldBox316.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox316.ForGrid = false;
			this.keyFieldBox316.LabelText = "62";
			this.keyFieldBox316.LabelVisible = true;
			this.keyFieldBox316.Location = new Point(199, 249);
			this.keyFieldBox316.Metadata = null;
			this.keyFieldBox316.Name = "keyFieldBox316";
			this.keyFieldBox316.ParameterText = null;
			this.keyFieldBox316.Size = new Size(49, 35);
			this.keyFieldBox316.TabIndex = 47;
			this.keyFieldBox316.Tag = "348";
			this.keyFieldBox316.ToolTipMetadata = null;
			// 
			// keyFieldBox317
			// 
			this.keyFieldBox317.AllowDrop = true;
			this.keyFieldBox317.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox317.ForGrid = false;
			this.keyFieldBox317.LabelText = "62";
			this.keyFieldBox317.LabelVisible = true;
			this.keyFieldBox317.Location = new Point(150, 249);
			this.keyFieldBox317.Metadata = null;
			this.keyFieldBox317.Name = "keyFieldBox317";
			this.keyFieldBox317.ParameterText = null;
			this.keyFieldBox317.Size = new Size(49, 35);
			this.keyFieldBox317.TabIndex = 37;
			this.keyFieldBox317.Tag = "338";
			this.keyFieldBox317.ToolTipMetadata = null;
			// 
			// keyFieldBox318
			// 
			this.keyFieldBox318.AllowDrop = true;
			this.keyFieldBox318.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox318.ForGrid = false;
			this.keyFieldBox318.LabelText = "62";
			this.keyFieldBox318.LabelVisible = true;
			this.keyFieldBox318.Location = new Point(101, 249);
			this.keyFieldBox318.Metadata = null;
			this.keyFieldBox318.Name = "keyFieldBox318";
			this.keyFieldBox318.ParameterText = null;
			this.keyFieldBox318.Size = new Size(49, 35);
			this.keyFieldBox318.TabIndex = 27;
			this.keyFieldBox318.Tag = "328";
			this.keyFieldBox318.ToolTipMetadata = null;
			// 
			// keyFieldBox319
			// 
			this.keyFieldBox319.AllowDrop = true;
			this.keyFieldBox319.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox319.ForGrid = false;
			this.keyFieldBox319.LabelText = "62";
			this.keyFieldBox319.LabelVisible = true;
			this.keyFieldBox319.Location = new Point(52, 249);
			this.keyFieldBox319.Metadata = null;
			this.keyFieldBox319.Name = "keyFieldBox319";
			this.keyFieldBox319.ParameterText = null;
			this.keyFieldBox319.Size = new Size(49, 35);
			this.keyFieldBox319.TabIndex = 17;
			this.keyFieldBox319.Tag = "318";
			this.keyFieldBox319.ToolTipMetadata = null;
			// 
			// keyFieldBox320
			// 
			this.keyFieldBox320.AllowDrop = true;
			this.keyFieldBox320.BackColor = SystemColors.Control;
			this.keyFieldBox320.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox320.ForeColor = SystemColors.ControlText;
			this.keyFieldBox320.ForGrid = false;
			this.keyFieldBox320.LabelText = "62";
			this.keyFieldBox320.LabelVisible = true;
			this.keyFieldBox320.Location = new Point(3, 249);
			this.keyFieldBox320.Metadata = null;
			this.keyFieldBox320.Name = "keyFieldBox320";
			this.keyFieldBox320.ParameterText = null;
			this.keyFieldBox320.Size = new Size(49, 35);
			this.keyFieldBox320.TabIndex = 7;
			this.keyFieldBox320.Tag = "308";
			this.keyFieldBox320.ToolTipMetadata = null;
			// 
			// keyFieldBox321
			// 
			this.keyFieldBox321.AllowDrop = true;
			this.keyFieldBox321.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox321.ForGrid = false;
			this.keyFieldBox321.LabelText = "62";
			this.keyFieldBox321.LabelVisible = true;
			this.keyFieldBox321.Location = new Point(444, 144);
			this.keyFieldBox321.Metadata = null;
			this.keyFieldBox321.Name = "keyFieldBox321";
			this.keyFieldBox321.ParameterText = null;
			this.keyFieldBox321.Size = new Size(49, 35);
			this.keyFieldBox321.TabIndex = 94;
			this.keyFieldBox321.Tag = "395";
			this.keyFieldBox321.ToolTipMetadata = null;
			// 
			// keyFieldBox322
			// 
			this.keyFieldBox322.AllowDrop = true;
			this.keyFieldBox322.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox322.ForGrid = false;
			this.keyFieldBox322.LabelText = "62";
			this.keyFieldBox322.LabelVisible = true;
			this.keyFieldBox322.Location = new Point(395, 144);
			this.keyFieldBox322.Metadata = null;
			this.keyFieldBox322.Name = "keyFieldBox322";
			this.keyFieldBox322.ParameterText = null;
			this.keyFieldBox322.Size = new Size(49, 35);
			this.keyFieldBox322.TabIndex = 84;
			this.keyFieldBox322.Tag = "385";
			this.keyFieldBox322.ToolTipMetadata = null;
			// 
			// keyFieldBox323
			// 
			this.keyFieldBox323.AllowDrop = true;
			this.keyFieldBox323.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox323.ForGrid = false;
			this.keyFieldBox323.LabelText = "62";
			this.keyFieldBox323.LabelVisible = true;
			this.keyFieldBox323.Location = new Point(346, 144);
			this.keyFieldBox323.Metadata = null;
			this.keyFieldBox323.Name = "keyFieldBox323";
			this.keyFieldBox323.ParameterText = null;
			this.keyFieldBox323.Size = new Size(49, 35);
			this.keyFieldBox323.TabIndex = 74;
			this.keyFieldBox323.Tag = "375";
			this.keyFieldBox323.ToolTipMetadata = null;
			// 
			// keyFieldBox324
			// 
			this.keyFieldBox324.AllowDrop = true;
			this.keyFieldBox324.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox324.ForGrid = false;
			this.keyFieldBox324.LabelText = "62";
			this.keyFieldBox324.LabelVisible = true;
			this.keyFieldBox324.Location = new Point(297, 144);
			this.keyFieldBox324.Metadata = null;
			this.keyFieldBox324.Name = "keyFieldBox324";
			this.keyFieldBox324.ParameterText = null;
			this.keyFieldBox324.Size = new Size(49, 35);
			this.keyFieldBox324.TabIndex = 64;
			this.keyFieldBox324.Tag = "365";
			this.keyFieldBox324.ToolTipMetadata = null;
			// 
			// keyFieldBox325
			// 
			this.keyFieldBox325.AllowDrop = true;
			this.keyFieldBox325.BackColor = SystemColors.Control;
			this.keyFieldBox325.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox325.ForeColor = SystemColors.ControlText;
			this.keyFieldBox325.ForGrid = false;
			this.keyFieldBox325.LabelText = "62";
			this.keyFieldBox325.LabelVisible = true;
			this.keyFieldBox325.Location = new Point(248, 144);
			this.keyFieldBox325.Metadata = null;
			this.keyFieldBox325.Name = "keyFieldBox325";
			this.keyFieldBox325.ParameterText = null;
			this.keyFieldBox325.Size = new Size(49, 35);
			this.keyFieldBox325.TabIndex = 54;
			this.keyFieldBox325.Tag = "355";
			this.keyFieldBox325.ToolTipMetadata = null;
			// 
			// keyFieldBox326
			// 
			this.keyFieldBox326.AllowDrop = true;
			this.keyFieldBox326.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox326.ForGrid = false;
			this.keyFieldBox326.LabelText = "62";
			this.keyFieldBox326.LabelVisible = true;
			this.keyFieldBox326.Location = new Point(199, 144);
			this.keyFieldBox326.Metadata = null;
			this.keyFieldBox326.Name = "keyFieldBox326";
			this.keyFieldBox326.ParameterText = null;
			this.keyFieldBox326.Size = new Size(49, 35);
			this.keyFieldBox326.TabIndex = 44;
			this.keyFieldBox326.Tag = "345";
			this.keyFieldBox326.ToolTipMetadata = null;
			// 
			// keyFieldBox327
			// 
			this.keyFieldBox327.AllowDrop = true;
			this.keyFieldBox327.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox327.ForGrid = false;
			this.keyFieldBox327.LabelText = "62";
			this.keyFieldBox327.LabelVisible = true;
			this.keyFieldBox327.Location = new Point(150, 144);
			this.keyFieldBox327.Metadata = null;
			this.keyFieldBox327.Name = "keyFieldBox327";
			this.keyFieldBox327.ParameterText = null;
			this.keyFieldBox327.Size = new Size(49, 35);
			this.keyFieldBox327.TabIndex = 34;
			this.keyFieldBox327.Tag = "335";
			this.keyFieldBox327.ToolTipMetadata = null;
			// 
			// keyFieldBox328
			// 
			this.keyFieldBox328.AllowDrop = true;
			this.keyFieldBox328.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox328.ForGrid = false;
			this.keyFieldBox328.LabelText = "62";
			this.keyFieldBox328.LabelVisible = true;
			this.keyFieldBox328.Location = new Point(101, 144);
			this.keyFieldBox328.Metadata = null;
			this.keyFieldBox328.Name = "keyFieldBox328";
			this.keyFieldBox328.ParameterText = null;
			this.keyFieldBox328.Size = new Size(49, 35);
			this.keyFieldBox328.TabIndex = 24;
			this.keyFieldBox328.Tag = "325";
			this.keyFieldBox328.ToolTipMetadata = null;
			// 
			// keyFieldBox329
			// 
			this.keyFieldBox329.AllowDrop = true;
			this.keyFieldBox329.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox329.ForGrid = false;
			this.keyFieldBox329.LabelText = "62";
			this.keyFieldBox329.LabelVisible = true;
			this.keyFieldBox329.Location = new Point(52, 144);
			this.keyFieldBox329.Metadata = null;
			this.keyFieldBox329.Name = "keyFieldBox329";
			this.keyFieldBox329.ParameterText = null;
			this.keyFieldBox329.Size = new Size(49, 35);
			this.keyFieldBox329.TabIndex = 14;
			this.keyFieldBox329.Tag = "315";
			this.keyFieldBox329.ToolTipMetadata = null;
			// 
			// keyFieldBox330
			// 
			this.keyFieldBox330.AllowDrop = true;
			this.keyFieldBox330.BackColor = SystemColors.Control;
			this.keyFieldBox330.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox330.ForeColor = SystemColors.ControlText;
			this.keyFieldBox330.ForGrid = false;
			this.keyFieldBox330.LabelText = "62";
			this.keyFieldBox330.LabelVisible = true;
			this.keyFieldBox330.Location = new Point(3, 144);
			this.keyFieldBox330.Metadata = null;
			this.keyFieldBox330.Name = "keyFieldBox330";
			this.keyFieldBox330.ParameterText = null;
			this.keyFieldBox330.Size = new Size(49, 35);
			this.keyFieldBox330.TabIndex = 4;
			this.keyFieldBox330.Tag = "305";
			this.keyFieldBox330.ToolTipMetadata = null;
			// 
			// keyFieldBox331
			// 
			this.keyFieldBox331.AllowDrop = true;
			this.keyFieldBox331.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox331.ForGrid = false;
			this.keyFieldBox331.LabelText = "62";
			this.keyFieldBox331.LabelVisible = true;
			this.keyFieldBox331.Location = new Point(444, 214);
			this.keyFieldBox331.Metadata = null;
			this.keyFieldBox331.Name = "keyFieldBox331";
			this.keyFieldBox331.ParameterText = null;
			this.keyFieldBox331.Size = new Size(49, 35);
			this.keyFieldBox331.TabIndex = 96;
			this.keyFieldBox331.Tag = "397";
			this.keyFieldBox331.ToolTipMetadata = null;
			// 
			// keyFieldBox332
			// 
			this.keyFieldBox332.AllowDrop = true;
			this.keyFieldBox332.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox332.ForGrid = false;
			this.keyFieldBox332.LabelText = "62";
			this.keyFieldBox332.LabelVisible = true;
			this.keyFieldBox332.Location = new Point(395, 214);
			this.keyFieldBox332.Metadata = null;
			this.keyFieldBox332.Name = "keyFieldBox332";
			this.keyFieldBox332.ParameterText = null;
			this.keyFieldBox332.Size = new Size(49, 35);
			this.keyFieldBox332.TabIndex = 86;
			this.keyFieldBox332.Tag = "387";
			this.keyFieldBox332.ToolTipMetadata = null;
			// 
			// keyFieldBox333
			// 
			this.keyFieldBox333.AllowDrop = true;
			this.keyFieldBox333.ContentPosition = ContentAlignment.MiddleLeft;
			this.keyFieldBox333.ForGrid = false;
			this.keyFieldBox333.LabelText = "62";
			this.keyFieldBox333.LabelVisible = true;
			this.keyFieldBox333.Location = new Point(346, 214);
			this.keyFieldBox333.Metadata = null;
		}

		#endregion
	}
}
