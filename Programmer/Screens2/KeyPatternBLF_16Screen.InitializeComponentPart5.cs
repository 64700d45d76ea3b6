/*
 * Lays out 49x35 key field boxes on a 49-by-35-pixel grid and fills tab3.
 */
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
    {
        /// <summary>
        /// TabIndex runs down each column first: (3,4) is 0, (3,39) is 1.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // keyFieldBox254
            // 
            ((DatabaseFieldBox)(this.keyFieldBox254)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox254)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox254)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox254)).LabelVisible = true;
            ((Control)(this.keyFieldBox254)).Location = new System.Drawing.Point(297, 109);
            ((DatabaseFieldBox)(this.keyFieldBox254)).Metadata = null;
            ((Control)(this.keyFieldBox254)).Name = "keyFieldBox254";
            this.keyFieldBox254.ParameterText = null;
            ((Control)(this.keyFieldBox254)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox254)).TabIndex = 63;
            ((Control)(this.keyFieldBox254)).Tag = "164";
            ((DatabaseFieldBox)(this.keyFieldBox254)).ToolTipMetadata = null;
            // 
            // keyFieldBox255
            // 
            ((Control)(this.keyFieldBox255)).AllowDrop = true;
            ((Control)(this.keyFieldBox255)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox255)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox255)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox255)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox255)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox255)).LabelVisible = true;
            ((Control)(this.keyFieldBox255)).Location = new System.Drawing.Point(248, 109);
            ((DatabaseFieldBox)(this.keyFieldBox255)).Metadata = null;
            ((Control)(this.keyFieldBox255)).Name = "keyFieldBox255";
            this.keyFieldBox255.ParameterText = null;
            ((Control)(this.keyFieldBox255)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox255)).TabIndex = 53;
            ((Control)(this.keyFieldBox255)).Tag = "154";
            ((DatabaseFieldBox)(this.keyFieldBox255)).ToolTipMetadata = null;
            // 
            // keyFieldBox256
            // 
            ((Control)(this.keyFieldBox256)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox256)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox256)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox256)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox256)).LabelVisible = true;
            ((Control)(this.keyFieldBox256)).Location = new System.Drawing.Point(199, 109);
            ((DatabaseFieldBox)(this.keyFieldBox256)).Metadata = null;
            ((Control)(this.keyFieldBox256)).Name = "keyFieldBox256";
            this.keyFieldBox256.ParameterText = null;
            ((Control)(this.keyFieldBox256)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox256)).TabIndex = 43;
            ((Control)(this.keyFieldBox256)).Tag = "144";
            ((DatabaseFieldBox)(this.keyFieldBox256)).ToolTipMetadata = null;
            // 
            // keyFieldBox257
            // 
            ((Control)(this.keyFieldBox257)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox257)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox257)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox257)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox257)).LabelVisible = true;
            ((Control)(this.keyFieldBox257)).Location = new System.Drawing.Point(150, 109);
            ((DatabaseFieldBox)(this.keyFieldBox257)).Metadata = null;
            ((Control)(this.keyFieldBox257)).Name = "keyFieldBox257";
            this.keyFieldBox257.ParameterText = null;
            ((Control)(this.keyFieldBox257)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox257)).TabIndex = 33;
            ((Control)(this.keyFieldBox257)).Tag = "134";
            ((DatabaseFieldBox)(this.keyFieldBox257)).ToolTipMetadata = null;
            // 
            // keyFieldBox258
            // 
            ((Control)(this.keyFieldBox258)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox258)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox258)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox258)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox258)).LabelVisible = true;
            ((Control)(this.keyFieldBox258)).Location = new System.Drawing.Point(101, 109);
            ((DatabaseFieldBox)(this.keyFieldBox258)).Metadata = null;
            ((Control)(this.keyFieldBox258)).Name = "keyFieldBox258";
            this.keyFieldBox258.ParameterText = null;
            ((Control)(this.keyFieldBox258)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox258)).TabIndex = 23;
            ((Control)(this.keyFieldBox258)).Tag = "124";
            ((DatabaseFieldBox)(this.keyFieldBox258)).ToolTipMetadata = null;
            // 
            // keyFieldBox259
            // 
            ((Control)(this.keyFieldBox259)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox259)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox259)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox259)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox259)).LabelVisible = true;
            ((Control)(this.keyFieldBox259)).Location = new System.Drawing.Point(52, 109);
            ((DatabaseFieldBox)(this.keyFieldBox259)).Metadata = null;
            ((Control)(this.keyFieldBox259)).Name = "keyFieldBox259";
            this.keyFieldBox259.ParameterText = null;
            ((Control)(this.keyFieldBox259)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox259)).TabIndex = 13;
            ((Control)(this.keyFieldBox259)).Tag = "114";
            ((DatabaseFieldBox)(this.keyFieldBox259)).ToolTipMetadata = null;
            // 
            // keyFieldBox260
            // 
            ((Control)(this.keyFieldBox260)).AllowDrop = true;
            ((Control)(this.keyFieldBox260)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox260)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox260)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox260)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox260)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox260)).LabelVisible = true;
            ((Control)(this.keyFieldBox260)).Location = new System.Drawing.Point(3, 109);
            ((DatabaseFieldBox)(this.keyFieldBox260)).Metadata = null;
            ((Control)(this.keyFieldBox260)).Name = "keyFieldBox260";
            this.keyFieldBox260.ParameterText = null;
            ((Control)(this.keyFieldBox260)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox260)).TabIndex = 3;
            ((Control)(this.keyFieldBox260)).Tag = "104";
            ((DatabaseFieldBox)(this.keyFieldBox260)).ToolTipMetadata = null;
            // 
            // keyFieldBox261
            // 
            ((Control)(this.keyFieldBox261)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox261)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox261)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox261)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox261)).LabelVisible = true;
            ((Control)(this.keyFieldBox261)).Location = new System.Drawing.Point(444, 74);
            ((DatabaseFieldBox)(this.keyFieldBox261)).Metadata = null;
            ((Control)(this.keyFieldBox261)).Name = "keyFieldBox261";
            this.keyFieldBox261.ParameterText = null;
            ((Control)(this.keyFieldBox261)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox261)).TabIndex = 92;
            ((Control)(this.keyFieldBox261)).Tag = "193";
            ((DatabaseFieldBox)(this.keyFieldBox261)).ToolTipMetadata = null;
            // 
            // keyFieldBox262
            // 
            ((Control)(this.keyFieldBox262)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox262)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox262)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox262)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox262)).LabelVisible = true;
            ((Control)(this.keyFieldBox262)).Location = new System.Drawing.Point(395, 74);
            ((DatabaseFieldBox)(this.keyFieldBox262)).Metadata = null;
            ((Control)(this.keyFieldBox262)).Name = "keyFieldBox262";
            this.keyFieldBox262.ParameterText = null;
            ((Control)(this.keyFieldBox262)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox262)).TabIndex = 82;
            ((Control)(this.keyFieldBox262)).Tag = "183";
            ((DatabaseFieldBox)(this.keyFieldBox262)).ToolTipMetadata = null;
            // 
            // keyFieldBox263
            // 
            ((Control)(this.keyFieldBox263)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox263)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox263)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox263)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox263)).LabelVisible = true;
            ((Control)(this.keyFieldBox263)).Location = new System.Drawing.Point(346, 74);
            ((DatabaseFieldBox)(this.keyFieldBox263)).Metadata = null;
            ((Control)(this.keyFieldBox263)).Name = "keyFieldBox263";
            this.keyFieldBox263.ParameterText = null;
            ((Control)(this.keyFieldBox263)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox263)).TabIndex = 72;
            ((Control)(this.keyFieldBox263)).Tag = "173";
            ((DatabaseFieldBox)(this.keyFieldBox263)).ToolTipMetadata = null;
            // 
            // keyFieldBox264
            // 
            ((Control)(this.keyFieldBox264)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox264)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox264)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox264)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox264)).LabelVisible = true;
            ((Control)(this.keyFieldBox264)).Location = new System.Drawing.Point(297, 74);
            ((DatabaseFieldBox)(this.keyFieldBox264)).Metadata = null;
            ((Control)(this.keyFieldBox264)).Name = "keyFieldBox264";
            this.keyFieldBox264.ParameterText = null;
            ((Control)(this.keyFieldBox264)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox264)).TabIndex = 62;
            ((Control)(this.keyFieldBox264)).Tag = "163";
            ((DatabaseFieldBox)(this.keyFieldBox264)).ToolTipMetadata = null;
            // 
            // keyFieldBox265
            // 
            ((Control)(this.keyFieldBox265)).AllowDrop = true;
            ((Control)(this.keyFieldBox265)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox265)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox265)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox265)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox265)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox265)).LabelVisible = true;
            ((Control)(this.keyFieldBox265)).Location = new System.Drawing.Point(248, 74);
            ((DatabaseFieldBox)(this.keyFieldBox265)).Metadata = null;
            ((Control)(this.keyFieldBox265)).Name = "keyFieldBox265";
            this.keyFieldBox265.ParameterText = null;
            ((Control)(this.keyFieldBox265)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox265)).TabIndex = 52;
            ((Control)(this.keyFieldBox265)).Tag = "153";
            ((DatabaseFieldBox)(this.keyFieldBox265)).ToolTipMetadata = null;
            // 
            // keyFieldBox266
            // 
            ((Control)(this.keyFieldBox266)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox266)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox266)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox266)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox266)).LabelVisible = true;
            ((Control)(this.keyFieldBox266)).Location = new System.Drawing.Point(199, 74);
            ((DatabaseFieldBox)(this.keyFieldBox266)).Metadata = null;
            ((Control)(this.keyFieldBox266)).Name = "keyFieldBox266";
            this.keyFieldBox266.ParameterText = null;
            ((Control)(this.keyFieldBox266)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox266)).TabIndex = 42;
            ((Control)(this.keyFieldBox266)).Tag = "143";
            ((DatabaseFieldBox)(this.keyFieldBox266)).ToolTipMetadata = null;
            // 
            // keyFieldBox267
            // 
            ((Control)(this.keyFieldBox267)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox267)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox267)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox267)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox267)).LabelVisible = true;
            ((Control)(this.keyFieldBox267)).Location = new System.Drawing.Point(150, 74);
            ((DatabaseFieldBox)(this.keyFieldBox267)).Metadata = null;
            ((Control)(this.keyFieldBox267)).Name = "keyFieldBox267";
            this.keyFieldBox267.ParameterText = null;
            ((Control)(this.keyFieldBox267)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox267)).TabIndex = 32;
            ((Control)(this.keyFieldBox267)).Tag = "133";
            ((DatabaseFieldBox)(this.keyFieldBox267)).ToolTipMetadata = null;
            // 
            // keyFieldBox268
            // 
            ((Control)(this.keyFieldBox268)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox268)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox268)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox268)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox268)).LabelVisible = true;
            ((Control)(this.keyFieldBox268)).Location = new System.Drawing.Point(101, 74);
            ((DatabaseFieldBox)(this.keyFieldBox268)).Metadata = null;
            ((Control)(this.keyFieldBox268)).Name = "keyFieldBox268";
            this.keyFieldBox268.ParameterText = null;
            ((Control)(this.keyFieldBox268)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox268)).TabIndex = 22;
            ((Control)(this.keyFieldBox268)).Tag = "123";
            ((DatabaseFieldBox)(this.keyFieldBox268)).ToolTipMetadata = null;
            // 
            // keyFieldBox269
            // 
            ((Control)(this.keyFieldBox269)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox269)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox269)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox269)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox269)).LabelVisible = true;
            ((Control)(this.keyFieldBox269)).Location = new System.Drawing.Point(52, 74);
            ((DatabaseFieldBox)(this.keyFieldBox269)).Metadata = null;
            ((Control)(this.keyFieldBox269)).Name = "keyFieldBox269";
            this.keyFieldBox269.ParameterText = null;
            ((Control)(this.keyFieldBox269)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox269)).TabIndex = 12;
            ((Control)(this.keyFieldBox269)).Tag = "113";
            ((DatabaseFieldBox)(this.keyFieldBox269)).ToolTipMetadata = null;
            // 
            // keyFieldBox270
            // 
            ((Control)(this.keyFieldBox270)).AllowDrop = true;
            ((Control)(this.keyFieldBox270)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox270)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox270)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox270)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox270)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox270)).LabelVisible = true;
            ((Control)(this.keyFieldBox270)).Location = new System.Drawing.Point(3, 74);
            ((DatabaseFieldBox)(this.keyFieldBox270)).Metadata = null;
            ((Control)(this.keyFieldBox270)).Name = "keyFieldBox270";
            this.keyFieldBox270.ParameterText = null;
            ((Control)(this.keyFieldBox270)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox270)).TabIndex = 2;
            ((Control)(this.keyFieldBox270)).Tag = "103";
            ((DatabaseFieldBox)(this.keyFieldBox270)).ToolTipMetadata = null;
            // 
            // keyFieldBox271
            // 
            ((Control)(this.keyFieldBox271)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox271)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox271)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox271)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox271)).LabelVisible = true;
            ((Control)(this.keyFieldBox271)).Location = new System.Drawing.Point(444, 39);
            ((DatabaseFieldBox)(this.keyFieldBox271)).Metadata = null;
            ((Control)(this.keyFieldBox271)).Name = "keyFieldBox271";
            this.keyFieldBox271.ParameterText = null;
            ((Control)(this.keyFieldBox271)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox271)).TabIndex = 91;
            ((Control)(this.keyFieldBox271)).Tag = "192";
            ((DatabaseFieldBox)(this.keyFieldBox271)).ToolTipMetadata = null;
            // 
            // keyFieldBox272
            // 
            ((Control)(this.keyFieldBox272)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox272)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox272)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox272)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox272)).LabelVisible = true;
            ((Control)(this.keyFieldBox272)).Location = new System.Drawing.Point(395, 39);
            ((DatabaseFieldBox)(this.keyFieldBox272)).Metadata = null;
            ((Control)(this.keyFieldBox272)).Name = "keyFieldBox272";
            this.keyFieldBox272.ParameterText = null;
            ((Control)(this.keyFieldBox272)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox272)).TabIndex = 81;
            ((Control)(this.keyFieldBox272)).Tag = "182";
            ((DatabaseFieldBox)(this.keyFieldBox272)).ToolTipMetadata = null;
            // 
            // keyFieldBox273
            // 
            ((Control)(this.keyFieldBox273)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox273)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox273)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox273)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox273)).LabelVisible = true;
            ((Control)(this.keyFieldBox273)).Location = new System.Drawing.Point(346, 39);
            ((DatabaseFieldBox)(this.keyFieldBox273)).Metadata = null;
            ((Control)(this.keyFieldBox273)).Name = "keyFieldBox273";
            this.keyFieldBox273.ParameterText = null;
            ((Control)(this.keyFieldBox273)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox273)).TabIndex = 71;
            ((Control)(this.keyFieldBox273)).Tag = "172";
            ((DatabaseFieldBox)(this.keyFieldBox273)).ToolTipMetadata = null;
            // 
            // keyFieldBox274
            // 
            ((Control)(this.keyFieldBox274)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox274)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox274)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox274)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox274)).LabelVisible = true;
            ((Control)(this.keyFieldBox274)).Location = new System.Drawing.Point(297, 39);
            ((DatabaseFieldBox)(this.keyFieldBox274)).Metadata = null;
            ((Control)(this.keyFieldBox274)).Name = "keyFieldBox274";
            this.keyFieldBox274.ParameterText = null;
            ((Control)(this.keyFieldBox274)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox274)).TabIndex = 61;
            ((Control)(this.keyFieldBox274)).Tag = "162";
            ((DatabaseFieldBox)(this.keyFieldBox274)).ToolTipMetadata = null;
            // 
            // keyFieldBox275
            // 
            ((Control)(this.keyFieldBox275)).AllowDrop = true;
            ((Control)(this.keyFieldBox275)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox275)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox275)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox275)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox275)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox275)).LabelVisible = true;
            ((Control)(this.keyFieldBox275)).Location = new System.Drawing.Point(248, 39);
            ((DatabaseFieldBox)(this.keyFieldBox275)).Metadata = null;
            ((Control)(this.keyFieldBox275)).Name = "keyFieldBox275";
            this.keyFieldBox275.ParameterText = null;
            ((Control)(this.keyFieldBox275)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox275)).TabIndex = 51;
            ((Control)(this.keyFieldBox275)).Tag = "152";
            ((DatabaseFieldBox)(this.keyFieldBox275)).ToolTipMetadata = null;
            // 
            // keyFieldBox276
            // 
            ((Control)(this.keyFieldBox276)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox276)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox276)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox276)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox276)).LabelVisible = true;
            ((Control)(this.keyFieldBox276)).Location = new System.Drawing.Point(199, 39);
            ((DatabaseFieldBox)(this.keyFieldBox276)).Metadata = null;
            ((Control)(this.keyFieldBox276)).Name = "keyFieldBox276";
            this.keyFieldBox276.ParameterText = null;
            ((Control)(this.keyFieldBox276)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox276)).TabIndex = 41;
            ((Control)(this.keyFieldBox276)).Tag = "142";
            ((DatabaseFieldBox)(this.keyFieldBox276)).ToolTipMetadata = null;
            // 
            // keyFieldBox277
            // 
            ((Control)(this.keyFieldBox277)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox277)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox277)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox277)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox277)).LabelVisible = true;
            ((Control)(this.keyFieldBox277)).Location = new System.Drawing.Point(150, 39);
            ((DatabaseFieldBox)(this.keyFieldBox277)).Metadata = null;
            ((Control)(this.keyFieldBox277)).Name = "keyFieldBox277";
            this.keyFieldBox277.ParameterText = null;
            ((Control)(this.keyFieldBox277)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox277)).TabIndex = 31;
            ((Control)(this.keyFieldBox277)).Tag = "132";
            ((DatabaseFieldBox)(this.keyFieldBox277)).ToolTipMetadata = null;
            // 
            // keyFieldBox278
            // 
            ((Control)(this.keyFieldBox278)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox278)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox278)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox278)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox278)).LabelVisible = true;
            ((Control)(this.keyFieldBox278)).Location = new System.Drawing.Point(101, 39);
            ((DatabaseFieldBox)(this.keyFieldBox278)).Metadata = null;
            ((Control)(this.keyFieldBox278)).Name = "keyFieldBox278";
            this.keyFieldBox278.ParameterText = null;
            ((Control)(this.keyFieldBox278)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox278)).TabIndex = 21;
            ((Control)(this.keyFieldBox278)).Tag = "122";
            ((DatabaseFieldBox)(this.keyFieldBox278)).ToolTipMetadata = null;
            // 
            // keyFieldBox279
            // 
            ((Control)(this.keyFieldBox279)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox279)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox279)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox279)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox279)).LabelVisible = true;
            ((Control)(this.keyFieldBox279)).Location = new System.Drawing.Point(52, 39);
            ((DatabaseFieldBox)(this.keyFieldBox279)).Metadata = null;
            ((Control)(this.keyFieldBox279)).Name = "keyFieldBox279";
            this.keyFieldBox279.ParameterText = null;
            ((Control)(this.keyFieldBox279)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox279)).TabIndex = 11;
            ((Control)(this.keyFieldBox279)).Tag = "112";
            ((DatabaseFieldBox)(this.keyFieldBox279)).ToolTipMetadata = null;
            // 
            // keyFieldBox280
            // 
            ((Control)(this.keyFieldBox280)).AllowDrop = true;
            ((Control)(this.keyFieldBox280)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox280)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox280)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox280)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox280)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox280)).LabelVisible = true;
            ((Control)(this.keyFieldBox280)).Location = new System.Drawing.Point(3, 39);
            ((DatabaseFieldBox)(this.keyFieldBox280)).Metadata = null;
            ((Control)(this.keyFieldBox280)).Name = "keyFieldBox280";
            this.keyFieldBox280.ParameterText = null;
            ((Control)(this.keyFieldBox280)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox280)).TabIndex = 1;
            ((Control)(this.keyFieldBox280)).Tag = "102";
            ((DatabaseFieldBox)(this.keyFieldBox280)).ToolTipMetadata = null;
            // 
            // keyFieldBox281
            // 
            ((Control)(this.keyFieldBox281)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox281)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox281)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox281)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox281)).LabelVisible = true;
            ((Control)(this.keyFieldBox281)).Location = new System.Drawing.Point(444, 4);
            ((DatabaseFieldBox)(this.keyFieldBox281)).Metadata = null;
            ((Control)(this.keyFieldBox281)).Name = "keyFieldBox281";
            this.keyFieldBox281.ParameterText = null;
            ((Control)(this.keyFieldBox281)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox281)).TabIndex = 90;
            ((Control)(this.keyFieldBox281)).Tag = "191";
            ((DatabaseFieldBox)(this.keyFieldBox281)).ToolTipMetadata = null;
            // 
            // keyFieldBox282
            // 
            ((Control)(this.keyFieldBox282)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox282)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox282)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox282)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox282)).LabelVisible = true;
            ((Control)(this.keyFieldBox282)).Location = new System.Drawing.Point(395, 4);
            ((DatabaseFieldBox)(this.keyFieldBox282)).Metadata = null;
            ((Control)(this.keyFieldBox282)).Name = "keyFieldBox282";
            this.keyFieldBox282.ParameterText = null;
            ((Control)(this.keyFieldBox282)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox282)).TabIndex = 80;
            ((Control)(this.keyFieldBox282)).Tag = "181";
            ((DatabaseFieldBox)(this.keyFieldBox282)).ToolTipMetadata = null;
            // 
            // keyFieldBox283
            // 
            ((Control)(this.keyFieldBox283)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox283)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox283)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox283)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox283)).LabelVisible = true;
            ((Control)(this.keyFieldBox283)).Location = new System.Drawing.Point(346, 4);
            ((DatabaseFieldBox)(this.keyFieldBox283)).Metadata = null;
            ((Control)(this.keyFieldBox283)).Name = "keyFieldBox283";
            this.keyFieldBox283.ParameterText = null;
            ((Control)(this.keyFieldBox283)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox283)).TabIndex = 70;
            ((Control)(this.keyFieldBox283)).Tag = "171";
            ((DatabaseFieldBox)(this.keyFieldBox283)).ToolTipMetadata = null;
            // 
            // keyFieldBox284
            // 
            ((Control)(this.keyFieldBox284)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox284)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox284)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox284)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox284)).LabelVisible = true;
            ((Control)(this.keyFieldBox284)).Location = new System.Drawing.Point(297, 4);
            ((DatabaseFieldBox)(this.keyFieldBox284)).Metadata = null;
            ((Control)(this.keyFieldBox284)).Name = "keyFieldBox284";
            this.keyFieldBox284.ParameterText = null;
            ((Control)(this.keyFieldBox284)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox284)).TabIndex = 60;
            ((Control)(this.keyFieldBox284)).Tag = "161";
            ((DatabaseFieldBox)(this.keyFieldBox284)).ToolTipMetadata = null;
            // 
            // keyFieldBox285
            // 
            ((Control)(this.keyFieldBox285)).AllowDrop = true;
            ((Control)(this.keyFieldBox285)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox285)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox285)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox285)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox285)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox285)).LabelVisible = true;
            ((Control)(this.keyFieldBox285)).Location = new System.Drawing.Point(248, 4);
            ((DatabaseFieldBox)(this.keyFieldBox285)).Metadata = null;
            ((Control)(this.keyFieldBox285)).Name = "keyFieldBox285";
            this.keyFieldBox285.ParameterText = null;
            ((Control)(this.keyFieldBox285)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox285)).TabIndex = 50;
            ((Control)(this.keyFieldBox285)).Tag = "151";
            ((DatabaseFieldBox)(this.keyFieldBox285)).ToolTipMetadata = null;
            // 
            // keyFieldBox286
            // 
            ((Control)(this.keyFieldBox286)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox286)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox286)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox286)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox286)).LabelVisible = true;
            ((Control)(this.keyFieldBox286)).Location = new System.Drawing.Point(199, 4);
            ((DatabaseFieldBox)(this.keyFieldBox286)).Metadata = null;
            ((Control)(this.keyFieldBox286)).Name = "keyFieldBox286";
            this.keyFieldBox286.ParameterText = null;
            ((Control)(this.keyFieldBox286)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox286)).TabIndex = 40;
            ((Control)(this.keyFieldBox286)).Tag = "141";
            ((DatabaseFieldBox)(this.keyFieldBox286)).ToolTipMetadata = null;
            // 
            // keyFieldBox287
            // 
            ((Control)(this.keyFieldBox287)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox287)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox287)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox287)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox287)).LabelVisible = true;
            ((Control)(this.keyFieldBox287)).Location = new System.Drawing.Point(150, 4);
            ((DatabaseFieldBox)(this.keyFieldBox287)).Metadata = null;
            ((Control)(this.keyFieldBox287)).Name = "keyFieldBox287";
            this.keyFieldBox287.ParameterText = null;
            ((Control)(this.keyFieldBox287)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox287)).TabIndex = 30;
            ((Control)(this.keyFieldBox287)).Tag = "131";
            ((DatabaseFieldBox)(this.keyFieldBox287)).ToolTipMetadata = null;
            // 
            // keyFieldBox288
            // 
            ((Control)(this.keyFieldBox288)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox288)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox288)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox288)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox288)).LabelVisible = true;
            ((Control)(this.keyFieldBox288)).Location = new System.Drawing.Point(101, 4);
            ((DatabaseFieldBox)(this.keyFieldBox288)).Metadata = null;
            ((Control)(this.keyFieldBox288)).Name = "keyFieldBox288";
            this.keyFieldBox288.ParameterText = null;
            ((Control)(this.keyFieldBox288)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox288)).TabIndex = 20;
            ((Control)(this.keyFieldBox288)).Tag = "121";
            ((DatabaseFieldBox)(this.keyFieldBox288)).ToolTipMetadata = null;
            // 
            // keyFieldBox289
            // 
            ((Control)(this.keyFieldBox289)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox289)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox289)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox289)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox289)).LabelVisible = true;
            ((Control)(this.keyFieldBox289)).Location = new System.Drawing.Point(52, 4);
            ((DatabaseFieldBox)(this.keyFieldBox289)).Metadata = null;
            ((Control)(this.keyFieldBox289)).Name = "keyFieldBox289";
            this.keyFieldBox289.ParameterText = null;
            ((Control)(this.keyFieldBox289)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox289)).TabIndex = 10;
            ((Control)(this.keyFieldBox289)).Tag = "111";
            ((DatabaseFieldBox)(this.keyFieldBox289)).ToolTipMetadata = null;
            // 
            // keyFieldBox290
            // 
            ((Control)(this.keyFieldBox290)).AllowDrop = true;
            ((Control)(this.keyFieldBox290)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox290)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox290)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox290)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox290)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox290)).LabelVisible = true;
            ((Control)(this.keyFieldBox290)).Location = new System.Drawing.Point(3, 4);
            ((DatabaseFieldBox)(this.keyFieldBox290)).Metadata = null;
            ((Control)(this.keyFieldBox290)).Name = "keyFieldBox290";
            this.keyFieldBox290.ParameterText = null;
            ((Control)(this.keyFieldBox290)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox290)).TabIndex = 0;
            ((Control)(this.keyFieldBox290)).Tag = "101";
            ((DatabaseFieldBox)(this.keyFieldBox290)).ToolTipMetadata = null;
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.keyFieldBox91);
            this.tab3.Controls.Add(this.keyFieldBox92);
            this.tab3.Controls.Add(this.keyFieldBox93);
            this.tab3.Controls.Add(this.keyFieldBox94);
            this.tab3.Controls.Add(this.keyFieldBox95);
            this.tab3.Controls.Add(this.keyFieldBox96);
            this.tab3.Controls.Add(this.keyFieldBox97);
            this.tab3.Controls.Add(this.keyFieldBox98);
            this.tab3.Controls.Add(this.keyFieldBox99);
            this.tab3.Controls.Add(this.keyFieldBox100);
            this.tab3.Controls.Add(this.keyFieldBox101);
            this.tab3.Controls.Add(this.keyFieldBox102);
            this.tab3.Controls.Add(this.keyFieldBox103);
            this.tab3.Controls.Add(this.keyFieldBox104);
            this.tab3.Controls.Add(this.keyFieldBox105);
            this.tab3.Controls.Add(this.keyFieldBox106);
            this.tab3.Controls.Add(this.keyFieldBox107);
            this.tab3.Controls.Add(this.keyFieldBox108);
            this.tab3.Controls.Add(this.keyFieldBox109);
            this.tab3.Controls.Add(this.keyFieldBox110);
            this.tab3.Controls.Add(this.keyFieldBox111);
            this.tab3.Controls.Add(this.keyFieldBox112);
            this.tab3.Controls.Add(this.keyFieldBox113);
            this.tab3.Controls.Add(this.keyFieldBox114);
            this.tab3.Controls.Add(this.keyFieldBox115);
            this.tab3.Controls.Add(this.keyFieldBox116);
            this.tab3.Controls.Add(this.keyFieldBox117);
            this.tab3.Controls.Add(this.keyFieldBox118);
            this.tab3.Controls.Add(this.keyFieldBox119);
            this.tab3.Controls.Add(this.keyFieldBox120);
            this.tab3.Controls.Add(this.keyFieldBox121);
            this.tab3.Controls.Add(this.keyFieldBox122);
            this.tab3.Controls.Add(this.keyFieldBox123);
            this.tab3.Controls.Add(this.keyFieldBox124);
            this.tab3.Controls.Add(this.keyFieldBox125);
            this.tab3.Controls.Add(this.keyFieldBox126);
            this.tab3.Controls.Add(this.keyFieldBox127);
            this.tab3.Controls.Add(this.keyFieldBox128);
            this.tab3.Controls.Add(this.keyFieldBox129);
            this.tab3.Controls.Add(this.keyFieldBox130);
            this.tab3.Controls.Add(this.keyFieldBox131);
            this.tab3.Controls.Add(this.keyFieldBox132);
            this.tab3.Controls.Add(this.keyFieldBox133);
            this.tab3.Controls.Add(this.keyFieldBox134);
            this.tab3.Controls.Add(this.keyFieldBox135);
            this.tab3.Controls.Add(this.keyFieldBox136);
            this.tab3.Controls.Add(this.keyFieldBox137);
            this.tab3.Controls.Add(this.keyFieldBox138);
            this.tab3.Controls.Add(this.keyFieldBox139);
            this.tab3.Controls.Add(this.keyFieldBox140);
            this.tab3.Controls.Add(this.keyFieldBox141);
            this.tab3.Controls.Add(this.keyFieldBox142);
            this.tab3.Controls.Add(this.keyFieldBox143);
            this.tab3.Controls.Add(this.keyFieldBox144);
            this.tab3.Controls.Add(this.keyFieldBox145);
            this.tab3.Controls.Add(this.keyFieldBox146);
            this.tab3.Controls.Add(this.keyFieldBox147);
            this.tab3.Controls.Add(this.keyFieldBox148);
            this.tab3.Controls.Add(this.keyFieldBox149);
            this.tab3.Controls.Add(this.keyFieldBox150);
            this.tab3.Controls.Add(this.keyFieldBox151);
            this.tab3.Controls.Add(this.keyFieldBox152);
            this.tab3.Controls.Add(this.keyFieldBox153);
            this.tab3.Controls.Add(this.keyFieldBox154);
            this.tab3.Controls.Add(this.keyFieldBox155);
            this.tab3.Controls.Add(this.keyFieldBox156);
            this.tab3.Controls.Add(this.keyFieldBox157);
            this.tab3.Controls.Add(this.keyFieldBox158);
            this.tab3.Controls.Add(this.keyFieldBox159);
            this.tab3.Controls.Add(this.keyFieldBox160);
            this.tab3.Controls.Add(this.keyFieldBox161);
            this.tab3.Controls.Add(this.keyFieldBox162);
            this.tab3.Controls.Add(this.keyFieldBox163);
            this.tab3.Controls.Add(this.keyFieldBox164);
            this.tab3.Controls.Add(this.keyFieldBox165);
            this.tab3.Controls.Add(this.keyFieldBox166);
            this.tab3.Controls.Add(this.keyFieldBox167);
            this.tab3.Controls.Add(this.keyFieldBox168);
            this.tab3.Controls.Add(this.keyFieldBox169);
            this.tab3.Controls.Add(this.keyFieldBox170);
            this.tab3.Controls.Add(this.keyFieldBox171);
            this.tab3.Controls.Add(this.keyFieldBox172);
            this.tab3.Controls.Add(this.keyFieldBox173);
            this.tab3.Controls.Add(this.keyFieldBox174);
            this.tab3.Controls.Add(this.keyFieldBox175);
            this.tab3.Controls.Add(this.keyFieldBox176);
            this.tab3.Controls.Add(this.keyFieldBox177);
            this.tab3.Controls.Add(this.keyFieldBox178);
            this.tab3.Controls.Add(this.keyFieldBox179);
            this.tab3.Controls.Add(this.keyFieldBox180);
            this.tab3.Controls.Add(this.keyFieldBox181);
            this.tab3.Controls.Add(this.keyFieldBox182);
            this.tab3.Controls.Add(this.keyFieldBox183);
            this.tab3.Controls.Add(this.keyFieldBox184);
            this.tab3.Controls.Add(this.keyFieldBox185);
            this.tab3.Controls.Add(this.keyFieldBox186);
            this.tab3.Controls.Add(this.keyFieldBox187);
            this.tab3.Controls.Add(this.keyFieldBox188);
            this.tab3.Controls.Add(this.keyFieldBox189);
            this.tab3.Controls.Add(this.keyFieldBox190);
            this.tab3.Location = new System.Drawing.Point(4, 22);
            this.tab3.Name = "tab3";
            this.tab3.Size = new System.Drawing.Size(496, 358);
            this.tab3.TabIndex = 1;
            this.tab3.Text = "201-300";
            // 
            // keyFieldBox91
            // 
            ((Control)(this.keyFieldBox91)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox91)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox91)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox91)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox91)).LabelVisible = true;
            ((Control)(this.keyFieldBox91)).Location = new System.Drawing.Point(444, 319);
            ((DatabaseFieldBox)(this.keyFieldBox91)).Metadata = null;
            ((Control)(this.keyFieldBox91)).Name = "keyFieldBox91";
            this.keyFieldBox91.ParameterText = null;
            ((Control)(this.keyFieldBox91)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox91)).TabIndex = 99;
            ((Control)(this.keyFieldBox91)).Tag = "300";
            ((DatabaseFieldBox)(this.keyFieldBox91)).ToolTipMetadata = null;
            // 
            // keyFieldBox92
            // 
            ((Control)(this.keyFieldBox92)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox92)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox92)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox92)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox92)).LabelVisible = true;
            ((Control)(this.keyFieldBox92)).Location = new System.Drawing.Point(395, 319);
            ((DatabaseFieldBox)(this.keyFieldBox92)).Metadata = null;
            ((Control)(this.keyFieldBox92)).Name = "keyFieldBox92";
            this.keyFieldBox92.ParameterText = null;
            ((Control)(this.keyFieldBox92)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox92)).TabIndex = 89;
            ((Control)(this.keyFieldBox92)).Tag = "290";
            ((DatabaseFieldBox)(this.keyFieldBox92)).ToolTipMetadata = null;
            // 
            // keyFieldBox93
            // 
            ((Control)(this.keyFieldBox93)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox93)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox93)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox93)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox93)).LabelVisible = true;
            ((Control)(this.keyFieldBox93)).Location = new System.Drawing.Point(346, 319);
            ((DatabaseFieldBox)(this.keyFieldBox93)).Metadata = null;
            ((Control)(this.keyFieldBox93)).Name = "keyFieldBox93";
            this.keyFieldBox93.ParameterText = null;
            ((Control)(this.keyFieldBox93)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox93)).TabIndex = 79;
            ((Control)(this.keyFieldBox93)).Tag = "280";
            ((DatabaseFieldBox)(this.keyFieldBox93)).ToolTipMetadata = null;
            // 
            // keyFieldBox94
            // 
            ((Control)(this.keyFieldBox94)).AllowDrop = true;
            ((DatabaseFieldBox)(this.keyFieldBox94)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((DatabaseFieldBox)(this.keyFieldBox94)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox94)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox94)).LabelVisible = true;
            ((Control)(this.keyFieldBox94)).Location = new System.Drawing.Point(297, 319);
            ((DatabaseFieldBox)(this.keyFieldBox94)).Metadata = null;
            ((Control)(this.keyFieldBox94)).Name = "keyFieldBox94";
            this.keyFieldBox94.ParameterText = null;
            ((Control)(this.keyFieldBox94)).Size = new System.Drawing.Size(49, 35);
            ((Control)(this.keyFieldBox94)).TabIndex = 69;
            ((Control)(this.keyFieldBox94)).Tag = "270";
            ((DatabaseFieldBox)(this.keyFieldBox94)).ToolTipMetadata = null;
            // 
            // keyFieldBox95
            // 
            ((Control)(this.keyFieldBox95)).AllowDrop = true;
            ((Control)(this.keyFieldBox95)).BackColor = System.Drawing.SystemColors.Control;
            ((DatabaseFieldBox)(this.keyFieldBox95)).ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)(this.keyFieldBox95)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((DatabaseFieldBox)(this.keyFieldBox95)).ForGrid = false;
            ((DatabaseFieldBox)(this.keyFieldBox95)).LabelText = "62";
            ((DatabaseFieldBox)(this.keyFieldBox95)).LabelVisible = true;
            ((Control)(this.keyFieldBox95)).Location = new System.Drawing.Point(248, 319);
            ((DatabaseFieldBox)(this.keyFieldBox95)).Metadata = null;
            ((Control)(this.keyFieldBox95)).Name = "keyFieldBox95";
            this.keyFieldBox95.ParameterText = null;
        }
    }
}
