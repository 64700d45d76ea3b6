/*
 * Places a grid of key controls and fills the DSS3 tab.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public partial class KeyPatternDSS_15Screen : KeyPatternTemplateScreen
    {
        /// <summary>
        /// Each key is 49 by 35, so columns step 49 and rows 35.
        /// </summary>
        private void InitializeComponentPart5()
        {
            k412.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k412.ForGrid = false;
            k412.LabelText = "62";
            k412.LabelVisible = true;
            k412.Location = new System.Drawing.Point(113, 180);
            k412.Metadata = null;
            k412.Name = "k412";
            k412.ParameterText = null;
            k412.Size = new System.Drawing.Size(49, 35);
            k412.TabIndex = 25;
            k412.Tag = "412";
            k412.ToolTipMetadata = null;
            //
            // k402
            //
            k402.AllowDrop = true;
            k402.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k402.ForGrid = false;
            k402.LabelText = "62";
            k402.LabelVisible = true;
            k402.Location = new System.Drawing.Point(64, 180);
            k402.Metadata = null;
            k402.Name = "k402";
            k402.ParameterText = null;
            k402.Size = new System.Drawing.Size(49, 35);
            k402.TabIndex = 15;
            k402.Tag = "402";
            k402.ToolTipMetadata = null;
            //
            // k392
            //
            k392.AllowDrop = true;
            k392.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k392.ForGrid = false;
            k392.LabelText = "62";
            k392.LabelVisible = true;
            k392.Location = new System.Drawing.Point(15, 180);
            k392.Metadata = null;
            k392.Name = "k392";
            k392.ParameterText = null;
            k392.Size = new System.Drawing.Size(49, 35);
            k392.TabIndex = 5;
            k392.Tag = "392";
            k392.ToolTipMetadata = null;
            //
            // k431
            //
            k431.AllowDrop = true;
            k431.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k431.ForGrid = false;
            k431.LabelText = "62";
            k431.LabelVisible = true;
            k431.Location = new System.Drawing.Point(211, 145);
            k431.Metadata = null;
            k431.Name = "k431";
            k431.ParameterText = null;
            k431.Size = new System.Drawing.Size(49, 35);
            k431.TabIndex = 44;
            k431.Tag = "431";
            k431.ToolTipMetadata = null;
            //
            // k421
            //
            k421.AllowDrop = true;
            k421.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k421.ForGrid = false;
            k421.LabelText = "62";
            k421.LabelVisible = true;
            k421.Location = new System.Drawing.Point(162, 145);
            k421.Metadata = null;
            k421.Name = "k421";
            k421.ParameterText = null;
            k421.Size = new System.Drawing.Size(49, 35);
            k421.TabIndex = 34;
            k421.Tag = "421";
            k421.ToolTipMetadata = null;
            //
            // k411
            //
            k411.AllowDrop = true;
            k411.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k411.ForGrid = false;
            k411.LabelText = "62";
            k411.LabelVisible = true;
            k411.Location = new System.Drawing.Point(113, 145);
            k411.Metadata = null;
            k411.Name = "k411";
            k411.ParameterText = null;
            k411.Size = new System.Drawing.Size(49, 35);
            k411.TabIndex = 24;
            k411.Tag = "411";
            k411.ToolTipMetadata = null;
            //
            // k401
            //
            k401.AllowDrop = true;
            k401.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k401.ForGrid = false;
            k401.LabelText = "62";
            k401.LabelVisible = true;
            k401.Location = new System.Drawing.Point(64, 145);
            k401.Metadata = null;
            k401.Name = "k401";
            k401.ParameterText = null;
            k401.Size = new System.Drawing.Size(49, 35);
            k401.TabIndex = 14;
            k401.Tag = "401";
            k401.ToolTipMetadata = null;
            //
            // k391
            //
            k391.AllowDrop = true;
            k391.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k391.ForGrid = false;
            k391.LabelText = "62";
            k391.LabelVisible = true;
            k391.Location = new System.Drawing.Point(15, 145);
            k391.Metadata = null;
            k391.Name = "k391";
            k391.ParameterText = null;
            k391.Size = new System.Drawing.Size(49, 35);
            k391.TabIndex = 4;
            k391.Tag = "391";
            k391.ToolTipMetadata = null;
            //
            // k430
            //
            k430.AllowDrop = true;
            k430.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k430.ForGrid = false;
            k430.LabelText = "62";
            k430.LabelVisible = true;
            k430.Location = new System.Drawing.Point(211, 110);
            k430.Metadata = null;
            k430.Name = "k430";
            k430.ParameterText = null;
            k430.Size = new System.Drawing.Size(49, 35);
            k430.TabIndex = 43;
            k430.Tag = "430";
            k430.ToolTipMetadata = null;
            //
            // k420
            //
            k420.AllowDrop = true;
            k420.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k420.ForGrid = false;
            k420.LabelText = "62";
            k420.LabelVisible = true;
            k420.Location = new System.Drawing.Point(162, 110);
            k420.Metadata = null;
            k420.Name = "k420";
            k420.ParameterText = null;
            k420.Size = new System.Drawing.Size(49, 35);
            k420.TabIndex = 33;
            k420.Tag = "420";
            k420.ToolTipMetadata = null;
            //
            // k410
            //
            k410.AllowDrop = true;
            k410.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k410.ForGrid = false;
            k410.LabelText = "62";
            k410.LabelVisible = true;
            k410.Location = new System.Drawing.Point(113, 110);
            k410.Metadata = null;
            k410.Name = "k410";
            k410.ParameterText = null;
            k410.Size = new System.Drawing.Size(49, 35);
            k410.TabIndex = 23;
            k410.Tag = "410";
            k410.ToolTipMetadata = null;
            //
            // k400
            //
            k400.AllowDrop = true;
            k400.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k400.ForGrid = false;
            k400.LabelText = "62";
            k400.LabelVisible = true;
            k400.Location = new System.Drawing.Point(64, 110);
            k400.Metadata = null;
            k400.Name = "k400";
            k400.ParameterText = null;
            k400.Size = new System.Drawing.Size(49, 35);
            k400.TabIndex = 13;
            k400.Tag = "400";
            k400.ToolTipMetadata = null;
            //
            // k390
            //
            k390.AllowDrop = true;
            k390.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k390.ForGrid = false;
            k390.LabelText = "62";
            k390.LabelVisible = true;
            k390.Location = new System.Drawing.Point(15, 110);
            k390.Metadata = null;
            k390.Name = "k390";
            k390.ParameterText = null;
            k390.Size = new System.Drawing.Size(49, 35);
            k390.TabIndex = 3;
            k390.Tag = "390";
            k390.ToolTipMetadata = null;
            //
            // k429
            //
            k429.AllowDrop = true;
            k429.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k429.ForGrid = false;
            k429.LabelText = "62";
            k429.LabelVisible = true;
            k429.Location = new System.Drawing.Point(211, 75);
            k429.Metadata = null;
            k429.Name = "k429";
            k429.ParameterText = null;
            k429.Size = new System.Drawing.Size(49, 35);
            k429.TabIndex = 42;
            k429.Tag = "429";
            k429.ToolTipMetadata = null;
            //
            // k419
            //
            k419.AllowDrop = true;
            k419.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k419.ForGrid = false;
            k419.LabelText = "62";
            k419.LabelVisible = true;
            k419.Location = new System.Drawing.Point(162, 75);
            k419.Metadata = null;
            k419.Name = "k419";
            k419.ParameterText = null;
            k419.Size = new System.Drawing.Size(49, 35);
            k419.TabIndex = 32;
            k419.Tag = "419";
            k419.ToolTipMetadata = null;
            //
            // k409
            //
            k409.AllowDrop = true;
            k409.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k409.ForGrid = false;
            k409.LabelText = "62";
            k409.LabelVisible = true;
            k409.Location = new System.Drawing.Point(113, 75);
            k409.Metadata = null;
            k409.Name = "k409";
            k409.ParameterText = null;
            k409.Size = new System.Drawing.Size(49, 35);
            k409.TabIndex = 22;
            k409.Tag = "409";
            k409.ToolTipMetadata = null;
            //
            // k399
            //
            k399.AllowDrop = true;
            k399.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k399.ForGrid = false;
            k399.LabelText = "62";
            k399.LabelVisible = true;
            k399.Location = new System.Drawing.Point(64, 75);
            k399.Metadata = null;
            k399.Name = "k399";
            k399.ParameterText = null;
            k399.Size = new System.Drawing.Size(49, 35);
            k399.TabIndex = 12;
            k399.Tag = "399";
            k399.ToolTipMetadata = null;
            //
            // k389
            //
            k389.AllowDrop = true;
            k389.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k389.ForGrid = false;
            k389.LabelText = "62";
            k389.LabelVisible = true;
            k389.Location = new System.Drawing.Point(15, 75);
            k389.Metadata = null;
            k389.Name = "k389";
            k389.ParameterText = null;
            k389.Size = new System.Drawing.Size(49, 35);
            k389.TabIndex = 2;
            k389.Tag = "389";
            k389.ToolTipMetadata = null;
            //
            // k428
            //
            k428.AllowDrop = true;
            k428.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k428.ForGrid = false;
            k428.LabelText = "62";
            k428.LabelVisible = true;
            k428.Location = new System.Drawing.Point(211, 40);
            k428.Metadata = null;
            k428.Name = "k428";
            k428.ParameterText = null;
            k428.Size = new System.Drawing.Size(49, 35);
            k428.TabIndex = 41;
            k428.Tag = "428";
            k428.ToolTipMetadata = null;
            //
            // k418
            //
            k418.AllowDrop = true;
            k418.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k418.ForGrid = false;
            k418.LabelText = "62";
            k418.LabelVisible = true;
            k418.Location = new System.Drawing.Point(162, 40);
            k418.Metadata = null;
            k418.Name = "k418";
            k418.ParameterText = null;
            k418.Size = new System.Drawing.Size(49, 35);
            k418.TabIndex = 31;
            k418.Tag = "418";
            k418.ToolTipMetadata = null;
            //
            // k408
            //
            k408.AllowDrop = true;
            k408.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k408.ForGrid = false;
            k408.LabelText = "62";
            k408.LabelVisible = true;
            k408.Location = new System.Drawing.Point(113, 40);
            k408.Metadata = null;
            k408.Name = "k408";
            k408.ParameterText = null;
            k408.Size = new System.Drawing.Size(49, 35);
            k408.TabIndex = 21;
            k408.Tag = "408";
            k408.ToolTipMetadata = null;
            //
            // k398
            //
            k398.AllowDrop = true;
            k398.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k398.ForGrid = false;
            k398.LabelText = "62";
            k398.LabelVisible = true;
            k398.Location = new System.Drawing.Point(64, 40);
            k398.Metadata = null;
            k398.Name = "k398";
            k398.ParameterText = null;
            k398.Size = new System.Drawing.Size(49, 35);
            k398.TabIndex = 11;
            k398.Tag = "398";
            k398.ToolTipMetadata = null;
            //
            // k388
            //
            k388.AllowDrop = true;
            k388.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k388.ForGrid = false;
            k388.LabelText = "62";
            k388.LabelVisible = true;
            k388.Location = new System.Drawing.Point(15, 40);
            k388.Metadata = null;
            k388.Name = "k388";
            k388.ParameterText = null;
            k388.Size = new System.Drawing.Size(49, 35);
            k388.TabIndex = 1;
            k388.Tag = "388";
            k388.ToolTipMetadata = null;
            //
            // k427
            //
            k427.AllowDrop = true;
            k427.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k427.ForGrid = false;
            k427.LabelText = "62";
            k427.LabelVisible = true;
            k427.Location = new System.Drawing.Point(211, 5);
            k427.Metadata = null;
            k427.Name = "k427";
            k427.ParameterText = null;
            k427.Size = new System.Drawing.Size(49, 35);
            k427.TabIndex = 40;
            k427.Tag = "427";
            k427.ToolTipMetadata = null;
            //
            // k417
            //
            k417.AllowDrop = true;
            k417.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k417.ForGrid = false;
            k417.LabelText = "62";
            k417.LabelVisible = true;
            k417.Location = new System.Drawing.Point(162, 5);
            k417.Metadata = null;
            k417.Name = "k417";
            k417.ParameterText = null;
            k417.Size = new System.Drawing.Size(49, 35);
            k417.TabIndex = 30;
            k417.Tag = "417";
            k417.ToolTipMetadata = null;
            //
            // k407
            //
            k407.AllowDrop = true;
            k407.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k407.ForGrid = false;
            k407.LabelText = "62";
            k407.LabelVisible = true;
            k407.Location = new System.Drawing.Point(113, 5);
            k407.Metadata = null;
            k407.Name = "k407";
            k407.ParameterText = null;
            k407.Size = new System.Drawing.Size(49, 35);
            k407.TabIndex = 20;
            k407.Tag = "407";
            k407.ToolTipMetadata = null;
            //
            // k397
            //
            k397.AllowDrop = true;
            k397.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k397.ForGrid = false;
            k397.LabelText = "62";
            k397.LabelVisible = true;
            k397.Location = new System.Drawing.Point(64, 5);
            k397.Metadata = null;
            k397.Name = "k397";
            k397.ParameterText = null;
            k397.Size = new System.Drawing.Size(49, 35);
            k397.TabIndex = 10;
            k397.Tag = "397";
            k397.ToolTipMetadata = null;
            //
            // k387
            //
            k387.AllowDrop = true;
            k387.BackColor = System.Drawing.SystemColors.Control;
            k387.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k387.ForGrid = false;
            k387.ForeColor = System.Drawing.SystemColors.ControlText;
            k387.LabelText = "62";
            k387.LabelVisible = true;
            k387.Location = new System.Drawing.Point(15, 5);
            k387.Metadata = null;
            k387.Name = "k387";
            k387.ParameterText = null;
            k387.Size = new System.Drawing.Size(49, 35);
            k387.TabIndex = 0;
            k387.Tag = "387";
            k387.ToolTipMetadata = null;
            //
            // tabDSS3
            //
            tabDSS3.Controls.Add(k286);
            tabDSS3.Controls.Add(k276);
            tabDSS3.Controls.Add(k266);
            tabDSS3.Controls.Add(k256);
            tabDSS3.Controls.Add(k246);
            tabDSS3.Controls.Add(k285);
            tabDSS3.Controls.Add(k275);
            tabDSS3.Controls.Add(k265);
            tabDSS3.Controls.Add(k255);
            tabDSS3.Controls.Add(k245);
            tabDSS3.Controls.Add(k284);
            tabDSS3.Controls.Add(k274);
            tabDSS3.Controls.Add(k264);
            tabDSS3.Controls.Add(k254);
            tabDSS3.Controls.Add(k244);
            tabDSS3.Controls.Add(k283);
            tabDSS3.Controls.Add(k273);
            tabDSS3.Controls.Add(k263);
            tabDSS3.Controls.Add(k253);
            tabDSS3.Controls.Add(k243);
            tabDSS3.Controls.Add(k282);
            tabDSS3.Controls.Add(k272);
            tabDSS3.Controls.Add(k262);
            tabDSS3.Controls.Add(k252);
            tabDSS3.Controls.Add(k242);
            tabDSS3.Controls.Add(k281);
            tabDSS3.Controls.Add(k271);
            tabDSS3.Controls.Add(k261);
            tabDSS3.Controls.Add(k251);
            tabDSS3.Controls.Add(k241);
            tabDSS3.Controls.Add(k280);
            tabDSS3.Controls.Add(k270);
            tabDSS3.Controls.Add(k260);
            tabDSS3.Controls.Add(k250);
            tabDSS3.Controls.Add(k240);
            tabDSS3.Controls.Add(k279);
            tabDSS3.Controls.Add(k269);
            tabDSS3.Controls.Add(k259);
            tabDSS3.Controls.Add(k249);
            tabDSS3.Controls.Add(k239);
            tabDSS3.Controls.Add(k278);
            tabDSS3.Controls.Add(k268);
            tabDSS3.Controls.Add(k258);
            tabDSS3.Controls.Add(k248);
            tabDSS3.Controls.Add(k238);
            tabDSS3.Controls.Add(k277);
            tabDSS3.Controls.Add(k267);
            tabDSS3.Controls.Add(k257);
            tabDSS3.Controls.Add(k247);
            tabDSS3.Controls.Add(k237);
            tabDSS3.Location = new System.Drawing.Point(4, 22);
            tabDSS3.Name = "tabDSS3";
            tabDSS3.Size = new System.Drawing.Size(424, 358);
            tabDSS3.TabIndex = 4;
            tabDSS3.Text = "DSS3";
            //
            // k286
            //
            k286.AllowDrop = true;
            k286.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k286.ForGrid = false;
            k286.LabelText = "62";
            k286.LabelVisible = true;
            k286.Location = new System.Drawing.Point(208, 321);
            k286.Metadata = null;
            k286.Name = "k286";
            k286.ParameterText = null;
            k286.Size = new System.Drawing.Size(49, 35);
            k286.TabIndex = 49;
            k286.Tag = "286";
            k286.ToolTipMetadata = null;
            //
            // k276
            //
            k276.AllowDrop = true;
            k276.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k276.ForGrid = false;
            k276.LabelText = "62";
            k276.LabelVisible = true;
            k276.Location = new System.Drawing.Point(159, 321);
            k276.Metadata = null;
            k276.Name = "k276";
            k276.ParameterText = null;
            k276.Size = new System.Drawing.Size(49, 35);
            k276.TabIndex = 39;
            k276.Tag = "276";
            k276.ToolTipMetadata = null;
            //
            // k266
            //
            k266.AllowDrop = true;
            k266.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k266.ForGrid = false;
            k266.LabelText = "62";
            k266.LabelVisible = true;
            k266.Location = new System.Drawing.Point(110, 321);
            k266.Metadata = null;
            k266.Name = "k266";
            k266.ParameterText = null;
            k266.Size = new System.Drawing.Size(49, 35);
            k266.TabIndex = 29;
            k266.Tag = "266";
            k266.ToolTipMetadata = null;
            //
            // k256
            //
            k256.AllowDrop = true;
            k256.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k256.ForGrid = false;
            k256.LabelText = "62";
            k256.LabelVisible = true;
            k256.Location = new System.Drawing.Point(61, 321);
            k256.Metadata = null;
            k256.Name = "k256";
            k256.ParameterText = null;
            k256.Size = new System.Drawing.Size(49, 35);
            k256.TabIndex = 19;
            k256.Tag = "256";
            k256.ToolTipMetadata = null;
            //
            // k246
            //
            k246.AllowDrop = true;
            k246.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k246.ForGrid = false;
            k246.LabelText = "62";
            k246.LabelVisible = true;
            k246.Location = new System.Drawing.Point(12, 321);
            k246.Metadata = null;
            k246.Name = "k246";
            k246.ParameterText = null;
            k246.Size = new System.Drawing.Size(49, 35);
            k246.TabIndex = 9;
            k246.Tag = "246";
            k246.ToolTipMetadata = null;
            //
            // k285
            //
            k285.AllowDrop = true;
            k285.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k285.ForGrid = false;
            k285.LabelText = "62";
            k285.LabelVisible = true;
            k285.Location = new System.Drawing.Point(208, 286);
            k285.Metadata = null;
            k285.Name = "k285";
            k285.ParameterText = null;
            k285.Size = new System.Drawing.Size(49, 35);
            k285.TabIndex = 48;
            k285.Tag = "285";
            k285.ToolTipMetadata = null;
            //
            // k275
            //
            k275.AllowDrop = true;
            k275.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k275.ForGrid = false;
            k275.LabelText = "62";
            k275.LabelVisible = true;
            k275.Location = new System.Drawing.Point(159, 286);
            k275.Metadata = null;
            k275.Name = "k275";
            k275.ParameterText = null;
            k275.Size = new System.Drawing.Size(49, 35);
            k275.TabIndex = 38;
            k275.Tag = "275";
            k275.ToolTipMetadata = null;
            //
            // k265
            //
            k265.AllowDrop = true;
            k265.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k265.ForGrid = false;
            k265.LabelText = "62";
            k265.LabelVisible = true;
            k265.Location = new System.Drawing.Point(110, 286);
            k265.Metadata = null;
            k265.Name = "k265";
            k265.ParameterText = null;
            k265.Size = new System.Drawing.Size(49, 35);
            k265.TabIndex = 28;
            k265.Tag = "265";
            k265.ToolTipMetadata = null;
            //
            // k255
            //
            k255.AllowDrop = true;
            k255.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k255.ForGrid = false;
            k255.LabelText = "62";
            k255.LabelVisible = true;
            k255.Location = new System.Drawing.Point(61, 286);
            k255.Metadata = null;
            k255.Name = "k255";
            k255.ParameterText = null;
            k255.Size = new System.Drawing.Size(49, 35);
            k255.TabIndex = 18;
            k255.Tag = "255";
            k255.ToolTipMetadata = null;
            //
            // k245
            //
            k245.AllowDrop = true;
            k245.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k245.ForGrid = false;
            k245.LabelText = "62";
            k245.LabelVisible = true;
            k245.Location = new System.Drawing.Point(12, 286);
            k245.Metadata = null;
            k245.Name = "k245";
            k245.ParameterText = null;
            k245.Size = new System.Drawing.Size(49, 35);
            k245.TabIndex = 8;
            k245.Tag = "245";
            k245.ToolTipMetadata = null;
            //
            // k284
            //
            k284.AllowDrop = true;
            k284.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k284.ForGrid = false;
            k284.LabelText = "62";
            k284.LabelVisible = true;
            k284.Location = new System.Drawing.Point(208, 251);
            k284.Metadata = null;
            k284.Name = "k284";
            k284.ParameterText = null;
            k284.Size = new System.Drawing.Size(49, 35);
            k284.TabIndex = 47;
            k284.Tag = "284";
            k284.ToolTipMetadata = null;
            //
            // k274
            //
            k274.AllowDrop = true;
            k274.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k274.ForGrid = false;
            k274.LabelText = "62";
            k274.LabelVisible = true;
            k274.Location = new System.Drawing.Point(159, 251);
            k274.Metadata = null;
            k274.Name = "k274";
            k274.ParameterText = null;
            k274.Size = new System.Drawing.Size(49, 35);
            k274.TabIndex = 37;
            k274.Tag = "274";
            k274.ToolTipMetadata = null;
            //
            // k264
            //
            k264.AllowDrop = true;
            k264.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k264.ForGrid = false;
            k264.LabelText = "62";
            k264.LabelVisible = true;
            k264.Location = new System.Drawing.Point(110, 251);
            k264.Metadata = null;
            k264.Name = "k264";
            k264.ParameterText = null;
            k264.Size = new System.Drawing.Size(49, 35);
            k264.TabIndex = 27;
            k264.Tag = "264";
            k264.ToolTipMetadata = null;
            //
            // k254
            //
            k254.AllowDrop = true;
            k254.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k254.ForGrid = false;
            k254.LabelText = "62";
            k254.LabelVisible = true;
            k254.Location = new System.Drawing.Point(61, 251);
            k254.Metadata = null;
            k254.Name = "k254";
            k254.ParameterText = null;
            k254.Size = new System.Drawing.Size(49, 35);
            k254.TabIndex = 17;
            k254.Tag = "254";
            k254.ToolTipMetadata = null;
            //
            // k244
            //
            k244.AllowDrop = true;
            k244.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k244.ForGrid = false;
            k244.LabelText = "62";
            k244.LabelVisible = true;
            k244.Location = new System.Drawing.Point(12, 251);
            k244.Metadata = null;
            k244.Name = "k244";
            k244.ParameterText = null;
            k244.Size = new System.Drawing.Size(49, 35);
            k244.TabIndex = 7;
            k244.Tag = "244";
            k244.ToolTipMetadata = null;
            //
            // k283
            //
            k283.AllowDrop = true;
            k283.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k283.ForGrid = false;
            k283.LabelText = "62";
            k283.LabelVisible = true;
            k283.Location = new System.Drawing.Point(208, 216);
            k283.Metadata = null;
            k283.Name = "k283";
            k283.ParameterText = null;
            k283.Size = new System.Drawing.Size(49, 35);
            k283.TabIndex = 46;
            k283.Tag = "283";
            k283.ToolTipMetadata = null;
            //
            // k273
            //
            k273.AllowDrop = true;
            k273.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k273.ForGrid = false;
            k273.LabelText = "62";
            k273.LabelVisible = true;
            k273.Location = new System.Drawing.Point(159, 216);
            k273.Metadata = null;
            k273.Name = "k273";
            k273.ParameterText = null;
            k273.Size = new System.Drawing.Size(49, 35);
            k273.TabIndex = 36;
            k273.Tag = "273";
            k273.ToolTipMetadata = null;
            //
            // k263
            //
            k263.AllowDrop = true;
            k263.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k263.ForGrid = false;
            k263.LabelText = "62";
            k263.LabelVisible = true;
            k263.Location = new System.Drawing.Point(110, 216);
            k263.Metadata = null;
            k263.Name = "k263";
            k263.ParameterText = null;
            k263.Size = new System.Drawing.Size(49, 35);
            k263.TabIndex = 26;
            k263.Tag = "263";
            k263.ToolTipMetadata = null;
            //
            // k253
            //
            k253.AllowDrop = true;
            k253.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k253.ForGrid = false;
            k253.LabelText = "62";
            k253.LabelVisible = true;
            k253.Location = new System.Drawing.Point(61, 216);
            k253.Metadata = null;
            k253.Name = "k253";
            k253.ParameterText = null;
            k253.Size = new System.Drawing.Size(49, 35);
            k253.TabIndex = 16;
            k253.Tag = "253";
            k253.ToolTipMetadata = null;
            //
            // k243
            //
            k243.AllowDrop = true;
            k243.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k243.ForGrid = false;
            k243.LabelText = "62";
            k243.LabelVisible = true;
            k243.Location = new System.Drawing.Point(12, 216);
            k243.Metadata = null;
            k243.Name = "k243";
            k243.ParameterText = null;
            k243.Size = new System.Drawing.Size(49, 35);
            k243.TabIndex = 6;
            k243.Tag = "243";
            k243.ToolTipMetadata = null;
            //
            // k282
            //
            k282.AllowDrop = true;
            k282.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k282.ForGrid = false;
            k282.LabelText = "62";
            k282.LabelVisible = true;
            k282.Location = new System.Drawing.Point(208, 181);
            k282.Metadata = null;
            k282.Name = "k282";
            k282.ParameterText = null;
            k282.Size = new System.Drawing.Size(49, 35);
            k282.TabIndex = 45;
            k282.Tag = "282";
            k282.ToolTipMetadata = null;
            //
            // k272
            //
            k272.AllowDrop = true;
            k272.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k272.ForGrid = false;
            k272.LabelText = "62";
            k272.LabelVisible = true;
            k272.Location = new System.Drawing.Point(159, 181);
            k272.Metadata = null;
            k272.Name = "k272";
            k272.ParameterText = null;
            k272.Size = new System.Drawing.Size(49, 35);
            k272.TabIndex = 35;
            k272.Tag = "272";
            k272.ToolTipMetadata = null;
            //
            // k262
            //
            k262.AllowDrop = true;
            k262.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k262.ForGrid = false;
            k262.LabelText = "62";
            k262.LabelVisible = true;
            k262.Location = new System.Drawing.Point(110, 181);
            k262.Metadata = null;
            k262.Name = "k262";
            k262.ParameterText = null;
            k262.Size = new System.Drawing.Size(49, 35);
            k262.TabIndex = 25;
            k262.Tag = "262";
            k262.ToolTipMetadata = null;
            //
            // k252
            //
            k252.AllowDrop = true;
            k252.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k252.ForGrid = false;
            k252.LabelText = "62";
            k252.LabelVisible = true;
            k252.Location = new System.Drawing.Point(61, 181);
            k252.Metadata = null;
            k252.Name = "k252";
            k252.ParameterText = null;
            k252.Size = new System.Drawing.Size(49, 35);
            k252.TabIndex = 15;
            k252.Tag = "252";
            k252.ToolTipMetadata = null;
            //
            // k242
            //
            k242.AllowDrop = true;
            k242.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k242.ForGrid = false;
            k242.LabelText = "62";
            k242.LabelVisible = true;
            k242.Location = new System.Drawing.Point(12, 181);
            k242.Metadata = null;
            k242.Name = "k242";
            k242.ParameterText = null;
            k242.Size = new System.Drawing.Size(49, 35);
            k242.TabIndex = 5;
            k242.Tag = "242";
            k242.ToolTipMetadata = null;
            //
            // k281
            //
            k281.AllowDrop = true;
            k281.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k281.ForGrid = false;
            k281.LabelText = "62";
            k281.LabelVisible = true;
            k281.Location = new System.Drawing.Point(208, 146);
            k281.Metadata = null;
            k281.Name = "k281";
            k281.ParameterText = null;
            k281.Size = new System.Drawing.Size(49, 35);
            k281.TabIndex = 44;
            k281.Tag = "281";
            k281.ToolTipMetadata = null;
            //
            // k271
            //
            k271.AllowDrop = true;
            k271.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            k271.ForGrid = false;
            k271.LabelText = "62";
            k271.LabelVisible = true;
            k271.Location = new System.Drawing.Point(159, 146);
            k271.Metadata = null;
        }
    }
}
