/*
 * Positions key controls as 49×35 cells in five columns and places fifty of them on the DSS2-2
 * tab.
 */
namespace Programmer.Screens2
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    using Pelbetro.Metadata;
    using Programmer.Controls;
    using Programmer.Models;

    public partial class KeyPatternDSS_15Screen : KeyPatternTemplateScreen
    {
        /// <summary>
        /// Tab order runs down each column: k337 is 0, k347 atop the next column is 10.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // k363
            // 
            this.k363.Size = new System.Drawing.Size(49, 35);
            this.k363.TabIndex = 26;
            this.k363.Tag = "363";
            this.k363.ToolTipMetadata = null;
            // 
            // k353
            // 
            this.k353.AllowDrop = true;
            this.k353.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k353.ForGrid = false;
            this.k353.LabelText = "62";
            this.k353.LabelVisible = true;
            this.k353.Location = new System.Drawing.Point(59, 214);
            this.k353.Metadata = null;
            this.k353.Name = "k353";
            this.k353.ParameterText = null;
            this.k353.Size = new System.Drawing.Size(49, 35);
            this.k353.TabIndex = 16;
            this.k353.Tag = "353";
            this.k353.ToolTipMetadata = null;
            // 
            // k343
            // 
            this.k343.AllowDrop = true;
            this.k343.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k343.ForGrid = false;
            this.k343.LabelText = "62";
            this.k343.LabelVisible = true;
            this.k343.Location = new System.Drawing.Point(10, 214);
            this.k343.Metadata = null;
            this.k343.Name = "k343";
            this.k343.ParameterText = null;
            this.k343.Size = new System.Drawing.Size(49, 35);
            this.k343.TabIndex = 6;
            this.k343.Tag = "343";
            this.k343.ToolTipMetadata = null;
            // 
            // k382
            // 
            this.k382.AllowDrop = true;
            this.k382.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k382.ForGrid = false;
            this.k382.LabelText = "62";
            this.k382.LabelVisible = true;
            this.k382.Location = new System.Drawing.Point(206, 179);
            this.k382.Metadata = null;
            this.k382.Name = "k382";
            this.k382.ParameterText = null;
            this.k382.Size = new System.Drawing.Size(49, 35);
            this.k382.TabIndex = 45;
            this.k382.Tag = "382";
            this.k382.ToolTipMetadata = null;
            // 
            // k372
            // 
            this.k372.AllowDrop = true;
            this.k372.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k372.ForGrid = false;
            this.k372.LabelText = "62";
            this.k372.LabelVisible = true;
            this.k372.Location = new System.Drawing.Point(157, 179);
            this.k372.Metadata = null;
            this.k372.Name = "k372";
            this.k372.ParameterText = null;
            this.k372.Size = new System.Drawing.Size(49, 35);
            this.k372.TabIndex = 35;
            this.k372.Tag = "372";
            this.k372.ToolTipMetadata = null;
            // 
            // k362
            // 
            this.k362.AllowDrop = true;
            this.k362.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k362.ForGrid = false;
            this.k362.LabelText = "62";
            this.k362.LabelVisible = true;
            this.k362.Location = new System.Drawing.Point(108, 179);
            this.k362.Metadata = null;
            this.k362.Name = "k362";
            this.k362.ParameterText = null;
            this.k362.Size = new System.Drawing.Size(49, 35);
            this.k362.TabIndex = 25;
            this.k362.Tag = "362";
            this.k362.ToolTipMetadata = null;
            // 
            // k352
            // 
            this.k352.AllowDrop = true;
            this.k352.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k352.ForGrid = false;
            this.k352.LabelText = "62";
            this.k352.LabelVisible = true;
            this.k352.Location = new System.Drawing.Point(59, 179);
            this.k352.Metadata = null;
            this.k352.Name = "k352";
            this.k352.ParameterText = null;
            this.k352.Size = new System.Drawing.Size(49, 35);
            this.k352.TabIndex = 15;
            this.k352.Tag = "352";
            this.k352.ToolTipMetadata = null;
            // 
            // k342
            // 
            this.k342.AllowDrop = true;
            this.k342.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k342.ForGrid = false;
            this.k342.LabelText = "62";
            this.k342.LabelVisible = true;
            this.k342.Location = new System.Drawing.Point(10, 179);
            this.k342.Metadata = null;
            this.k342.Name = "k342";
            this.k342.ParameterText = null;
            this.k342.Size = new System.Drawing.Size(49, 35);
            this.k342.TabIndex = 5;
            this.k342.Tag = "342";
            this.k342.ToolTipMetadata = null;
            // 
            // k381
            // 
            this.k381.AllowDrop = true;
            this.k381.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k381.ForGrid = false;
            this.k381.LabelText = "62";
            this.k381.LabelVisible = true;
            this.k381.Location = new System.Drawing.Point(206, 144);
            this.k381.Metadata = null;
            this.k381.Name = "k381";
            this.k381.ParameterText = null;
            this.k381.Size = new System.Drawing.Size(49, 35);
            this.k381.TabIndex = 44;
            this.k381.Tag = "381";
            this.k381.ToolTipMetadata = null;
            // 
            // k371
            // 
            this.k371.AllowDrop = true;
            this.k371.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k371.ForGrid = false;
            this.k371.LabelText = "62";
            this.k371.LabelVisible = true;
            this.k371.Location = new System.Drawing.Point(157, 144);
            this.k371.Metadata = null;
            this.k371.Name = "k371";
            this.k371.ParameterText = null;
            this.k371.Size = new System.Drawing.Size(49, 35);
            this.k371.TabIndex = 34;
            this.k371.Tag = "371";
            this.k371.ToolTipMetadata = null;
            // 
            // k361
            // 
            this.k361.AllowDrop = true;
            this.k361.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k361.ForGrid = false;
            this.k361.LabelText = "62";
            this.k361.LabelVisible = true;
            this.k361.Location = new System.Drawing.Point(108, 144);
            this.k361.Metadata = null;
            this.k361.Name = "k361";
            this.k361.ParameterText = null;
            this.k361.Size = new System.Drawing.Size(49, 35);
            this.k361.TabIndex = 24;
            this.k361.Tag = "361";
            this.k361.ToolTipMetadata = null;
            // 
            // k351
            // 
            this.k351.AllowDrop = true;
            this.k351.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k351.ForGrid = false;
            this.k351.LabelText = "62";
            this.k351.LabelVisible = true;
            this.k351.Location = new System.Drawing.Point(59, 144);
            this.k351.Metadata = null;
            this.k351.Name = "k351";
            this.k351.ParameterText = null;
            this.k351.Size = new System.Drawing.Size(49, 35);
            this.k351.TabIndex = 14;
            this.k351.Tag = "351";
            this.k351.ToolTipMetadata = null;
            // 
            // k341
            // 
            this.k341.AllowDrop = true;
            this.k341.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k341.ForGrid = false;
            this.k341.LabelText = "62";
            this.k341.LabelVisible = true;
            this.k341.Location = new System.Drawing.Point(10, 144);
            this.k341.Metadata = null;
            this.k341.Name = "k341";
            this.k341.ParameterText = null;
            this.k341.Size = new System.Drawing.Size(49, 35);
            this.k341.TabIndex = 4;
            this.k341.Tag = "341";
            this.k341.ToolTipMetadata = null;
            // 
            // k380
            // 
            this.k380.AllowDrop = true;
            this.k380.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k380.ForGrid = false;
            this.k380.LabelText = "62";
            this.k380.LabelVisible = true;
            this.k380.Location = new System.Drawing.Point(206, 109);
            this.k380.Metadata = null;
            this.k380.Name = "k380";
            this.k380.ParameterText = null;
            this.k380.Size = new System.Drawing.Size(49, 35);
            this.k380.TabIndex = 43;
            this.k380.Tag = "380";
            this.k380.ToolTipMetadata = null;
            // 
            // k370
            // 
            this.k370.AllowDrop = true;
            this.k370.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k370.ForGrid = false;
            this.k370.LabelText = "62";
            this.k370.LabelVisible = true;
            this.k370.Location = new System.Drawing.Point(157, 109);
            this.k370.Metadata = null;
            this.k370.Name = "k370";
            this.k370.ParameterText = null;
            this.k370.Size = new System.Drawing.Size(49, 35);
            this.k370.TabIndex = 33;
            this.k370.Tag = "370";
            this.k370.ToolTipMetadata = null;
            // 
            // k360
            // 
            this.k360.AllowDrop = true;
            this.k360.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k360.ForGrid = false;
            this.k360.LabelText = "62";
            this.k360.LabelVisible = true;
            this.k360.Location = new System.Drawing.Point(108, 109);
            this.k360.Metadata = null;
            this.k360.Name = "k360";
            this.k360.ParameterText = null;
            this.k360.Size = new System.Drawing.Size(49, 35);
            this.k360.TabIndex = 23;
            this.k360.Tag = "360";
            this.k360.ToolTipMetadata = null;
            // 
            // k350
            // 
            this.k350.AllowDrop = true;
            this.k350.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k350.ForGrid = false;
            this.k350.LabelText = "62";
            this.k350.LabelVisible = true;
            this.k350.Location = new System.Drawing.Point(59, 109);
            this.k350.Metadata = null;
            this.k350.Name = "k350";
            this.k350.ParameterText = null;
            this.k350.Size = new System.Drawing.Size(49, 35);
            this.k350.TabIndex = 13;
            this.k350.Tag = "350";
            this.k350.ToolTipMetadata = null;
            // 
            // k340
            // 
            this.k340.AllowDrop = true;
            this.k340.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k340.ForGrid = false;
            this.k340.LabelText = "62";
            this.k340.LabelVisible = true;
            this.k340.Location = new System.Drawing.Point(10, 109);
            this.k340.Metadata = null;
            this.k340.Name = "k340";
            this.k340.ParameterText = null;
            this.k340.Size = new System.Drawing.Size(49, 35);
            this.k340.TabIndex = 3;
            this.k340.Tag = "340";
            this.k340.ToolTipMetadata = null;
            // 
            // k379
            // 
            this.k379.AllowDrop = true;
            this.k379.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k379.ForGrid = false;
            this.k379.LabelText = "62";
            this.k379.LabelVisible = true;
            this.k379.Location = new System.Drawing.Point(206, 74);
            this.k379.Metadata = null;
            this.k379.Name = "k379";
            this.k379.ParameterText = null;
            this.k379.Size = new System.Drawing.Size(49, 35);
            this.k379.TabIndex = 42;
            this.k379.Tag = "379";
            this.k379.ToolTipMetadata = null;
            // 
            // k369
            // 
            this.k369.AllowDrop = true;
            this.k369.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k369.ForGrid = false;
            this.k369.LabelText = "62";
            this.k369.LabelVisible = true;
            this.k369.Location = new System.Drawing.Point(157, 74);
            this.k369.Metadata = null;
            this.k369.Name = "k369";
            this.k369.ParameterText = null;
            this.k369.Size = new System.Drawing.Size(49, 35);
            this.k369.TabIndex = 32;
            this.k369.Tag = "369";
            this.k369.ToolTipMetadata = null;
            // 
            // k359
            // 
            this.k359.AllowDrop = true;
            this.k359.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k359.ForGrid = false;
            this.k359.LabelText = "62";
            this.k359.LabelVisible = true;
            this.k359.Location = new System.Drawing.Point(108, 74);
            this.k359.Metadata = null;
            this.k359.Name = "k359";
            this.k359.ParameterText = null;
            this.k359.Size = new System.Drawing.Size(49, 35);
            this.k359.TabIndex = 22;
            this.k359.Tag = "359";
            this.k359.ToolTipMetadata = null;
            // 
            // k349
            // 
            this.k349.AllowDrop = true;
            this.k349.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k349.ForGrid = false;
            this.k349.LabelText = "62";
            this.k349.LabelVisible = true;
            this.k349.Location = new System.Drawing.Point(59, 74);
            this.k349.Metadata = null;
            this.k349.Name = "k349";
            this.k349.ParameterText = null;
            this.k349.Size = new System.Drawing.Size(49, 35);
            this.k349.TabIndex = 12;
            this.k349.Tag = "349";
            this.k349.ToolTipMetadata = null;
            // 
            // k339
            // 
            this.k339.AllowDrop = true;
            this.k339.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k339.ForGrid = false;
            this.k339.LabelText = "62";
            this.k339.LabelVisible = true;
            this.k339.Location = new System.Drawing.Point(10, 74);
            this.k339.Metadata = null;
            this.k339.Name = "k339";
            this.k339.ParameterText = null;
            this.k339.Size = new System.Drawing.Size(49, 35);
            this.k339.TabIndex = 2;
            this.k339.Tag = "339";
            this.k339.ToolTipMetadata = null;
            // 
            // k378
            // 
            this.k378.AllowDrop = true;
            this.k378.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k378.ForGrid = false;
            this.k378.LabelText = "62";
            this.k378.LabelVisible = true;
            this.k378.Location = new System.Drawing.Point(206, 39);
            this.k378.Metadata = null;
            this.k378.Name = "k378";
            this.k378.ParameterText = null;
            this.k378.Size = new System.Drawing.Size(49, 35);
            this.k378.TabIndex = 41;
            this.k378.Tag = "378";
            this.k378.ToolTipMetadata = null;
            // 
            // k368
            // 
            this.k368.AllowDrop = true;
            this.k368.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k368.ForGrid = false;
            this.k368.LabelText = "62";
            this.k368.LabelVisible = true;
            this.k368.Location = new System.Drawing.Point(157, 39);
            this.k368.Metadata = null;
            this.k368.Name = "k368";
            this.k368.ParameterText = null;
            this.k368.Size = new System.Drawing.Size(49, 35);
            this.k368.TabIndex = 31;
            this.k368.Tag = "368";
            this.k368.ToolTipMetadata = null;
            // 
            // k358
            // 
            this.k358.AllowDrop = true;
            this.k358.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k358.ForGrid = false;
            this.k358.LabelText = "62";
            this.k358.LabelVisible = true;
            this.k358.Location = new System.Drawing.Point(108, 39);
            this.k358.Metadata = null;
            this.k358.Name = "k358";
            this.k358.ParameterText = null;
            this.k358.Size = new System.Drawing.Size(49, 35);
            this.k358.TabIndex = 21;
            this.k358.Tag = "358";
            this.k358.ToolTipMetadata = null;
            // 
            // k348
            // 
            this.k348.AllowDrop = true;
            this.k348.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k348.ForGrid = false;
            this.k348.LabelText = "62";
            this.k348.LabelVisible = true;
            this.k348.Location = new System.Drawing.Point(59, 39);
            this.k348.Metadata = null;
            this.k348.Name = "k348";
            this.k348.ParameterText = null;
            this.k348.Size = new System.Drawing.Size(49, 35);
            this.k348.TabIndex = 11;
            this.k348.Tag = "348";
            this.k348.ToolTipMetadata = null;
            // 
            // k338
            // 
            this.k338.AllowDrop = true;
            this.k338.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k338.ForGrid = false;
            this.k338.LabelText = "62";
            this.k338.LabelVisible = true;
            this.k338.Location = new System.Drawing.Point(10, 39);
            this.k338.Metadata = null;
            this.k338.Name = "k338";
            this.k338.ParameterText = null;
            this.k338.Size = new System.Drawing.Size(49, 35);
            this.k338.TabIndex = 1;
            this.k338.Tag = "338";
            this.k338.ToolTipMetadata = null;
            // 
            // k377
            // 
            this.k377.AllowDrop = true;
            this.k377.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k377.ForGrid = false;
            this.k377.LabelText = "62";
            this.k377.LabelVisible = true;
            this.k377.Location = new System.Drawing.Point(206, 4);
            this.k377.Metadata = null;
            this.k377.Name = "k377";
            this.k377.ParameterText = null;
            this.k377.Size = new System.Drawing.Size(49, 35);
            this.k377.TabIndex = 40;
            this.k377.Tag = "377";
            this.k377.ToolTipMetadata = null;
            // 
            // k367
            // 
            this.k367.AllowDrop = true;
            this.k367.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k367.ForGrid = false;
            this.k367.LabelText = "62";
            this.k367.LabelVisible = true;
            this.k367.Location = new System.Drawing.Point(157, 4);
            this.k367.Metadata = null;
            this.k367.Name = "k367";
            this.k367.ParameterText = null;
            this.k367.Size = new System.Drawing.Size(49, 35);
            this.k367.TabIndex = 30;
            this.k367.Tag = "367";
            this.k367.ToolTipMetadata = null;
            // 
            // k357
            // 
            this.k357.AllowDrop = true;
            this.k357.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k357.ForGrid = false;
            this.k357.LabelText = "62";
            this.k357.LabelVisible = true;
            this.k357.Location = new System.Drawing.Point(108, 4);
            this.k357.Metadata = null;
            this.k357.Name = "k357";
            this.k357.ParameterText = null;
            this.k357.Size = new System.Drawing.Size(49, 35);
            this.k357.TabIndex = 20;
            this.k357.Tag = "357";
            this.k357.ToolTipMetadata = null;
            // 
            // k347
            // 
            this.k347.AllowDrop = true;
            this.k347.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k347.ForGrid = false;
            this.k347.LabelText = "62";
            this.k347.LabelVisible = true;
            this.k347.Location = new System.Drawing.Point(59, 4);
            this.k347.Metadata = null;
            this.k347.Name = "k347";
            this.k347.ParameterText = null;
            this.k347.Size = new System.Drawing.Size(49, 35);
            this.k347.TabIndex = 10;
            this.k347.Tag = "347";
            this.k347.ToolTipMetadata = null;
            // 
            // k337
            // 
            this.k337.AllowDrop = true;
            this.k337.BackColor = System.Drawing.SystemColors.Control;
            this.k337.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k337.ForeColor = System.Drawing.SystemColors.ControlText;
            this.k337.ForGrid = false;
            this.k337.LabelText = "62";
            this.k337.LabelVisible = true;
            this.k337.Location = new System.Drawing.Point(10, 4);
            this.k337.Metadata = null;
            this.k337.Name = "k337";
            this.k337.ParameterText = null;
            this.k337.Size = new System.Drawing.Size(49, 35);
            this.k337.TabIndex = 0;
            this.k337.Tag = "337";
            this.k337.ToolTipMetadata = null;
            // 
            // tabDSS2_2
            // 
            this.tabDSS2_2.Controls.Add(this.k436);
            this.tabDSS2_2.Controls.Add(this.k426);
            this.tabDSS2_2.Controls.Add(this.k416);
            this.tabDSS2_2.Controls.Add(this.k406);
            this.tabDSS2_2.Controls.Add(this.k396);
            this.tabDSS2_2.Controls.Add(this.k435);
            this.tabDSS2_2.Controls.Add(this.k425);
            this.tabDSS2_2.Controls.Add(this.k415);
            this.tabDSS2_2.Controls.Add(this.k405);
            this.tabDSS2_2.Controls.Add(this.k395);
            this.tabDSS2_2.Controls.Add(this.k434);
            this.tabDSS2_2.Controls.Add(this.k424);
            this.tabDSS2_2.Controls.Add(this.k414);
            this.tabDSS2_2.Controls.Add(this.k404);
            this.tabDSS2_2.Controls.Add(this.k394);
            this.tabDSS2_2.Controls.Add(this.k433);
            this.tabDSS2_2.Controls.Add(this.k423);
            this.tabDSS2_2.Controls.Add(this.k413);
            this.tabDSS2_2.Controls.Add(this.k403);
            this.tabDSS2_2.Controls.Add(this.k393);
            this.tabDSS2_2.Controls.Add(this.k432);
            this.tabDSS2_2.Controls.Add(this.k422);
            this.tabDSS2_2.Controls.Add(this.k412);
            this.tabDSS2_2.Controls.Add(this.k402);
            this.tabDSS2_2.Controls.Add(this.k392);
            this.tabDSS2_2.Controls.Add(this.k431);
            this.tabDSS2_2.Controls.Add(this.k421);
            this.tabDSS2_2.Controls.Add(this.k411);
            this.tabDSS2_2.Controls.Add(this.k401);
            this.tabDSS2_2.Controls.Add(this.k391);
            this.tabDSS2_2.Controls.Add(this.k430);
            this.tabDSS2_2.Controls.Add(this.k420);
            this.tabDSS2_2.Controls.Add(this.k410);
            this.tabDSS2_2.Controls.Add(this.k400);
            this.tabDSS2_2.Controls.Add(this.k390);
            this.tabDSS2_2.Controls.Add(this.k429);
            this.tabDSS2_2.Controls.Add(this.k419);
            this.tabDSS2_2.Controls.Add(this.k409);
            this.tabDSS2_2.Controls.Add(this.k399);
            this.tabDSS2_2.Controls.Add(this.k389);
            this.tabDSS2_2.Controls.Add(this.k428);
            this.tabDSS2_2.Controls.Add(this.k418);
            this.tabDSS2_2.Controls.Add(this.k408);
            this.tabDSS2_2.Controls.Add(this.k398);
            this.tabDSS2_2.Controls.Add(this.k388);
            this.tabDSS2_2.Controls.Add(this.k427);
            this.tabDSS2_2.Controls.Add(this.k417);
            this.tabDSS2_2.Controls.Add(this.k407);
            this.tabDSS2_2.Controls.Add(this.k397);
            this.tabDSS2_2.Controls.Add(this.k387);
            this.tabDSS2_2.Location = new System.Drawing.Point(4, 22);
            this.tabDSS2_2.Name = "tabDSS2_2";
            this.tabDSS2_2.Size = new System.Drawing.Size(424, 358);
            this.tabDSS2_2.TabIndex = 3;
            this.tabDSS2_2.Text = "DSS2-2";
            // 
            // k436
            // 
            this.k436.AllowDrop = true;
            this.k436.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k436.ForGrid = false;
            this.k436.LabelText = "62";
            this.k436.LabelVisible = true;
            this.k436.Location = new System.Drawing.Point(211, 320);
            this.k436.Metadata = null;
            this.k436.Name = "k436";
            this.k436.ParameterText = null;
            this.k436.Size = new System.Drawing.Size(49, 35);
            this.k436.TabIndex = 49;
            this.k436.Tag = "436";
            this.k436.ToolTipMetadata = null;
            // 
            // k426
            // 
            this.k426.AllowDrop = true;
            this.k426.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k426.ForGrid = false;
            this.k426.LabelText = "62";
            this.k426.LabelVisible = true;
            this.k426.Location = new System.Drawing.Point(162, 320);
            this.k426.Metadata = null;
            this.k426.Name = "k426";
            this.k426.ParameterText = null;
            this.k426.Size = new System.Drawing.Size(49, 35);
            this.k426.TabIndex = 39;
            this.k426.Tag = "426";
            this.k426.ToolTipMetadata = null;
            // 
            // k416
            // 
            this.k416.AllowDrop = true;
            this.k416.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k416.ForGrid = false;
            this.k416.LabelText = "62";
            this.k416.LabelVisible = true;
            this.k416.Location = new System.Drawing.Point(113, 320);
            this.k416.Metadata = null;
            this.k416.Name = "k416";
            this.k416.ParameterText = null;
            this.k416.Size = new System.Drawing.Size(49, 35);
            this.k416.TabIndex = 29;
            this.k416.Tag = "416";
            this.k416.ToolTipMetadata = null;
            // 
            // k406
            // 
            this.k406.AllowDrop = true;
            this.k406.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k406.ForGrid = false;
            this.k406.LabelText = "62";
            this.k406.LabelVisible = true;
            this.k406.Location = new System.Drawing.Point(64, 320);
            this.k406.Metadata = null;
            this.k406.Name = "k406";
            this.k406.ParameterText = null;
            this.k406.Size = new System.Drawing.Size(49, 35);
            this.k406.TabIndex = 19;
            this.k406.Tag = "406";
            this.k406.ToolTipMetadata = null;
            // 
            // k396
            // 
            this.k396.AllowDrop = true;
            this.k396.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k396.ForGrid = false;
            this.k396.LabelText = "62";
            this.k396.LabelVisible = true;
            this.k396.Location = new System.Drawing.Point(15, 320);
            this.k396.Metadata = null;
            this.k396.Name = "k396";
            this.k396.ParameterText = null;
            this.k396.Size = new System.Drawing.Size(49, 35);
            this.k396.TabIndex = 9;
            this.k396.Tag = "396";
            this.k396.ToolTipMetadata = null;
            // 
            // k435
            // 
            this.k435.AllowDrop = true;
            this.k435.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k435.ForGrid = false;
            this.k435.LabelText = "62";
            this.k435.LabelVisible = true;
            this.k435.Location = new System.Drawing.Point(211, 285);
            this.k435.Metadata = null;
            this.k435.Name = "k435";
            this.k435.ParameterText = null;
            this.k435.Size = new System.Drawing.Size(49, 35);
            this.k435.TabIndex = 48;
            this.k435.Tag = "435";
            this.k435.ToolTipMetadata = null;
            // 
            // k425
            // 
            this.k425.AllowDrop = true;
            this.k425.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k425.ForGrid = false;
            this.k425.LabelText = "62";
            this.k425.LabelVisible = true;
            this.k425.Location = new System.Drawing.Point(162, 285);
            this.k425.Metadata = null;
            this.k425.Name = "k425";
            this.k425.ParameterText = null;
            this.k425.Size = new System.Drawing.Size(49, 35);
            this.k425.TabIndex = 38;
            this.k425.Tag = "425";
            this.k425.ToolTipMetadata = null;
            // 
            // k415
            // 
            this.k415.AllowDrop = true;
            this.k415.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k415.ForGrid = false;
            this.k415.LabelText = "62";
            this.k415.LabelVisible = true;
            this.k415.Location = new System.Drawing.Point(113, 285);
            this.k415.Metadata = null;
            this.k415.Name = "k415";
            this.k415.ParameterText = null;
            this.k415.Size = new System.Drawing.Size(49, 35);
            this.k415.TabIndex = 28;
            this.k415.Tag = "415";
            this.k415.ToolTipMetadata = null;
            // 
            // k405
            // 
            this.k405.AllowDrop = true;
            this.k405.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k405.ForGrid = false;
            this.k405.LabelText = "62";
            this.k405.LabelVisible = true;
            this.k405.Location = new System.Drawing.Point(64, 285);
            this.k405.Metadata = null;
            this.k405.Name = "k405";
            this.k405.ParameterText = null;
            this.k405.Size = new System.Drawing.Size(49, 35);
            this.k405.TabIndex = 18;
            this.k405.Tag = "405";
            this.k405.ToolTipMetadata = null;
            // 
            // k395
            // 
            this.k395.AllowDrop = true;
            this.k395.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k395.ForGrid = false;
            this.k395.LabelText = "62";
            this.k395.LabelVisible = true;
            this.k395.Location = new System.Drawing.Point(15, 285);
            this.k395.Metadata = null;
            this.k395.Name = "k395";
            this.k395.ParameterText = null;
            this.k395.Size = new System.Drawing.Size(49, 35);
            this.k395.TabIndex = 8;
            this.k395.Tag = "395";
            this.k395.ToolTipMetadata = null;
            // 
            // k434
            // 
            this.k434.AllowDrop = true;
            this.k434.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k434.ForGrid = false;
            this.k434.LabelText = "62";
            this.k434.LabelVisible = true;
            this.k434.Location = new System.Drawing.Point(211, 250);
            this.k434.Metadata = null;
            this.k434.Name = "k434";
            this.k434.ParameterText = null;
            this.k434.Size = new System.Drawing.Size(49, 35);
            this.k434.TabIndex = 47;
            this.k434.Tag = "434";
            this.k434.ToolTipMetadata = null;
            // 
            // k424
            // 
            this.k424.AllowDrop = true;
            this.k424.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k424.ForGrid = false;
            this.k424.LabelText = "62";
            this.k424.LabelVisible = true;
            this.k424.Location = new System.Drawing.Point(162, 250);
            this.k424.Metadata = null;
            this.k424.Name = "k424";
            this.k424.ParameterText = null;
            this.k424.Size = new System.Drawing.Size(49, 35);
            this.k424.TabIndex = 37;
            this.k424.Tag = "424";
            this.k424.ToolTipMetadata = null;
            // 
            // k414
            // 
            this.k414.AllowDrop = true;
            this.k414.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k414.ForGrid = false;
            this.k414.LabelText = "62";
            this.k414.LabelVisible = true;
            this.k414.Location = new System.Drawing.Point(113, 250);
            this.k414.Metadata = null;
            this.k414.Name = "k414";
            this.k414.ParameterText = null;
            this.k414.Size = new System.Drawing.Size(49, 35);
            this.k414.TabIndex = 27;
            this.k414.Tag = "414";
            this.k414.ToolTipMetadata = null;
            // 
            // k404
            // 
            this.k404.AllowDrop = true;
            this.k404.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k404.ForGrid = false;
            this.k404.LabelText = "62";
            this.k404.LabelVisible = true;
            this.k404.Location = new System.Drawing.Point(64, 250);
            this.k404.Metadata = null;
            this.k404.Name = "k404";
            this.k404.ParameterText = null;
            this.k404.Size = new System.Drawing.Size(49, 35);
            this.k404.TabIndex = 17;
            this.k404.Tag = "404";
            this.k404.ToolTipMetadata = null;
            // 
            // k394
            // 
            this.k394.AllowDrop = true;
            this.k394.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k394.ForGrid = false;
            this.k394.LabelText = "62";
            this.k394.LabelVisible = true;
            this.k394.Location = new System.Drawing.Point(15, 250);
            this.k394.Metadata = null;
            this.k394.Name = "k394";
            this.k394.ParameterText = null;
            this.k394.Size = new System.Drawing.Size(49, 35);
            this.k394.TabIndex = 7;
            this.k394.Tag = "394";
            this.k394.ToolTipMetadata = null;
            // 
            // k433
            // 
            this.k433.AllowDrop = true;
            this.k433.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k433.ForGrid = false;
            this.k433.LabelText = "62";
            this.k433.LabelVisible = true;
            this.k433.Location = new System.Drawing.Point(211, 215);
            this.k433.Metadata = null;
            this.k433.Name = "k433";
            this.k433.ParameterText = null;
            this.k433.Size = new System.Drawing.Size(49, 35);
            this.k433.TabIndex = 46;
            this.k433.Tag = "433";
            this.k433.ToolTipMetadata = null;
            // 
            // k423
            // 
            this.k423.AllowDrop = true;
            this.k423.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k423.ForGrid = false;
            this.k423.LabelText = "62";
            this.k423.LabelVisible = true;
            this.k423.Location = new System.Drawing.Point(162, 215);
            this.k423.Metadata = null;
            this.k423.Name = "k423";
            this.k423.ParameterText = null;
            this.k423.Size = new System.Drawing.Size(49, 35);
            this.k423.TabIndex = 36;
            this.k423.Tag = "423";
            this.k423.ToolTipMetadata = null;
            // 
            // k413
            // 
            this.k413.AllowDrop = true;
            this.k413.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k413.ForGrid = false;
            this.k413.LabelText = "62";
            this.k413.LabelVisible = true;
            this.k413.Location = new System.Drawing.Point(113, 215);
            this.k413.Metadata = null;
            this.k413.Name = "k413";
            this.k413.ParameterText = null;
            this.k413.Size = new System.Drawing.Size(49, 35);
            this.k413.TabIndex = 26;
            this.k413.Tag = "413";
            this.k413.ToolTipMetadata = null;
            // 
            // k403
            // 
            this.k403.AllowDrop = true;
            this.k403.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k403.ForGrid = false;
            this.k403.LabelText = "62";
            this.k403.LabelVisible = true;
            this.k403.Location = new System.Drawing.Point(64, 215);
            this.k403.Metadata = null;
            this.k403.Name = "k403";
            this.k403.ParameterText = null;
            this.k403.Size = new System.Drawing.Size(49, 35);
            this.k403.TabIndex = 16;
            this.k403.Tag = "403";
            this.k403.ToolTipMetadata = null;
            // 
            // k393
            // 
            this.k393.AllowDrop = true;
            this.k393.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k393.ForGrid = false;
            this.k393.LabelText = "62";
            this.k393.LabelVisible = true;
            this.k393.Location = new System.Drawing.Point(15, 215);
            this.k393.Metadata = null;
            this.k393.Name = "k393";
            this.k393.ParameterText = null;
            this.k393.Size = new System.Drawing.Size(49, 35);
            this.k393.TabIndex = 6;
            this.k393.Tag = "393";
            this.k393.ToolTipMetadata = null;
            // 
            // k432
            // 
            this.k432.AllowDrop = true;
            this.k432.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k432.ForGrid = false;
            this.k432.LabelText = "62";
            this.k432.LabelVisible = true;
            this.k432.Location = new System.Drawing.Point(211, 180);
            this.k432.Metadata = null;
            this.k432.Name = "k432";
            this.k432.ParameterText = null;
            this.k432.Size = new System.Drawing.Size(49, 35);
            this.k432.TabIndex = 45;
            this.k432.Tag = "432";
            this.k432.ToolTipMetadata = null;
            // 
            // k422
            // 
            this.k422.AllowDrop = true;
            this.k422.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.k422.ForGrid = false;
            this.k422.LabelText = "62";
            this.k422.LabelVisible = true;
            this.k422.Location = new System.Drawing.Point(162, 180);
            this.k422.Metadata = null;
            this.k422.Name = "k422";
            this.k422.ParameterText = null;
            this.k422.Size = new System.Drawing.Size(49, 35);
            this.k422.TabIndex = 35;
            this.k422.Tag = "422";
            this.k422.ToolTipMetadata = null;
            // 
            // k412
            // 
            this.k412.AllowDrop = true;
        }
    }
}
