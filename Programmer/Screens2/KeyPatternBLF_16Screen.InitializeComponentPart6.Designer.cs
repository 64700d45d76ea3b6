namespace Programmer.Screens2
{
    using System.Drawing;
    using System.Windows.Forms;

    using Pelbetro.DB;
    using Pelbetro.Metadata;

    using FENROREX.Configuring;

    using Programmer.Branding;
    using Programmer.Controls;
    using Programmer.Models;
    using Programmer.Screens2.Properties;

    public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
    {
        private void InitializeComponentPart6()
        {
            // 
            // keyFieldBox95
            // 
            this.keyFieldBox95.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox95.TabIndex = 59;
            this.keyFieldBox95.Tag = "260";
            this.keyFieldBox95.ToolTipMetadata = null;
            // 
            // keyFieldBox96
            // 
            this.keyFieldBox96.AllowDrop = true;
            this.keyFieldBox96.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox96.ForGrid = false;
            this.keyFieldBox96.LabelText = "62";
            this.keyFieldBox96.LabelVisible = true;
            this.keyFieldBox96.Location = new System.Drawing.Point(199, 319);
            this.keyFieldBox96.Metadata = null;
            this.keyFieldBox96.Name = "keyFieldBox96";
            this.keyFieldBox96.ParameterText = null;
            this.keyFieldBox96.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox96.TabIndex = 49;
            this.keyFieldBox96.Tag = "250";
            this.keyFieldBox96.ToolTipMetadata = null;
            // 
            // keyFieldBox97
            // 
            this.keyFieldBox97.AllowDrop = true;
            this.keyFieldBox97.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox97.ForGrid = false;
            this.keyFieldBox97.LabelText = "62";
            this.keyFieldBox97.LabelVisible = true;
            this.keyFieldBox97.Location = new System.Drawing.Point(150, 319);
            this.keyFieldBox97.Metadata = null;
            this.keyFieldBox97.Name = "keyFieldBox97";
            this.keyFieldBox97.ParameterText = null;
            this.keyFieldBox97.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox97.TabIndex = 39;
            this.keyFieldBox97.Tag = "240";
            this.keyFieldBox97.ToolTipMetadata = null;
            // 
            // keyFieldBox98
            // 
            this.keyFieldBox98.AllowDrop = true;
            this.keyFieldBox98.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox98.ForGrid = false;
            this.keyFieldBox98.LabelText = "62";
            this.keyFieldBox98.LabelVisible = true;
            this.keyFieldBox98.Location = new System.Drawing.Point(101, 319);
            this.keyFieldBox98.Metadata = null;
            this.keyFieldBox98.Name = "keyFieldBox98";
            this.keyFieldBox98.ParameterText = null;
            this.keyFieldBox98.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox98.TabIndex = 29;
            this.keyFieldBox98.Tag = "230";
            this.keyFieldBox98.ToolTipMetadata = null;
            // 
            // keyFieldBox99
            // 
            this.keyFieldBox99.AllowDrop = true;
            this.keyFieldBox99.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox99.ForGrid = false;
            this.keyFieldBox99.LabelText = "62";
            this.keyFieldBox99.LabelVisible = true;
            this.keyFieldBox99.Location = new System.Drawing.Point(52, 319);
            this.keyFieldBox99.Metadata = null;
            this.keyFieldBox99.Name = "keyFieldBox99";
            this.keyFieldBox99.ParameterText = null;
            this.keyFieldBox99.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox99.TabIndex = 19;
            this.keyFieldBox99.Tag = "220";
            this.keyFieldBox99.ToolTipMetadata = null;
            // 
            // keyFieldBox100
            // 
            this.keyFieldBox100.AllowDrop = true;
            this.keyFieldBox100.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox100.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox100.ForGrid = false;
            this.keyFieldBox100.LabelText = "62";
            this.keyFieldBox100.LabelVisible = true;
            this.keyFieldBox100.Location = new System.Drawing.Point(3, 319);
            this.keyFieldBox100.Metadata = null;
            this.keyFieldBox100.Name = "keyFieldBox100";
            this.keyFieldBox100.ParameterText = null;
            this.keyFieldBox100.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox100.TabIndex = 9;
            this.keyFieldBox100.Tag = "210";
            this.keyFieldBox100.ToolTipMetadata = null;
            // 
            // keyFieldBox101
            // 
            this.keyFieldBox101.AllowDrop = true;
            this.keyFieldBox101.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox101.ForGrid = false;
            this.keyFieldBox101.LabelText = "62";
            this.keyFieldBox101.LabelVisible = true;
            this.keyFieldBox101.Location = new System.Drawing.Point(444, 284);
            this.keyFieldBox101.Metadata = null;
            this.keyFieldBox101.Name = "keyFieldBox101";
            this.keyFieldBox101.ParameterText = null;
            this.keyFieldBox101.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox101.TabIndex = 98;
            this.keyFieldBox101.Tag = "299";
            this.keyFieldBox101.ToolTipMetadata = null;
            // 
            // keyFieldBox102
            // 
            this.keyFieldBox102.AllowDrop = true;
            this.keyFieldBox102.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox102.ForGrid = false;
            this.keyFieldBox102.LabelText = "62";
            this.keyFieldBox102.LabelVisible = true;
            this.keyFieldBox102.Location = new System.Drawing.Point(395, 284);
            this.keyFieldBox102.Metadata = null;
            this.keyFieldBox102.Name = "keyFieldBox102";
            this.keyFieldBox102.ParameterText = null;
            this.keyFieldBox102.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox102.TabIndex = 88;
            this.keyFieldBox102.Tag = "289";
            this.keyFieldBox102.ToolTipMetadata = null;
            // 
            // keyFieldBox103
            // 
            this.keyFieldBox103.AllowDrop = true;
            this.keyFieldBox103.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox103.ForGrid = false;
            this.keyFieldBox103.LabelText = "62";
            this.keyFieldBox103.LabelVisible = true;
            this.keyFieldBox103.Location = new System.Drawing.Point(346, 284);
            this.keyFieldBox103.Metadata = null;
            this.keyFieldBox103.Name = "keyFieldBox103";
            this.keyFieldBox103.ParameterText = null;
            this.keyFieldBox103.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox103.TabIndex = 78;
            this.keyFieldBox103.Tag = "279";
            this.keyFieldBox103.ToolTipMetadata = null;
            // 
            // keyFieldBox104
            // 
            this.keyFieldBox104.AllowDrop = true;
            this.keyFieldBox104.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox104.ForGrid = false;
            this.keyFieldBox104.LabelText = "62";
            this.keyFieldBox104.LabelVisible = true;
            this.keyFieldBox104.Location = new System.Drawing.Point(297, 284);
            this.keyFieldBox104.Metadata = null;
            this.keyFieldBox104.Name = "keyFieldBox104";
            this.keyFieldBox104.ParameterText = null;
            this.keyFieldBox104.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox104.TabIndex = 68;
            this.keyFieldBox104.Tag = "269";
            this.keyFieldBox104.ToolTipMetadata = null;
            // 
            // keyFieldBox105
            // 
            this.keyFieldBox105.AllowDrop = true;
            this.keyFieldBox105.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox105.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox105.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox105.ForGrid = false;
            this.keyFieldBox105.LabelText = "62";
            this.keyFieldBox105.LabelVisible = true;
            this.keyFieldBox105.Location = new System.Drawing.Point(248, 284);
            this.keyFieldBox105.Metadata = null;
            this.keyFieldBox105.Name = "keyFieldBox105";
            this.keyFieldBox105.ParameterText = null;
            this.keyFieldBox105.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox105.TabIndex = 58;
            this.keyFieldBox105.Tag = "259";
            this.keyFieldBox105.ToolTipMetadata = null;
            // 
            // keyFieldBox106
            // 
            this.keyFieldBox106.AllowDrop = true;
            this.keyFieldBox106.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox106.ForGrid = false;
            this.keyFieldBox106.LabelText = "62";
            this.keyFieldBox106.LabelVisible = true;
            this.keyFieldBox106.Location = new System.Drawing.Point(199, 284);
            this.keyFieldBox106.Metadata = null;
            this.keyFieldBox106.Name = "keyFieldBox106";
            this.keyFieldBox106.ParameterText = null;
            this.keyFieldBox106.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox106.TabIndex = 48;
            this.keyFieldBox106.Tag = "249";
            this.keyFieldBox106.ToolTipMetadata = null;
            // 
            // keyFieldBox107
            // 
            this.keyFieldBox107.AllowDrop = true;
            this.keyFieldBox107.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox107.ForGrid = false;
            this.keyFieldBox107.LabelText = "62";
            this.keyFieldBox107.LabelVisible = true;
            this.keyFieldBox107.Location = new System.Drawing.Point(150, 284);
            this.keyFieldBox107.Metadata = null;
            this.keyFieldBox107.Name = "keyFieldBox107";
            this.keyFieldBox107.ParameterText = null;
            this.keyFieldBox107.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox107.TabIndex = 38;
            this.keyFieldBox107.Tag = "239";
            this.keyFieldBox107.ToolTipMetadata = null;
            // 
            // keyFieldBox108
            // 
            this.keyFieldBox108.AllowDrop = true;
            this.keyFieldBox108.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox108.ForGrid = false;
            this.keyFieldBox108.LabelText = "62";
            this.keyFieldBox108.LabelVisible = true;
            this.keyFieldBox108.Location = new System.Drawing.Point(101, 284);
            this.keyFieldBox108.Metadata = null;
            this.keyFieldBox108.Name = "keyFieldBox108";
            this.keyFieldBox108.ParameterText = null;
            this.keyFieldBox108.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox108.TabIndex = 28;
            this.keyFieldBox108.Tag = "229";
            this.keyFieldBox108.ToolTipMetadata = null;
            // 
            // keyFieldBox109
            // 
            this.keyFieldBox109.AllowDrop = true;
            this.keyFieldBox109.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox109.ForGrid = false;
            this.keyFieldBox109.LabelText = "62";
            this.keyFieldBox109.LabelVisible = true;
            this.keyFieldBox109.Location = new System.Drawing.Point(52, 284);
            this.keyFieldBox109.Metadata = null;
            this.keyFieldBox109.Name = "keyFieldBox109";
            this.keyFieldBox109.ParameterText = null;
            this.keyFieldBox109.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox109.TabIndex = 18;
            this.keyFieldBox109.Tag = "219";
            this.keyFieldBox109.ToolTipMetadata = null;
            // 
            // keyFieldBox110
            // 
            this.keyFieldBox110.AllowDrop = true;
            this.keyFieldBox110.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox110.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox110.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox110.ForGrid = false;
            this.keyFieldBox110.LabelText = "62";
            this.keyFieldBox110.LabelVisible = true;
            this.keyFieldBox110.Location = new System.Drawing.Point(3, 284);
            this.keyFieldBox110.Metadata = null;
            this.keyFieldBox110.Name = "keyFieldBox110";
            this.keyFieldBox110.ParameterText = null;
            this.keyFieldBox110.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox110.TabIndex = 8;
            this.keyFieldBox110.Tag = "209";
            this.keyFieldBox110.ToolTipMetadata = null;
            // 
            // keyFieldBox111
            // 
            this.keyFieldBox111.AllowDrop = true;
            this.keyFieldBox111.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox111.ForGrid = false;
            this.keyFieldBox111.LabelText = "62";
            this.keyFieldBox111.LabelVisible = true;
            this.keyFieldBox111.Location = new System.Drawing.Point(444, 249);
            this.keyFieldBox111.Metadata = null;
            this.keyFieldBox111.Name = "keyFieldBox111";
            this.keyFieldBox111.ParameterText = null;
            this.keyFieldBox111.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox111.TabIndex = 97;
            this.keyFieldBox111.Tag = "298";
            this.keyFieldBox111.ToolTipMetadata = null;
            // 
            // keyFieldBox112
            // 
            this.keyFieldBox112.AllowDrop = true;
            this.keyFieldBox112.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox112.ForGrid = false;
            this.keyFieldBox112.LabelText = "62";
            this.keyFieldBox112.LabelVisible = true;
            this.keyFieldBox112.Location = new System.Drawing.Point(395, 249);
            this.keyFieldBox112.Metadata = null;
            this.keyFieldBox112.Name = "keyFieldBox112";
            this.keyFieldBox112.ParameterText = null;
            this.keyFieldBox112.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox112.TabIndex = 87;
            this.keyFieldBox112.Tag = "288";
            this.keyFieldBox112.ToolTipMetadata = null;
            // 
            // keyFieldBox113
            // 
            this.keyFieldBox113.AllowDrop = true;
            this.keyFieldBox113.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox113.ForGrid = false;
            this.keyFieldBox113.LabelText = "62";
            this.keyFieldBox113.LabelVisible = true;
            this.keyFieldBox113.Location = new System.Drawing.Point(346, 249);
            this.keyFieldBox113.Metadata = null;
            this.keyFieldBox113.Name = "keyFieldBox113";
            this.keyFieldBox113.ParameterText = null;
            this.keyFieldBox113.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox113.TabIndex = 77;
            this.keyFieldBox113.Tag = "278";
            this.keyFieldBox113.ToolTipMetadata = null;
            // 
            // keyFieldBox114
            // 
            this.keyFieldBox114.AllowDrop = true;
            this.keyFieldBox114.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox114.ForGrid = false;
            this.keyFieldBox114.LabelText = "62";
            this.keyFieldBox114.LabelVisible = true;
            this.keyFieldBox114.Location = new System.Drawing.Point(297, 249);
            this.keyFieldBox114.Metadata = null;
            this.keyFieldBox114.Name = "keyFieldBox114";
            this.keyFieldBox114.ParameterText = null;
            this.keyFieldBox114.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox114.TabIndex = 67;
            this.keyFieldBox114.Tag = "268";
            this.keyFieldBox114.ToolTipMetadata = null;
            // 
            // keyFieldBox115
            // 
            this.keyFieldBox115.AllowDrop = true;
            this.keyFieldBox115.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox115.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox115.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox115.ForGrid = false;
            this.keyFieldBox115.LabelText = "62";
            this.keyFieldBox115.LabelVisible = true;
            this.keyFieldBox115.Location = new System.Drawing.Point(248, 249);
            this.keyFieldBox115.Metadata = null;
            this.keyFieldBox115.Name = "keyFieldBox115";
            this.keyFieldBox115.ParameterText = null;
            this.keyFieldBox115.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox115.TabIndex = 57;
            this.keyFieldBox115.Tag = "258";
            this.keyFieldBox115.ToolTipMetadata = null;
            // 
            // keyFieldBox116
            // 
            this.keyFieldBox116.AllowDrop = true;
            this.keyFieldBox116.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox116.ForGrid = false;
            this.keyFieldBox116.LabelText = "62";
            this.keyFieldBox116.LabelVisible = true;
            this.keyFieldBox116.Location = new System.Drawing.Point(199, 249);
            this.keyFieldBox116.Metadata = null;
            this.keyFieldBox116.Name = "keyFieldBox116";
            this.keyFieldBox116.ParameterText = null;
            this.keyFieldBox116.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox116.TabIndex = 47;
            this.keyFieldBox116.Tag = "248";
            this.keyFieldBox116.ToolTipMetadata = null;
            // 
            // keyFieldBox117
            // 
            this.keyFieldBox117.AllowDrop = true;
            this.keyFieldBox117.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox117.ForGrid = false;
            this.keyFieldBox117.LabelText = "62";
            this.keyFieldBox117.LabelVisible = true;
            this.keyFieldBox117.Location = new System.Drawing.Point(150, 249);
            this.keyFieldBox117.Metadata = null;
            this.keyFieldBox117.Name = "keyFieldBox117";
            this.keyFieldBox117.ParameterText = null;
            this.keyFieldBox117.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox117.TabIndex = 37;
            this.keyFieldBox117.Tag = "238";
            this.keyFieldBox117.ToolTipMetadata = null;
            // 
            // keyFieldBox118
            // 
            this.keyFieldBox118.AllowDrop = true;
            this.keyFieldBox118.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox118.ForGrid = false;
            this.keyFieldBox118.LabelText = "62";
            this.keyFieldBox118.LabelVisible = true;
            this.keyFieldBox118.Location = new System.Drawing.Point(101, 249);
            this.keyFieldBox118.Metadata = null;
            this.keyFieldBox118.Name = "keyFieldBox118";
            this.keyFieldBox118.ParameterText = null;
            this.keyFieldBox118.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox118.TabIndex = 27;
            this.keyFieldBox118.Tag = "228";
            this.keyFieldBox118.ToolTipMetadata = null;
            // 
            // keyFieldBox119
            // 
            this.keyFieldBox119.AllowDrop = true;
            this.keyFieldBox119.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox119.ForGrid = false;
            this.keyFieldBox119.LabelText = "62";
            this.keyFieldBox119.LabelVisible = true;
            this.keyFieldBox119.Location = new System.Drawing.Point(52, 249);
            this.keyFieldBox119.Metadata = null;
            this.keyFieldBox119.Name = "keyFieldBox119";
            this.keyFieldBox119.ParameterText = null;
            this.keyFieldBox119.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox119.TabIndex = 17;
            this.keyFieldBox119.Tag = "218";
            this.keyFieldBox119.ToolTipMetadata = null;
            // 
            // keyFieldBox120
            // 
            this.keyFieldBox120.AllowDrop = true;
            this.keyFieldBox120.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox120.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox120.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox120.ForGrid = false;
            this.keyFieldBox120.LabelText = "62";
            this.keyFieldBox120.LabelVisible = true;
            this.keyFieldBox120.Location = new System.Drawing.Point(3, 249);
            this.keyFieldBox120.Metadata = null;
            this.keyFieldBox120.Name = "keyFieldBox120";
            this.keyFieldBox120.ParameterText = null;
            this.keyFieldBox120.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox120.TabIndex = 7;
            this.keyFieldBox120.Tag = "208";
            this.keyFieldBox120.ToolTipMetadata = null;
            // 
            // keyFieldBox121
            // 
            this.keyFieldBox121.AllowDrop = true;
            this.keyFieldBox121.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox121.ForGrid = false;
            this.keyFieldBox121.LabelText = "62";
            this.keyFieldBox121.LabelVisible = true;
            this.keyFieldBox121.Location = new System.Drawing.Point(444, 144);
            this.keyFieldBox121.Metadata = null;
            this.keyFieldBox121.Name = "keyFieldBox121";
            this.keyFieldBox121.ParameterText = null;
            this.keyFieldBox121.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox121.TabIndex = 94;
            this.keyFieldBox121.Tag = "295";
            this.keyFieldBox121.ToolTipMetadata = null;
            // 
            // keyFieldBox122
            // 
            this.keyFieldBox122.AllowDrop = true;
            this.keyFieldBox122.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox122.ForGrid = false;
            this.keyFieldBox122.LabelText = "62";
            this.keyFieldBox122.LabelVisible = true;
            this.keyFieldBox122.Location = new System.Drawing.Point(395, 144);
            this.keyFieldBox122.Metadata = null;
            this.keyFieldBox122.Name = "keyFieldBox122";
            this.keyFieldBox122.ParameterText = null;
            this.keyFieldBox122.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox122.TabIndex = 84;
            this.keyFieldBox122.Tag = "285";
            this.keyFieldBox122.ToolTipMetadata = null;
            // 
            // keyFieldBox123
            // 
            this.keyFieldBox123.AllowDrop = true;
            this.keyFieldBox123.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox123.ForGrid = false;
            this.keyFieldBox123.LabelText = "62";
            this.keyFieldBox123.LabelVisible = true;
            this.keyFieldBox123.Location = new System.Drawing.Point(346, 144);
            this.keyFieldBox123.Metadata = null;
            this.keyFieldBox123.Name = "keyFieldBox123";
            this.keyFieldBox123.ParameterText = null;
            this.keyFieldBox123.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox123.TabIndex = 74;
            this.keyFieldBox123.Tag = "275";
            this.keyFieldBox123.ToolTipMetadata = null;
            // 
            // keyFieldBox124
            // 
            this.keyFieldBox124.AllowDrop = true;
            this.keyFieldBox124.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox124.ForGrid = false;
            this.keyFieldBox124.LabelText = "62";
            this.keyFieldBox124.LabelVisible = true;
            this.keyFieldBox124.Location = new System.Drawing.Point(297, 144);
            this.keyFieldBox124.Metadata = null;
            this.keyFieldBox124.Name = "keyFieldBox124";
            this.keyFieldBox124.ParameterText = null;
            this.keyFieldBox124.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox124.TabIndex = 64;
            this.keyFieldBox124.Tag = "265";
            this.keyFieldBox124.ToolTipMetadata = null;
            // 
            // keyFieldBox125
            // 
            this.keyFieldBox125.AllowDrop = true;
            this.keyFieldBox125.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox125.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox125.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox125.ForGrid = false;
            this.keyFieldBox125.LabelText = "62";
            this.keyFieldBox125.LabelVisible = true;
            this.keyFieldBox125.Location = new System.Drawing.Point(248, 144);
            this.keyFieldBox125.Metadata = null;
            this.keyFieldBox125.Name = "keyFieldBox125";
            this.keyFieldBox125.ParameterText = null;
            this.keyFieldBox125.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox125.TabIndex = 54;
            this.keyFieldBox125.Tag = "255";
            this.keyFieldBox125.ToolTipMetadata = null;
            // 
            // keyFieldBox126
            // 
            this.keyFieldBox126.AllowDrop = true;
            this.keyFieldBox126.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox126.ForGrid = false;
            this.keyFieldBox126.LabelText = "62";
            this.keyFieldBox126.LabelVisible = true;
            this.keyFieldBox126.Location = new System.Drawing.Point(199, 144);
            this.keyFieldBox126.Metadata = null;
            this.keyFieldBox126.Name = "keyFieldBox126";
            this.keyFieldBox126.ParameterText = null;
            this.keyFieldBox126.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox126.TabIndex = 44;
            this.keyFieldBox126.Tag = "245";
            this.keyFieldBox126.ToolTipMetadata = null;
            // 
            // keyFieldBox127
            // 
            this.keyFieldBox127.AllowDrop = true;
            this.keyFieldBox127.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox127.ForGrid = false;
            this.keyFieldBox127.LabelText = "62";
            this.keyFieldBox127.LabelVisible = true;
            this.keyFieldBox127.Location = new System.Drawing.Point(150, 144);
            this.keyFieldBox127.Metadata = null;
            this.keyFieldBox127.Name = "keyFieldBox127";
            this.keyFieldBox127.ParameterText = null;
            this.keyFieldBox127.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox127.TabIndex = 34;
            this.keyFieldBox127.Tag = "235";
            this.keyFieldBox127.ToolTipMetadata = null;
            // 
            // keyFieldBox128
            // 
            this.keyFieldBox128.AllowDrop = true;
            this.keyFieldBox128.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox128.ForGrid = false;
            this.keyFieldBox128.LabelText = "62";
            this.keyFieldBox128.LabelVisible = true;
            this.keyFieldBox128.Location = new System.Drawing.Point(101, 144);
            this.keyFieldBox128.Metadata = null;
            this.keyFieldBox128.Name = "keyFieldBox128";
            this.keyFieldBox128.ParameterText = null;
            this.keyFieldBox128.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox128.TabIndex = 24;
            this.keyFieldBox128.Tag = "225";
            this.keyFieldBox128.ToolTipMetadata = null;
            // 
            // keyFieldBox129
            // 
            this.keyFieldBox129.AllowDrop = true;
            this.keyFieldBox129.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox129.ForGrid = false;
            this.keyFieldBox129.LabelText = "62";
            this.keyFieldBox129.LabelVisible = true;
            this.keyFieldBox129.Location = new System.Drawing.Point(52, 144);
            this.keyFieldBox129.Metadata = null;
            this.keyFieldBox129.Name = "keyFieldBox129";
            this.keyFieldBox129.ParameterText = null;
            this.keyFieldBox129.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox129.TabIndex = 14;
            this.keyFieldBox129.Tag = "215";
            this.keyFieldBox129.ToolTipMetadata = null;
            // 
            // keyFieldBox130
            // 
            this.keyFieldBox130.AllowDrop = true;
            this.keyFieldBox130.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox130.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox130.ForGrid = false;
            this.keyFieldBox130.LabelText = "62";
            this.keyFieldBox130.LabelVisible = true;
            this.keyFieldBox130.Location = new System.Drawing.Point(3, 144);
            this.keyFieldBox130.Metadata = null;
            this.keyFieldBox130.Name = "keyFieldBox130";
            this.keyFieldBox130.ParameterText = null;
            this.keyFieldBox130.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox130.TabIndex = 4;
            this.keyFieldBox130.Tag = "205";
            this.keyFieldBox130.ToolTipMetadata = null;
            // 
            // keyFieldBox131
            // 
            this.keyFieldBox131.AllowDrop = true;
            this.keyFieldBox131.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox131.ForGrid = false;
            this.keyFieldBox131.LabelText = "62";
            this.keyFieldBox131.LabelVisible = true;
            this.keyFieldBox131.Location = new System.Drawing.Point(444, 214);
            this.keyFieldBox131.Metadata = null;
            this.keyFieldBox131.Name = "keyFieldBox131";
            this.keyFieldBox131.ParameterText = null;
            this.keyFieldBox131.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox131.TabIndex = 96;
            this.keyFieldBox131.Tag = "297";
            this.keyFieldBox131.ToolTipMetadata = null;
            // 
            // keyFieldBox132
            // 
            this.keyFieldBox132.AllowDrop = true;
            this.keyFieldBox132.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox132.ForGrid = false;
            this.keyFieldBox132.LabelText = "62";
            this.keyFieldBox132.LabelVisible = true;
            this.keyFieldBox132.Location = new System.Drawing.Point(395, 214);
            this.keyFieldBox132.Metadata = null;
            this.keyFieldBox132.Name = "keyFieldBox132";
            this.keyFieldBox132.ParameterText = null;
            this.keyFieldBox132.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox132.TabIndex = 86;
            this.keyFieldBox132.Tag = "287";
            this.keyFieldBox132.ToolTipMetadata = null;
            // 
            // keyFieldBox133
            // 
            this.keyFieldBox133.AllowDrop = true;
            this.keyFieldBox133.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox133.ForGrid = false;
            this.keyFieldBox133.LabelText = "62";
            this.keyFieldBox133.LabelVisible = true;
            this.keyFieldBox133.Location = new System.Drawing.Point(346, 214);
            this.keyFieldBox133.Metadata = null;
            this.keyFieldBox133.Name = "keyFieldBox133";
            this.keyFieldBox133.ParameterText = null;
            this.keyFieldBox133.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox133.TabIndex = 76;
            this.keyFieldBox133.Tag = "277";
            this.keyFieldBox133.ToolTipMetadata = null;
            // 
            // keyFieldBox134
            // 
            this.keyFieldBox134.AllowDrop = true;
            this.keyFieldBox134.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox134.ForGrid = false;
            this.keyFieldBox134.LabelText = "62";
            this.keyFieldBox134.LabelVisible = true;
            this.keyFieldBox134.Location = new System.Drawing.Point(297, 214);
            this.keyFieldBox134.Metadata = null;
            this.keyFieldBox134.Name = "keyFieldBox134";
            this.keyFieldBox134.ParameterText = null;
            this.keyFieldBox134.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox134.TabIndex = 66;
            this.keyFieldBox134.Tag = "267";
            this.keyFieldBox134.ToolTipMetadata = null;
            // 
            // keyFieldBox135
            // 
            this.keyFieldBox135.AllowDrop = true;
            this.keyFieldBox135.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox135.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox135.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox135.ForGrid = false;
            this.keyFieldBox135.LabelText = "62";
            this.keyFieldBox135.LabelVisible = true;
            this.keyFieldBox135.Location = new System.Drawing.Point(248, 214);
            this.keyFieldBox135.Metadata = null;
            this.keyFieldBox135.Name = "keyFieldBox135";
            this.keyFieldBox135.ParameterText = null;
            this.keyFieldBox135.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox135.TabIndex = 56;
            this.keyFieldBox135.Tag = "257";
            this.keyFieldBox135.ToolTipMetadata = null;
            // 
            // keyFieldBox136
            // 
            this.keyFieldBox136.AllowDrop = true;
            this.keyFieldBox136.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox136.ForGrid = false;
            this.keyFieldBox136.LabelText = "62";
            this.keyFieldBox136.LabelVisible = true;
            this.keyFieldBox136.Location = new System.Drawing.Point(199, 214);
            this.keyFieldBox136.Metadata = null;
            this.keyFieldBox136.Name = "keyFieldBox136";
            this.keyFieldBox136.ParameterText = null;
            this.keyFieldBox136.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox136.TabIndex = 46;
            this.keyFieldBox136.Tag = "247";
            this.keyFieldBox136.ToolTipMetadata = null;
            // 
            // keyFieldBox137
            // 
            this.keyFieldBox137.AllowDrop = true;
            this.keyFieldBox137.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox137.ForGrid = false;
            this.keyFieldBox137.LabelText = "62";
            this.keyFieldBox137.LabelVisible = true;
            this.keyFieldBox137.Location = new System.Drawing.Point(150, 214);
            this.keyFieldBox137.Metadata = null;
            this.keyFieldBox137.Name = "keyFieldBox137";
            this.keyFieldBox137.ParameterText = null;
            this.keyFieldBox137.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox137.TabIndex = 36;
            this.keyFieldBox137.Tag = "237";
            this.keyFieldBox137.ToolTipMetadata = null;
            // 
            // keyFieldBox138
            // 
            this.keyFieldBox138.AllowDrop = true;
            this.keyFieldBox138.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox138.ForGrid = false;
            this.keyFieldBox138.LabelText = "62";
            this.keyFieldBox138.LabelVisible = true;
            this.keyFieldBox138.Location = new System.Drawing.Point(101, 214);
            this.keyFieldBox138.Metadata = null;
            this.keyFieldBox138.Name = "keyFieldBox138";
            this.keyFieldBox138.ParameterText = null;
            this.keyFieldBox138.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox138.TabIndex = 26;
            this.keyFieldBox138.Tag = "227";
            this.keyFieldBox138.ToolTipMetadata = null;
            // 
            // keyFieldBox139
            // 
            this.keyFieldBox139.AllowDrop = true;
            this.keyFieldBox139.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox139.ForGrid = false;
            this.keyFieldBox139.LabelText = "62";
            this.keyFieldBox139.LabelVisible = true;
            this.keyFieldBox139.Location = new System.Drawing.Point(52, 214);
            this.keyFieldBox139.Metadata = null;
            this.keyFieldBox139.Name = "keyFieldBox139";
            this.keyFieldBox139.ParameterText = null;
            this.keyFieldBox139.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox139.TabIndex = 16;
            this.keyFieldBox139.Tag = "217";
            this.keyFieldBox139.ToolTipMetadata = null;
            // 
            // keyFieldBox140
            // 
            this.keyFieldBox140.AllowDrop = true;
            this.keyFieldBox140.BackColor = System.Drawing.SystemColors.Control;
            this.keyFieldBox140.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox140.ForeColor = System.Drawing.SystemColors.ControlText;
            this.keyFieldBox140.ForGrid = false;
            this.keyFieldBox140.LabelText = "62";
            this.keyFieldBox140.LabelVisible = true;
            this.keyFieldBox140.Location = new System.Drawing.Point(3, 214);
            this.keyFieldBox140.Metadata = null;
            this.keyFieldBox140.Name = "keyFieldBox140";
            this.keyFieldBox140.ParameterText = null;
            this.keyFieldBox140.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox140.TabIndex = 6;
            this.keyFieldBox140.Tag = "207";
            this.keyFieldBox140.ToolTipMetadata = null;
            // 
            // keyFieldBox141
            // 
            this.keyFieldBox141.AllowDrop = true;
            this.keyFieldBox141.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox141.ForGrid = false;
            this.keyFieldBox141.LabelText = "62";
            this.keyFieldBox141.LabelVisible = true;
            this.keyFieldBox141.Location = new System.Drawing.Point(444, 179);
            this.keyFieldBox141.Metadata = null;
            this.keyFieldBox141.Name = "keyFieldBox141";
            this.keyFieldBox141.ParameterText = null;
            this.keyFieldBox141.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox141.TabIndex = 95;
            this.keyFieldBox141.Tag = "296";
            this.keyFieldBox141.ToolTipMetadata = null;
            // 
            // keyFieldBox142
            // 
            this.keyFieldBox142.AllowDrop = true;
            this.keyFieldBox142.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox142.ForGrid = false;
            this.keyFieldBox142.LabelText = "62";
            this.keyFieldBox142.LabelVisible = true;
            this.keyFieldBox142.Location = new System.Drawing.Point(395, 179);
            this.keyFieldBox142.Metadata = null;
            this.keyFieldBox142.Name = "keyFieldBox142";
            this.keyFieldBox142.ParameterText = null;
            this.keyFieldBox142.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox142.TabIndex = 85;
            this.keyFieldBox142.Tag = "286";
            this.keyFieldBox142.ToolTipMetadata = null;
            // 
            // keyFieldBox143
            // 
            this.keyFieldBox143.AllowDrop = true;
            this.keyFieldBox143.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
            this.keyFieldBox143.ForGrid = false;
            this.keyFieldBox143.LabelText = "62";
            this.keyFieldBox143.LabelVisible = true;
            this.keyFieldBox143.Location = new System.Drawing.Point(346, 179);
            this.keyFieldBox143.Metadata = null;
            this.keyFieldBox143.Name = "keyFieldBox143";
            this.keyFieldBox143.ParameterText = null;
            this.keyFieldBox143.Size = new System.Drawing.Size(49, 35);
            this.keyFieldBox143.TabIndex = 75;
            this.keyFieldBox143.Tag = "276";
        }
    }
}
