/*
 * Sets position, size, tab order and labels for a grid of key field boxes.
 */
namespace Programmer.Screens2
{
    using System.Drawing;
    using System.Windows.Forms;

    using Pelbetro.Metadata;
    using Programmer.Controls;

    /// <summary>
/// Summary description for KeyPatternBLF_16Screen.
/// </summary>
public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
{
	/// <summary>
	/// Columns step 49 pixels, each box's width, from x 3 to 444, so neighbouring boxes touch.
	/// </summary>
	private void InitializeComponentPart9()
	{
		keyFieldBox333.Name = "keyFieldBox333";
		keyFieldBox333.ParameterText = null;
		keyFieldBox333.Size = new System.Drawing.Size(49, 35);
		keyFieldBox333.TabIndex = 76;
		keyFieldBox333.Tag = "377";
		keyFieldBox333.ToolTipMetadata = null;
		// 
		// keyFieldBox334
		// 
		keyFieldBox334.AllowDrop = true;
		keyFieldBox334.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox334.ForGrid = false;
		keyFieldBox334.LabelText = "62";
		keyFieldBox334.LabelVisible = true;
		keyFieldBox334.Location = new System.Drawing.Point(297, 214);
		keyFieldBox334.Metadata = null;
		keyFieldBox334.Name = "keyFieldBox334";
		keyFieldBox334.ParameterText = null;
		keyFieldBox334.Size = new System.Drawing.Size(49, 35);
		keyFieldBox334.TabIndex = 66;
		keyFieldBox334.Tag = "367";
		keyFieldBox334.ToolTipMetadata = null;
		// 
		// keyFieldBox335
		// 
		keyFieldBox335.AllowDrop = true;
		keyFieldBox335.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox335.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox335.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox335.ForGrid = false;
		keyFieldBox335.LabelText = "62";
		keyFieldBox335.LabelVisible = true;
		keyFieldBox335.Location = new System.Drawing.Point(248, 214);
		keyFieldBox335.Metadata = null;
		keyFieldBox335.Name = "keyFieldBox335";
		keyFieldBox335.ParameterText = null;
		keyFieldBox335.Size = new System.Drawing.Size(49, 35);
		keyFieldBox335.TabIndex = 56;
		keyFieldBox335.Tag = "357";
		keyFieldBox335.ToolTipMetadata = null;
		// 
		// keyFieldBox336
		// 
		keyFieldBox336.AllowDrop = true;
		keyFieldBox336.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox336.ForGrid = false;
		keyFieldBox336.LabelText = "62";
		keyFieldBox336.LabelVisible = true;
		keyFieldBox336.Location = new System.Drawing.Point(199, 214);
		keyFieldBox336.Metadata = null;
		keyFieldBox336.Name = "keyFieldBox336";
		keyFieldBox336.ParameterText = null;
		keyFieldBox336.Size = new System.Drawing.Size(49, 35);
		keyFieldBox336.TabIndex = 46;
		keyFieldBox336.Tag = "347";
		keyFieldBox336.ToolTipMetadata = null;
		// 
		// keyFieldBox337
		// 
		keyFieldBox337.AllowDrop = true;
		keyFieldBox337.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox337.ForGrid = false;
		keyFieldBox337.LabelText = "62";
		keyFieldBox337.LabelVisible = true;
		keyFieldBox337.Location = new System.Drawing.Point(150, 214);
		keyFieldBox337.Metadata = null;
		keyFieldBox337.Name = "keyFieldBox337";
		keyFieldBox337.ParameterText = null;
		keyFieldBox337.Size = new System.Drawing.Size(49, 35);
		keyFieldBox337.TabIndex = 36;
		keyFieldBox337.Tag = "337";
		keyFieldBox337.ToolTipMetadata = null;
		// 
		// keyFieldBox338
		// 
		keyFieldBox338.AllowDrop = true;
		keyFieldBox338.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox338.ForGrid = false;
		keyFieldBox338.LabelText = "62";
		keyFieldBox338.LabelVisible = true;
		keyFieldBox338.Location = new System.Drawing.Point(101, 214);
		keyFieldBox338.Metadata = null;
		keyFieldBox338.Name = "keyFieldBox338";
		keyFieldBox338.ParameterText = null;
		keyFieldBox338.Size = new System.Drawing.Size(49, 35);
		keyFieldBox338.TabIndex = 26;
		keyFieldBox338.Tag = "327";
		keyFieldBox338.ToolTipMetadata = null;
		// 
		// keyFieldBox339
		// 
		keyFieldBox339.AllowDrop = true;
		keyFieldBox339.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox339.ForGrid = false;
		keyFieldBox339.LabelText = "62";
		keyFieldBox339.LabelVisible = true;
		keyFieldBox339.Location = new System.Drawing.Point(52, 214);
		keyFieldBox339.Metadata = null;
		keyFieldBox339.Name = "keyFieldBox339";
		keyFieldBox339.ParameterText = null;
		keyFieldBox339.Size = new System.Drawing.Size(49, 35);
		keyFieldBox339.TabIndex = 16;
		keyFieldBox339.Tag = "317";
		keyFieldBox339.ToolTipMetadata = null;
		// 
		// keyFieldBox340
		// 
		keyFieldBox340.AllowDrop = true;
		keyFieldBox340.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox340.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox340.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox340.ForGrid = false;
		keyFieldBox340.LabelText = "62";
		keyFieldBox340.LabelVisible = true;
		keyFieldBox340.Location = new System.Drawing.Point(3, 214);
		keyFieldBox340.Metadata = null;
		keyFieldBox340.Name = "keyFieldBox340";
		keyFieldBox340.ParameterText = null;
		keyFieldBox340.Size = new System.Drawing.Size(49, 35);
		keyFieldBox340.TabIndex = 6;
		keyFieldBox340.Tag = "307";
		keyFieldBox340.ToolTipMetadata = null;
		// 
		// keyFieldBox341
		// 
		keyFieldBox341.AllowDrop = true;
		keyFieldBox341.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox341.ForGrid = false;
		keyFieldBox341.LabelText = "62";
		keyFieldBox341.LabelVisible = true;
		keyFieldBox341.Location = new System.Drawing.Point(444, 179);
		keyFieldBox341.Metadata = null;
		keyFieldBox341.Name = "keyFieldBox341";
		keyFieldBox341.ParameterText = null;
		keyFieldBox341.Size = new System.Drawing.Size(49, 35);
		keyFieldBox341.TabIndex = 95;
		keyFieldBox341.Tag = "396";
		keyFieldBox341.ToolTipMetadata = null;
		// 
		// keyFieldBox342
		// 
		keyFieldBox342.AllowDrop = true;
		keyFieldBox342.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox342.ForGrid = false;
		keyFieldBox342.LabelText = "62";
		keyFieldBox342.LabelVisible = true;
		keyFieldBox342.Location = new System.Drawing.Point(395, 179);
		keyFieldBox342.Metadata = null;
		keyFieldBox342.Name = "keyFieldBox342";
		keyFieldBox342.ParameterText = null;
		keyFieldBox342.Size = new System.Drawing.Size(49, 35);
		keyFieldBox342.TabIndex = 85;
		keyFieldBox342.Tag = "386";
		keyFieldBox342.ToolTipMetadata = null;
		// 
		// keyFieldBox343
		// 
		keyFieldBox343.AllowDrop = true;
		keyFieldBox343.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox343.ForGrid = false;
		keyFieldBox343.LabelText = "62";
		keyFieldBox343.LabelVisible = true;
		keyFieldBox343.Location = new System.Drawing.Point(346, 179);
		keyFieldBox343.Metadata = null;
		keyFieldBox343.Name = "keyFieldBox343";
		keyFieldBox343.ParameterText = null;
		keyFieldBox343.Size = new System.Drawing.Size(49, 35);
		keyFieldBox343.TabIndex = 75;
		keyFieldBox343.Tag = "376";
		keyFieldBox343.ToolTipMetadata = null;
		// 
		// keyFieldBox344
		// 
		keyFieldBox344.AllowDrop = true;
		keyFieldBox344.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox344.ForGrid = false;
		keyFieldBox344.LabelText = "62";
		keyFieldBox344.LabelVisible = true;
		keyFieldBox344.Location = new System.Drawing.Point(297, 179);
		keyFieldBox344.Metadata = null;
		keyFieldBox344.Name = "keyFieldBox344";
		keyFieldBox344.ParameterText = null;
		keyFieldBox344.Size = new System.Drawing.Size(49, 35);
		keyFieldBox344.TabIndex = 65;
		keyFieldBox344.Tag = "366";
		keyFieldBox344.ToolTipMetadata = null;
		// 
		// keyFieldBox345
		// 
		keyFieldBox345.AllowDrop = true;
		keyFieldBox345.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox345.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox345.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox345.ForGrid = false;
		keyFieldBox345.LabelText = "62";
		keyFieldBox345.LabelVisible = true;
		keyFieldBox345.Location = new System.Drawing.Point(248, 179);
		keyFieldBox345.Metadata = null;
		keyFieldBox345.Name = "keyFieldBox345";
		keyFieldBox345.ParameterText = null;
		keyFieldBox345.Size = new System.Drawing.Size(49, 35);
		keyFieldBox345.TabIndex = 55;
		keyFieldBox345.Tag = "356";
		keyFieldBox345.ToolTipMetadata = null;
		// 
		// keyFieldBox346
		// 
		keyFieldBox346.AllowDrop = true;
		keyFieldBox346.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox346.ForGrid = false;
		keyFieldBox346.LabelText = "62";
		keyFieldBox346.LabelVisible = true;
		keyFieldBox346.Location = new System.Drawing.Point(199, 179);
		keyFieldBox346.Metadata = null;
		keyFieldBox346.Name = "keyFieldBox346";
		keyFieldBox346.ParameterText = null;
		keyFieldBox346.Size = new System.Drawing.Size(49, 35);
		keyFieldBox346.TabIndex = 45;
		keyFieldBox346.Tag = "346";
		keyFieldBox346.ToolTipMetadata = null;
		// 
		// keyFieldBox347
		// 
		keyFieldBox347.AllowDrop = true;
		keyFieldBox347.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox347.ForGrid = false;
		keyFieldBox347.LabelText = "62";
		keyFieldBox347.LabelVisible = true;
		keyFieldBox347.Location = new System.Drawing.Point(150, 179);
		keyFieldBox347.Metadata = null;
		keyFieldBox347.Name = "keyFieldBox347";
		keyFieldBox347.ParameterText = null;
		keyFieldBox347.Size = new System.Drawing.Size(49, 35);
		keyFieldBox347.TabIndex = 35;
		keyFieldBox347.Tag = "336";
		keyFieldBox347.ToolTipMetadata = null;
		// 
		// keyFieldBox348
		// 
		keyFieldBox348.AllowDrop = true;
		keyFieldBox348.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox348.ForGrid = false;
		keyFieldBox348.LabelText = "62";
		keyFieldBox348.LabelVisible = true;
		keyFieldBox348.Location = new System.Drawing.Point(101, 179);
		keyFieldBox348.Metadata = null;
		keyFieldBox348.Name = "keyFieldBox348";
		keyFieldBox348.ParameterText = null;
		keyFieldBox348.Size = new System.Drawing.Size(49, 35);
		keyFieldBox348.TabIndex = 25;
		keyFieldBox348.Tag = "326";
		keyFieldBox348.ToolTipMetadata = null;
		// 
		// keyFieldBox349
		// 
		keyFieldBox349.AllowDrop = true;
		keyFieldBox349.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox349.ForGrid = false;
		keyFieldBox349.LabelText = "62";
		keyFieldBox349.LabelVisible = true;
		keyFieldBox349.Location = new System.Drawing.Point(52, 179);
		keyFieldBox349.Metadata = null;
		keyFieldBox349.Name = "keyFieldBox349";
		keyFieldBox349.ParameterText = null;
		keyFieldBox349.Size = new System.Drawing.Size(49, 35);
		keyFieldBox349.TabIndex = 15;
		keyFieldBox349.Tag = "316";
		keyFieldBox349.ToolTipMetadata = null;
		// 
		// keyFieldBox350
		// 
		keyFieldBox350.AllowDrop = true;
		keyFieldBox350.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox350.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox350.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox350.ForGrid = false;
		keyFieldBox350.LabelText = "62";
		keyFieldBox350.LabelVisible = true;
		keyFieldBox350.Location = new System.Drawing.Point(3, 179);
		keyFieldBox350.Metadata = null;
		keyFieldBox350.Name = "keyFieldBox350";
		keyFieldBox350.ParameterText = null;
		keyFieldBox350.Size = new System.Drawing.Size(49, 35);
		keyFieldBox350.TabIndex = 5;
		keyFieldBox350.Tag = "306";
		keyFieldBox350.ToolTipMetadata = null;
		// 
		// keyFieldBox351
		// 
		keyFieldBox351.AllowDrop = true;
		keyFieldBox351.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox351.ForGrid = false;
		keyFieldBox351.LabelText = "62";
		keyFieldBox351.LabelVisible = true;
		keyFieldBox351.Location = new System.Drawing.Point(444, 109);
		keyFieldBox351.Metadata = null;
		keyFieldBox351.Name = "keyFieldBox351";
		keyFieldBox351.ParameterText = null;
		keyFieldBox351.Size = new System.Drawing.Size(49, 35);
		keyFieldBox351.TabIndex = 93;
		keyFieldBox351.Tag = "394";
		keyFieldBox351.ToolTipMetadata = null;
		// 
		// keyFieldBox352
		// 
		keyFieldBox352.AllowDrop = true;
		keyFieldBox352.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox352.ForGrid = false;
		keyFieldBox352.LabelText = "62";
		keyFieldBox352.LabelVisible = true;
		keyFieldBox352.Location = new System.Drawing.Point(395, 109);
		keyFieldBox352.Metadata = null;
		keyFieldBox352.Name = "keyFieldBox352";
		keyFieldBox352.ParameterText = null;
		keyFieldBox352.Size = new System.Drawing.Size(49, 35);
		keyFieldBox352.TabIndex = 83;
		keyFieldBox352.Tag = "384";
		keyFieldBox352.ToolTipMetadata = null;
		// 
		// keyFieldBox353
		// 
		keyFieldBox353.AllowDrop = true;
		keyFieldBox353.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox353.ForGrid = false;
		keyFieldBox353.LabelText = "62";
		keyFieldBox353.LabelVisible = true;
		keyFieldBox353.Location = new System.Drawing.Point(346, 109);
		keyFieldBox353.Metadata = null;
		keyFieldBox353.Name = "keyFieldBox353";
		keyFieldBox353.ParameterText = null;
		keyFieldBox353.Size = new System.Drawing.Size(49, 35);
		keyFieldBox353.TabIndex = 73;
		keyFieldBox353.Tag = "374";
		keyFieldBox353.ToolTipMetadata = null;
		// 
		// keyFieldBox354
		// 
		keyFieldBox354.AllowDrop = true;
		keyFieldBox354.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox354.ForGrid = false;
		keyFieldBox354.LabelText = "62";
		keyFieldBox354.LabelVisible = true;
		keyFieldBox354.Location = new System.Drawing.Point(297, 109);
		keyFieldBox354.Metadata = null;
		keyFieldBox354.Name = "keyFieldBox354";
		keyFieldBox354.ParameterText = null;
		keyFieldBox354.Size = new System.Drawing.Size(49, 35);
		keyFieldBox354.TabIndex = 63;
		keyFieldBox354.Tag = "364";
		keyFieldBox354.ToolTipMetadata = null;
		// 
		// keyFieldBox355
		// 
		keyFieldBox355.AllowDrop = true;
		keyFieldBox355.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox355.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox355.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox355.ForGrid = false;
		keyFieldBox355.LabelText = "62";
		keyFieldBox355.LabelVisible = true;
		keyFieldBox355.Location = new System.Drawing.Point(248, 109);
		keyFieldBox355.Metadata = null;
		keyFieldBox355.Name = "keyFieldBox355";
		keyFieldBox355.ParameterText = null;
		keyFieldBox355.Size = new System.Drawing.Size(49, 35);
		keyFieldBox355.TabIndex = 53;
		keyFieldBox355.Tag = "354";
		keyFieldBox355.ToolTipMetadata = null;
		// 
		// keyFieldBox356
		// 
		keyFieldBox356.AllowDrop = true;
		keyFieldBox356.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox356.ForGrid = false;
		keyFieldBox356.LabelText = "62";
		keyFieldBox356.LabelVisible = true;
		keyFieldBox356.Location = new System.Drawing.Point(199, 109);
		keyFieldBox356.Metadata = null;
		keyFieldBox356.Name = "keyFieldBox356";
		keyFieldBox356.ParameterText = null;
		keyFieldBox356.Size = new System.Drawing.Size(49, 35);
		keyFieldBox356.TabIndex = 43;
		keyFieldBox356.Tag = "344";
		keyFieldBox356.ToolTipMetadata = null;
		// 
		// keyFieldBox357
		// 
		keyFieldBox357.AllowDrop = true;
		keyFieldBox357.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox357.ForGrid = false;
		keyFieldBox357.LabelText = "62";
		keyFieldBox357.LabelVisible = true;
		keyFieldBox357.Location = new System.Drawing.Point(150, 109);
		keyFieldBox357.Metadata = null;
		keyFieldBox357.Name = "keyFieldBox357";
		keyFieldBox357.ParameterText = null;
		keyFieldBox357.Size = new System.Drawing.Size(49, 35);
		keyFieldBox357.TabIndex = 33;
		keyFieldBox357.Tag = "334";
		keyFieldBox357.ToolTipMetadata = null;
		// 
		// keyFieldBox358
		// 
		keyFieldBox358.AllowDrop = true;
		keyFieldBox358.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox358.ForGrid = false;
		keyFieldBox358.LabelText = "62";
		keyFieldBox358.LabelVisible = true;
		keyFieldBox358.Location = new System.Drawing.Point(101, 109);
		keyFieldBox358.Metadata = null;
		keyFieldBox358.Name = "keyFieldBox358";
		keyFieldBox358.ParameterText = null;
		keyFieldBox358.Size = new System.Drawing.Size(49, 35);
		keyFieldBox358.TabIndex = 23;
		keyFieldBox358.Tag = "324";
		keyFieldBox358.ToolTipMetadata = null;
		// 
		// keyFieldBox359
		// 
		keyFieldBox359.AllowDrop = true;
		keyFieldBox359.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox359.ForGrid = false;
		keyFieldBox359.LabelText = "62";
		keyFieldBox359.LabelVisible = true;
		keyFieldBox359.Location = new System.Drawing.Point(52, 109);
		keyFieldBox359.Metadata = null;
		keyFieldBox359.Name = "keyFieldBox359";
		keyFieldBox359.ParameterText = null;
		keyFieldBox359.Size = new System.Drawing.Size(49, 35);
		keyFieldBox359.TabIndex = 13;
		keyFieldBox359.Tag = "314";
		keyFieldBox359.ToolTipMetadata = null;
		// 
		// keyFieldBox360
		// 
		keyFieldBox360.AllowDrop = true;
		keyFieldBox360.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox360.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox360.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox360.ForGrid = false;
		keyFieldBox360.LabelText = "62";
		keyFieldBox360.LabelVisible = true;
		keyFieldBox360.Location = new System.Drawing.Point(3, 109);
		keyFieldBox360.Metadata = null;
		keyFieldBox360.Name = "keyFieldBox360";
		keyFieldBox360.ParameterText = null;
		keyFieldBox360.Size = new System.Drawing.Size(49, 35);
		keyFieldBox360.TabIndex = 3;
		keyFieldBox360.Tag = "304";
		keyFieldBox360.ToolTipMetadata = null;
		// 
		// keyFieldBox361
		// 
		keyFieldBox361.AllowDrop = true;
		keyFieldBox361.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox361.ForGrid = false;
		keyFieldBox361.LabelText = "62";
		keyFieldBox361.LabelVisible = true;
		keyFieldBox361.Location = new System.Drawing.Point(444, 74);
		keyFieldBox361.Metadata = null;
		keyFieldBox361.Name = "keyFieldBox361";
		keyFieldBox361.ParameterText = null;
		keyFieldBox361.Size = new System.Drawing.Size(49, 35);
		keyFieldBox361.TabIndex = 92;
		keyFieldBox361.Tag = "393";
		keyFieldBox361.ToolTipMetadata = null;
		// 
		// keyFieldBox362
		// 
		keyFieldBox362.AllowDrop = true;
		keyFieldBox362.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox362.ForGrid = false;
		keyFieldBox362.LabelText = "62";
		keyFieldBox362.LabelVisible = true;
		keyFieldBox362.Location = new System.Drawing.Point(395, 74);
		keyFieldBox362.Metadata = null;
		keyFieldBox362.Name = "keyFieldBox362";
		keyFieldBox362.ParameterText = null;
		keyFieldBox362.Size = new System.Drawing.Size(49, 35);
		keyFieldBox362.TabIndex = 82;
		keyFieldBox362.Tag = "383";
		keyFieldBox362.ToolTipMetadata = null;
		// 
		// keyFieldBox363
		// 
		keyFieldBox363.AllowDrop = true;
		keyFieldBox363.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox363.ForGrid = false;
		keyFieldBox363.LabelText = "62";
		keyFieldBox363.LabelVisible = true;
		keyFieldBox363.Location = new System.Drawing.Point(346, 74);
		keyFieldBox363.Metadata = null;
		keyFieldBox363.Name = "keyFieldBox363";
		keyFieldBox363.ParameterText = null;
		keyFieldBox363.Size = new System.Drawing.Size(49, 35);
		keyFieldBox363.TabIndex = 72;
		keyFieldBox363.Tag = "373";
		keyFieldBox363.ToolTipMetadata = null;
		// 
		// keyFieldBox364
		// 
		keyFieldBox364.AllowDrop = true;
		keyFieldBox364.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox364.ForGrid = false;
		keyFieldBox364.LabelText = "62";
		keyFieldBox364.LabelVisible = true;
		keyFieldBox364.Location = new System.Drawing.Point(297, 74);
		keyFieldBox364.Metadata = null;
		keyFieldBox364.Name = "keyFieldBox364";
		keyFieldBox364.ParameterText = null;
		keyFieldBox364.Size = new System.Drawing.Size(49, 35);
		keyFieldBox364.TabIndex = 62;
		keyFieldBox364.Tag = "363";
		keyFieldBox364.ToolTipMetadata = null;
		// 
		// keyFieldBox365
		// 
		keyFieldBox365.AllowDrop = true;
		keyFieldBox365.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox365.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox365.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox365.ForGrid = false;
		keyFieldBox365.LabelText = "62";
		keyFieldBox365.LabelVisible = true;
		keyFieldBox365.Location = new System.Drawing.Point(248, 74);
		keyFieldBox365.Metadata = null;
		keyFieldBox365.Name = "keyFieldBox365";
		keyFieldBox365.ParameterText = null;
		keyFieldBox365.Size = new System.Drawing.Size(49, 35);
		keyFieldBox365.TabIndex = 52;
		keyFieldBox365.Tag = "353";
		keyFieldBox365.ToolTipMetadata = null;
		// 
		// keyFieldBox366
		// 
		keyFieldBox366.AllowDrop = true;
		keyFieldBox366.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox366.ForGrid = false;
		keyFieldBox366.LabelText = "62";
		keyFieldBox366.LabelVisible = true;
		keyFieldBox366.Location = new System.Drawing.Point(199, 74);
		keyFieldBox366.Metadata = null;
		keyFieldBox366.Name = "keyFieldBox366";
		keyFieldBox366.ParameterText = null;
		keyFieldBox366.Size = new System.Drawing.Size(49, 35);
		keyFieldBox366.TabIndex = 42;
		keyFieldBox366.Tag = "343";
		keyFieldBox366.ToolTipMetadata = null;
		// 
		// keyFieldBox367
		// 
		keyFieldBox367.AllowDrop = true;
		keyFieldBox367.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox367.ForGrid = false;
		keyFieldBox367.LabelText = "62";
		keyFieldBox367.LabelVisible = true;
		keyFieldBox367.Location = new System.Drawing.Point(150, 74);
		keyFieldBox367.Metadata = null;
		keyFieldBox367.Name = "keyFieldBox367";
		keyFieldBox367.ParameterText = null;
		keyFieldBox367.Size = new System.Drawing.Size(49, 35);
		keyFieldBox367.TabIndex = 32;
		keyFieldBox367.Tag = "333";
		keyFieldBox367.ToolTipMetadata = null;
		// 
		// keyFieldBox368
		// 
		keyFieldBox368.AllowDrop = true;
		keyFieldBox368.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox368.ForGrid = false;
		keyFieldBox368.LabelText = "62";
		keyFieldBox368.LabelVisible = true;
		keyFieldBox368.Location = new System.Drawing.Point(101, 74);
		keyFieldBox368.Metadata = null;
		keyFieldBox368.Name = "keyFieldBox368";
		keyFieldBox368.ParameterText = null;
		keyFieldBox368.Size = new System.Drawing.Size(49, 35);
		keyFieldBox368.TabIndex = 22;
		keyFieldBox368.Tag = "323";
		keyFieldBox368.ToolTipMetadata = null;
		// 
		// keyFieldBox369
		// 
		keyFieldBox369.AllowDrop = true;
		keyFieldBox369.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox369.ForGrid = false;
		keyFieldBox369.LabelText = "62";
		keyFieldBox369.LabelVisible = true;
		keyFieldBox369.Location = new System.Drawing.Point(52, 74);
		keyFieldBox369.Metadata = null;
		keyFieldBox369.Name = "keyFieldBox369";
		keyFieldBox369.ParameterText = null;
		keyFieldBox369.Size = new System.Drawing.Size(49, 35);
		keyFieldBox369.TabIndex = 12;
		keyFieldBox369.Tag = "313";
		keyFieldBox369.ToolTipMetadata = null;
		// 
		// keyFieldBox370
		// 
		keyFieldBox370.AllowDrop = true;
		keyFieldBox370.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox370.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox370.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox370.ForGrid = false;
		keyFieldBox370.LabelText = "62";
		keyFieldBox370.LabelVisible = true;
		keyFieldBox370.Location = new System.Drawing.Point(3, 74);
		keyFieldBox370.Metadata = null;
		keyFieldBox370.Name = "keyFieldBox370";
		keyFieldBox370.ParameterText = null;
		keyFieldBox370.Size = new System.Drawing.Size(49, 35);
		keyFieldBox370.TabIndex = 2;
		keyFieldBox370.Tag = "303";
		keyFieldBox370.ToolTipMetadata = null;
		// 
		// keyFieldBox371
		// 
		keyFieldBox371.AllowDrop = true;
		keyFieldBox371.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox371.ForGrid = false;
		keyFieldBox371.LabelText = "62";
		keyFieldBox371.LabelVisible = true;
		keyFieldBox371.Location = new System.Drawing.Point(444, 39);
		keyFieldBox371.Metadata = null;
		keyFieldBox371.Name = "keyFieldBox371";
		keyFieldBox371.ParameterText = null;
		keyFieldBox371.Size = new System.Drawing.Size(49, 35);
		keyFieldBox371.TabIndex = 91;
		keyFieldBox371.Tag = "392";
		keyFieldBox371.ToolTipMetadata = null;
		// 
		// keyFieldBox372
		// 
		keyFieldBox372.AllowDrop = true;
		keyFieldBox372.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox372.ForGrid = false;
		keyFieldBox372.LabelText = "62";
		keyFieldBox372.LabelVisible = true;
		keyFieldBox372.Location = new System.Drawing.Point(395, 39);
		keyFieldBox372.Metadata = null;
		keyFieldBox372.Name = "keyFieldBox372";
		keyFieldBox372.ParameterText = null;
		keyFieldBox372.Size = new System.Drawing.Size(49, 35);
		keyFieldBox372.TabIndex = 81;
		keyFieldBox372.Tag = "382";
		keyFieldBox372.ToolTipMetadata = null;
		// 
		// keyFieldBox373
		// 
		keyFieldBox373.AllowDrop = true;
		keyFieldBox373.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox373.ForGrid = false;
		keyFieldBox373.LabelText = "62";
		keyFieldBox373.LabelVisible = true;
		keyFieldBox373.Location = new System.Drawing.Point(346, 39);
		keyFieldBox373.Metadata = null;
		keyFieldBox373.Name = "keyFieldBox373";
		keyFieldBox373.ParameterText = null;
		keyFieldBox373.Size = new System.Drawing.Size(49, 35);
		keyFieldBox373.TabIndex = 71;
		keyFieldBox373.Tag = "372";
		keyFieldBox373.ToolTipMetadata = null;
		// 
		// keyFieldBox374
		// 
		keyFieldBox374.AllowDrop = true;
		keyFieldBox374.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox374.ForGrid = false;
		keyFieldBox374.LabelText = "62";
		keyFieldBox374.LabelVisible = true;
		keyFieldBox374.Location = new System.Drawing.Point(297, 39);
		keyFieldBox374.Metadata = null;
		keyFieldBox374.Name = "keyFieldBox374";
		keyFieldBox374.ParameterText = null;
		keyFieldBox374.Size = new System.Drawing.Size(49, 35);
		keyFieldBox374.TabIndex = 61;
		keyFieldBox374.Tag = "362";
		keyFieldBox374.ToolTipMetadata = null;
		// 
		// keyFieldBox375
		// 
		keyFieldBox375.AllowDrop = true;
		keyFieldBox375.BackColor = System.Drawing.SystemColors.Control;
		keyFieldBox375.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox375.ForeColor = System.Drawing.SystemColors.ControlText;
		keyFieldBox375.ForGrid = false;
		keyFieldBox375.LabelText = "62";
		keyFieldBox375.LabelVisible = true;
		keyFieldBox375.Location = new System.Drawing.Point(248, 39);
		keyFieldBox375.Metadata = null;
		keyFieldBox375.Name = "keyFieldBox375";
		keyFieldBox375.ParameterText = null;
		keyFieldBox375.Size = new System.Drawing.Size(49, 35);
		keyFieldBox375.TabIndex = 51;
		keyFieldBox375.Tag = "352";
		keyFieldBox375.ToolTipMetadata = null;
		// 
		// keyFieldBox376
		// 
		keyFieldBox376.AllowDrop = true;
		keyFieldBox376.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox376.ForGrid = false;
		keyFieldBox376.LabelText = "62";
		keyFieldBox376.LabelVisible = true;
		keyFieldBox376.Location = new System.Drawing.Point(199, 39);
		keyFieldBox376.Metadata = null;
		keyFieldBox376.Name = "keyFieldBox376";
		keyFieldBox376.ParameterText = null;
		keyFieldBox376.Size = new System.Drawing.Size(49, 35);
		keyFieldBox376.TabIndex = 41;
		keyFieldBox376.Tag = "342";
		keyFieldBox376.ToolTipMetadata = null;
		// 
		// keyFieldBox377
		// 
		keyFieldBox377.AllowDrop = true;
		keyFieldBox377.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox377.ForGrid = false;
		keyFieldBox377.LabelText = "62";
		keyFieldBox377.LabelVisible = true;
		keyFieldBox377.Location = new System.Drawing.Point(150, 39);
		keyFieldBox377.Metadata = null;
		keyFieldBox377.Name = "keyFieldBox377";
		keyFieldBox377.ParameterText = null;
		keyFieldBox377.Size = new System.Drawing.Size(49, 35);
		keyFieldBox377.TabIndex = 31;
		keyFieldBox377.Tag = "332";
		keyFieldBox377.ToolTipMetadata = null;
		// 
		// keyFieldBox378
		// 
		keyFieldBox378.AllowDrop = true;
		keyFieldBox378.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox378.ForGrid = false;
		keyFieldBox378.LabelText = "62";
		keyFieldBox378.LabelVisible = true;
		keyFieldBox378.Location = new System.Drawing.Point(101, 39);
		keyFieldBox378.Metadata = null;
		keyFieldBox378.Name = "keyFieldBox378";
		keyFieldBox378.ParameterText = null;
		keyFieldBox378.Size = new System.Drawing.Size(49, 35);
		keyFieldBox378.TabIndex = 21;
		keyFieldBox378.Tag = "322";
		keyFieldBox378.ToolTipMetadata = null;
		// 
		// keyFieldBox379
		// 
		keyFieldBox379.AllowDrop = true;
		keyFieldBox379.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
		keyFieldBox379.ForGrid = false;
		keyFieldBox379.LabelText = "62";
		keyFieldBox379.LabelVisible = true;
	}
	}
}
