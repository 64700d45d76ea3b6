/*
 * Sets the layout, tab order and tags of the key controls, and adds the DSS2 page's controls to
 * it.
 */
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using FENROREX.Configuring;

namespace Programmer.Screens2
{
	public partial class KeyPatternDSS_15Screen: KeyPatternTemplateScreen
	{
		/// <summary>
		/// Cells are 49 by 35 and touch edge to edge: columns step x by 49 (16, 65, 114) and rows
		/// step y by 35.
		/// </summary>
		private void	InitializeComponentPart2()
		{
			//
			// k155
			//
			this.k155.Tag = "155";
			this.k155.ToolTipMetadata = null;

			//
			// k145
			//
			this.k145.AllowDrop = true;
			this.k145.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k145.ForGrid = false;
			this.k145.LabelText = "62";
			this.k145.LabelVisible = true;
			this.k145.Location = new System.Drawing.Point(16, 288);
			this.k145.Metadata = null;
			this.k145.Name = "k145";
			this.k145.ParameterText = null;
			this.k145.Size = new System.Drawing.Size(49, 35);
			this.k145.TabIndex = 8;
			this.k145.Tag = "145";
			this.k145.ToolTipMetadata = null;

			//
			// k184
			//
			this.k184.AllowDrop = true;
			this.k184.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k184.ForGrid = false;
			this.k184.LabelText = "62";
			this.k184.LabelVisible = true;
			this.k184.Location = new System.Drawing.Point(212, 253);
			this.k184.Metadata = null;
			this.k184.Name = "k184";
			this.k184.ParameterText = null;
			this.k184.Size = new System.Drawing.Size(49, 35);
			this.k184.TabIndex = 47;
			this.k184.Tag = "184";
			this.k184.ToolTipMetadata = null;

			//
			// k174
			//
			this.k174.AllowDrop = true;
			this.k174.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k174.ForGrid = false;
			this.k174.LabelText = "62";
			this.k174.LabelVisible = true;
			this.k174.Location = new System.Drawing.Point(163, 253);
			this.k174.Metadata = null;
			this.k174.Name = "k174";
			this.k174.ParameterText = null;
			this.k174.Size = new System.Drawing.Size(49, 35);
			this.k174.TabIndex = 37;
			this.k174.Tag = "174";
			this.k174.ToolTipMetadata = null;

			//
			// k164
			//
			this.k164.AllowDrop = true;
			this.k164.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k164.ForGrid = false;
			this.k164.LabelText = "62";
			this.k164.LabelVisible = true;
			this.k164.Location = new System.Drawing.Point(114, 253);
			this.k164.Metadata = null;
			this.k164.Name = "k164";
			this.k164.ParameterText = null;
			this.k164.Size = new System.Drawing.Size(49, 35);
			this.k164.TabIndex = 27;
			this.k164.Tag = "164";
			this.k164.ToolTipMetadata = null;

			//
			// k154
			//
			this.k154.AllowDrop = true;
			this.k154.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k154.ForGrid = false;
			this.k154.LabelText = "62";
			this.k154.LabelVisible = true;
			this.k154.Location = new System.Drawing.Point(65, 253);
			this.k154.Metadata = null;
			this.k154.Name = "k154";
			this.k154.ParameterText = null;
			this.k154.Size = new System.Drawing.Size(49, 35);
			this.k154.TabIndex = 17;
			this.k154.Tag = "154";
			this.k154.ToolTipMetadata = null;

			//
			// k144
			//
			this.k144.AllowDrop = true;
			this.k144.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k144.ForGrid = false;
			this.k144.LabelText = "62";
			this.k144.LabelVisible = true;
			this.k144.Location = new System.Drawing.Point(16, 253);
			this.k144.Metadata = null;
			this.k144.Name = "k144";
			this.k144.ParameterText = null;
			this.k144.Size = new System.Drawing.Size(49, 35);
			this.k144.TabIndex = 7;
			this.k144.Tag = "144";
			this.k144.ToolTipMetadata = null;

			//
			// k183
			//
			this.k183.AllowDrop = true;
			this.k183.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k183.ForGrid = false;
			this.k183.LabelText = "62";
			this.k183.LabelVisible = true;
			this.k183.Location = new System.Drawing.Point(212, 218);
			this.k183.Metadata = null;
			this.k183.Name = "k183";
			this.k183.ParameterText = null;
			this.k183.Size = new System.Drawing.Size(49, 35);
			this.k183.TabIndex = 46;
			this.k183.Tag = "183";
			this.k183.ToolTipMetadata = null;

			//
			// k173
			//
			this.k173.AllowDrop = true;
			this.k173.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k173.ForGrid = false;
			this.k173.LabelText = "62";
			this.k173.LabelVisible = true;
			this.k173.Location = new System.Drawing.Point(163, 218);
			this.k173.Metadata = null;
			this.k173.Name = "k173";
			this.k173.ParameterText = null;
			this.k173.Size = new System.Drawing.Size(49, 35);
			this.k173.TabIndex = 36;
			this.k173.Tag = "173";
			this.k173.ToolTipMetadata = null;

			//
			// k163
			//
			this.k163.AllowDrop = true;
			this.k163.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k163.ForGrid = false;
			this.k163.LabelText = "62";
			this.k163.LabelVisible = true;
			this.k163.Location = new System.Drawing.Point(114, 218);
			this.k163.Metadata = null;
			this.k163.Name = "k163";
			this.k163.ParameterText = null;
			this.k163.Size = new System.Drawing.Size(49, 35);
			this.k163.TabIndex = 26;
			this.k163.Tag = "163";
			this.k163.ToolTipMetadata = null;

			//
			// k153
			//
			this.k153.AllowDrop = true;
			this.k153.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k153.ForGrid = false;
			this.k153.LabelText = "62";
			this.k153.LabelVisible = true;
			this.k153.Location = new System.Drawing.Point(65, 218);
			this.k153.Metadata = null;
			this.k153.Name = "k153";
			this.k153.ParameterText = null;
			this.k153.Size = new System.Drawing.Size(49, 35);
			this.k153.TabIndex = 16;
			this.k153.Tag = "153";
			this.k153.ToolTipMetadata = null;

			//
			// k143
			//
			this.k143.AllowDrop = true;
			this.k143.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k143.ForGrid = false;
			this.k143.LabelText = "62";
			this.k143.LabelVisible = true;
			this.k143.Location = new System.Drawing.Point(16, 218);
			this.k143.Metadata = null;
			this.k143.Name = "k143";
			this.k143.ParameterText = null;
			this.k143.Size = new System.Drawing.Size(49, 35);
			this.k143.TabIndex = 6;
			this.k143.Tag = "143";
			this.k143.ToolTipMetadata = null;

			//
			// k182
			//
			this.k182.AllowDrop = true;
			this.k182.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k182.ForGrid = false;
			this.k182.LabelText = "62";
			this.k182.LabelVisible = true;
			this.k182.Location = new System.Drawing.Point(212, 183);
			this.k182.Metadata = null;
			this.k182.Name = "k182";
			this.k182.ParameterText = null;
			this.k182.Size = new System.Drawing.Size(49, 35);
			this.k182.TabIndex = 45;
			this.k182.Tag = "182";
			this.k182.ToolTipMetadata = null;

			//
			// k172
			//
			this.k172.AllowDrop = true;
			this.k172.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k172.ForGrid = false;
			this.k172.LabelText = "62";
			this.k172.LabelVisible = true;
			this.k172.Location = new System.Drawing.Point(163, 183);
			this.k172.Metadata = null;
			this.k172.Name = "k172";
			this.k172.ParameterText = null;
			this.k172.Size = new System.Drawing.Size(49, 35);
			this.k172.TabIndex = 35;
			this.k172.Tag = "172";
			this.k172.ToolTipMetadata = null;

			//
			// k162
			//
			this.k162.AllowDrop = true;
			this.k162.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k162.ForGrid = false;
			this.k162.LabelText = "62";
			this.k162.LabelVisible = true;
			this.k162.Location = new System.Drawing.Point(114, 183);
			this.k162.Metadata = null;
			this.k162.Name = "k162";
			this.k162.ParameterText = null;
			this.k162.Size = new System.Drawing.Size(49, 35);
			this.k162.TabIndex = 25;
			this.k162.Tag = "162";
			this.k162.ToolTipMetadata = null;

			//
			// k152
			//
			this.k152.AllowDrop = true;
			this.k152.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k152.ForGrid = false;
			this.k152.LabelText = "62";
			this.k152.LabelVisible = true;
			this.k152.Location = new System.Drawing.Point(65, 183);
			this.k152.Metadata = null;
			this.k152.Name = "k152";
			this.k152.ParameterText = null;
			this.k152.Size = new System.Drawing.Size(49, 35);
			this.k152.TabIndex = 15;
			this.k152.Tag = "152";
			this.k152.ToolTipMetadata = null;

			//
			// k142
			//
			this.k142.AllowDrop = true;
			this.k142.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k142.ForGrid = false;
			this.k142.LabelText = "62";
			this.k142.LabelVisible = true;
			this.k142.Location = new System.Drawing.Point(16, 183);
			this.k142.Metadata = null;
			this.k142.Name = "k142";
			this.k142.ParameterText = null;
			this.k142.Size = new System.Drawing.Size(49, 35);
			this.k142.TabIndex = 5;
			this.k142.Tag = "142";
			this.k142.ToolTipMetadata = null;

			//
			// k181
			//
			this.k181.AllowDrop = true;
			this.k181.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k181.ForGrid = false;
			this.k181.LabelText = "62";
			this.k181.LabelVisible = true;
			this.k181.Location = new System.Drawing.Point(212, 148);
			this.k181.Metadata = null;
			this.k181.Name = "k181";
			this.k181.ParameterText = null;
			this.k181.Size = new System.Drawing.Size(49, 35);
			this.k181.TabIndex = 44;
			this.k181.Tag = "181";
			this.k181.ToolTipMetadata = null;

			//
			// k171
			//
			this.k171.AllowDrop = true;
			this.k171.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k171.ForGrid = false;
			this.k171.LabelText = "62";
			this.k171.LabelVisible = true;
			this.k171.Location = new System.Drawing.Point(163, 148);
			this.k171.Metadata = null;
			this.k171.Name = "k171";
			this.k171.ParameterText = null;
			this.k171.Size = new System.Drawing.Size(49, 35);
			this.k171.TabIndex = 34;
			this.k171.Tag = "171";
			this.k171.ToolTipMetadata = null;

			//
			// k161
			//
			this.k161.AllowDrop = true;
			this.k161.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k161.ForGrid = false;
			this.k161.LabelText = "62";
			this.k161.LabelVisible = true;
			this.k161.Location = new System.Drawing.Point(114, 148);
			this.k161.Metadata = null;
			this.k161.Name = "k161";
			this.k161.ParameterText = null;
			this.k161.Size = new System.Drawing.Size(49, 35);
			this.k161.TabIndex = 24;
			this.k161.Tag = "161";
			this.k161.ToolTipMetadata = null;

			//
			// k151
			//
			this.k151.AllowDrop = true;
			this.k151.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k151.ForGrid = false;
			this.k151.LabelText = "62";
			this.k151.LabelVisible = true;
			this.k151.Location = new System.Drawing.Point(65, 148);
			this.k151.Metadata = null;
			this.k151.Name = "k151";
			this.k151.ParameterText = null;
			this.k151.Size = new System.Drawing.Size(49, 35);
			this.k151.TabIndex = 14;
			this.k151.Tag = "151";
			this.k151.ToolTipMetadata = null;

			//
			// k141
			//
			this.k141.AllowDrop = true;
			this.k141.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k141.ForGrid = false;
			this.k141.LabelText = "62";
			this.k141.LabelVisible = true;
			this.k141.Location = new System.Drawing.Point(16, 148);
			this.k141.Metadata = null;
			this.k141.Name = "k141";
			this.k141.ParameterText = null;
			this.k141.Size = new System.Drawing.Size(49, 35);
			this.k141.TabIndex = 4;
			this.k141.Tag = "141";
			this.k141.ToolTipMetadata = null;

			//
			// k180
			//
			this.k180.AllowDrop = true;
			this.k180.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k180.ForGrid = false;
			this.k180.LabelText = "62";
			this.k180.LabelVisible = true;
			this.k180.Location = new System.Drawing.Point(212, 113);
			this.k180.Metadata = null;
			this.k180.Name = "k180";
			this.k180.ParameterText = null;
			this.k180.Size = new System.Drawing.Size(49, 35);
			this.k180.TabIndex = 43;
			this.k180.Tag = "180";
			this.k180.ToolTipMetadata = null;

			//
			// k170
			//
			this.k170.AllowDrop = true;
			this.k170.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k170.ForGrid = false;
			this.k170.LabelText = "62";
			this.k170.LabelVisible = true;
			this.k170.Location = new System.Drawing.Point(163, 113);
			this.k170.Metadata = null;
			this.k170.Name = "k170";
			this.k170.ParameterText = null;
			this.k170.Size = new System.Drawing.Size(49, 35);
			this.k170.TabIndex = 33;
			this.k170.Tag = "170";
			this.k170.ToolTipMetadata = null;

			//
			// k160
			//
			this.k160.AllowDrop = true;
			this.k160.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k160.ForGrid = false;
			this.k160.LabelText = "62";
			this.k160.LabelVisible = true;
			this.k160.Location = new System.Drawing.Point(114, 113);
			this.k160.Metadata = null;
			this.k160.Name = "k160";
			this.k160.ParameterText = null;
			this.k160.Size = new System.Drawing.Size(49, 35);
			this.k160.TabIndex = 23;
			this.k160.Tag = "160";
			this.k160.ToolTipMetadata = null;

			//
			// k150
			//
			this.k150.AllowDrop = true;
			this.k150.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k150.ForGrid = false;
			this.k150.LabelText = "62";
			this.k150.LabelVisible = true;
			this.k150.Location = new System.Drawing.Point(65, 113);
			this.k150.Metadata = null;
			this.k150.Name = "k150";
			this.k150.ParameterText = null;
			this.k150.Size = new System.Drawing.Size(49, 35);
			this.k150.TabIndex = 13;
			this.k150.Tag = "150";
			this.k150.ToolTipMetadata = null;

			//
			// k140
			//
			this.k140.AllowDrop = true;
			this.k140.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k140.ForGrid = false;
			this.k140.LabelText = "62";
			this.k140.LabelVisible = true;
			this.k140.Location = new System.Drawing.Point(16, 113);
			this.k140.Metadata = null;
			this.k140.Name = "k140";
			this.k140.ParameterText = null;
			this.k140.Size = new System.Drawing.Size(49, 35);
			this.k140.TabIndex = 3;
			this.k140.Tag = "140";
			this.k140.ToolTipMetadata = null;

			//
			// k179
			//
			this.k179.AllowDrop = true;
			this.k179.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k179.ForGrid = false;
			this.k179.LabelText = "62";
			this.k179.LabelVisible = true;
			this.k179.Location = new System.Drawing.Point(212, 78);
			this.k179.Metadata = null;
			this.k179.Name = "k179";
			this.k179.ParameterText = null;
			this.k179.Size = new System.Drawing.Size(49, 35);
			this.k179.TabIndex = 42;
			this.k179.Tag = "179";
			this.k179.ToolTipMetadata = null;

			//
			// k169
			//
			this.k169.AllowDrop = true;
			this.k169.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k169.ForGrid = false;
			this.k169.LabelText = "62";
			this.k169.LabelVisible = true;
			this.k169.Location = new System.Drawing.Point(163, 78);
			this.k169.Metadata = null;
			this.k169.Name = "k169";
			this.k169.ParameterText = null;
			this.k169.Size = new System.Drawing.Size(49, 35);
			this.k169.TabIndex = 32;
			this.k169.Tag = "169";
			this.k169.ToolTipMetadata = null;

			//
			// k159
			//
			this.k159.AllowDrop = true;
			this.k159.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k159.ForGrid = false;
			this.k159.LabelText = "62";
			this.k159.LabelVisible = true;
			this.k159.Location = new System.Drawing.Point(114, 78);
			this.k159.Metadata = null;
			this.k159.Name = "k159";
			this.k159.ParameterText = null;
			this.k159.Size = new System.Drawing.Size(49, 35);
			this.k159.TabIndex = 22;
			this.k159.Tag = "159";
			this.k159.ToolTipMetadata = null;

			//
			// k149
			//
			this.k149.AllowDrop = true;
			this.k149.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k149.ForGrid = false;
			this.k149.LabelText = "62";
			this.k149.LabelVisible = true;
			this.k149.Location = new System.Drawing.Point(65, 78);
			this.k149.Metadata = null;
			this.k149.Name = "k149";
			this.k149.ParameterText = null;
			this.k149.Size = new System.Drawing.Size(49, 35);
			this.k149.TabIndex = 12;
			this.k149.Tag = "149";
			this.k149.ToolTipMetadata = null;

			//
			// k139
			//
			this.k139.AllowDrop = true;
			this.k139.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k139.ForGrid = false;
			this.k139.LabelText = "62";
			this.k139.LabelVisible = true;
			this.k139.Location = new System.Drawing.Point(16, 78);
			this.k139.Metadata = null;
			this.k139.Name = "k139";
			this.k139.ParameterText = null;
			this.k139.Size = new System.Drawing.Size(49, 35);
			this.k139.TabIndex = 2;
			this.k139.Tag = "139";
			this.k139.ToolTipMetadata = null;

			//
			// k178
			//
			this.k178.AllowDrop = true;
			this.k178.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k178.ForGrid = false;
			this.k178.LabelText = "62";
			this.k178.LabelVisible = true;
			this.k178.Location = new System.Drawing.Point(212, 43);
			this.k178.Metadata = null;
			this.k178.Name = "k178";
			this.k178.ParameterText = null;
			this.k178.Size = new System.Drawing.Size(49, 35);
			this.k178.TabIndex = 41;
			this.k178.Tag = "178";
			this.k178.ToolTipMetadata = null;

			//
			// k168
			//
			this.k168.AllowDrop = true;
			this.k168.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k168.ForGrid = false;
			this.k168.LabelText = "62";
			this.k168.LabelVisible = true;
			this.k168.Location = new System.Drawing.Point(163, 43);
			this.k168.Metadata = null;
			this.k168.Name = "k168";
			this.k168.ParameterText = null;
			this.k168.Size = new System.Drawing.Size(49, 35);
			this.k168.TabIndex = 31;
			this.k168.Tag = "168";
			this.k168.ToolTipMetadata = null;

			//
			// k158
			//
			this.k158.AllowDrop = true;
			this.k158.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k158.ForGrid = false;
			this.k158.LabelText = "62";
			this.k158.LabelVisible = true;
			this.k158.Location = new System.Drawing.Point(114, 43);
			this.k158.Metadata = null;
			this.k158.Name = "k158";
			this.k158.ParameterText = null;
			this.k158.Size = new System.Drawing.Size(49, 35);
			this.k158.TabIndex = 21;
			this.k158.Tag = "158";
			this.k158.ToolTipMetadata = null;

			//
			// k148
			//
			this.k148.AllowDrop = true;
			this.k148.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k148.ForGrid = false;
			this.k148.LabelText = "62";
			this.k148.LabelVisible = true;
			this.k148.Location = new System.Drawing.Point(65, 43);
			this.k148.Metadata = null;
			this.k148.Name = "k148";
			this.k148.ParameterText = null;
			this.k148.Size = new System.Drawing.Size(49, 35);
			this.k148.TabIndex = 11;
			this.k148.Tag = "148";
			this.k148.ToolTipMetadata = null;

			//
			// k138
			//
			this.k138.AllowDrop = true;
			this.k138.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k138.ForGrid = false;
			this.k138.LabelText = "62";
			this.k138.LabelVisible = true;
			this.k138.Location = new System.Drawing.Point(16, 43);
			this.k138.Metadata = null;
			this.k138.Name = "k138";
			this.k138.ParameterText = null;
			this.k138.Size = new System.Drawing.Size(49, 35);
			this.k138.TabIndex = 1;
			this.k138.Tag = "138";
			this.k138.ToolTipMetadata = null;

			//
			// k177
			//
			this.k177.AllowDrop = true;
			this.k177.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k177.ForGrid = false;
			this.k177.LabelText = "62";
			this.k177.LabelVisible = true;
			this.k177.Location = new System.Drawing.Point(212, 8);
			this.k177.Metadata = null;
			this.k177.Name = "k177";
			this.k177.ParameterText = null;
			this.k177.Size = new System.Drawing.Size(49, 35);
			this.k177.TabIndex = 40;
			this.k177.Tag = "177";
			this.k177.ToolTipMetadata = null;

			//
			// k167
			//
			this.k167.AllowDrop = true;
			this.k167.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k167.ForGrid = false;
			this.k167.LabelText = "62";
			this.k167.LabelVisible = true;
			this.k167.Location = new System.Drawing.Point(163, 8);
			this.k167.Metadata = null;
			this.k167.Name = "k167";
			this.k167.ParameterText = null;
			this.k167.Size = new System.Drawing.Size(49, 35);
			this.k167.TabIndex = 30;
			this.k167.Tag = "167";
			this.k167.ToolTipMetadata = null;

			//
			// k157
			//
			this.k157.AllowDrop = true;
			this.k157.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k157.ForGrid = false;
			this.k157.LabelText = "62";
			this.k157.LabelVisible = true;
			this.k157.Location = new System.Drawing.Point(114, 8);
			this.k157.Metadata = null;
			this.k157.Name = "k157";
			this.k157.ParameterText = null;
			this.k157.Size = new System.Drawing.Size(49, 35);
			this.k157.TabIndex = 20;
			this.k157.Tag = "157";
			this.k157.ToolTipMetadata = null;

			//
			// k147
			//
			this.k147.AllowDrop = true;
			this.k147.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k147.ForGrid = false;
			this.k147.LabelText = "62";
			this.k147.LabelVisible = true;
			this.k147.Location = new System.Drawing.Point(65, 8);
			this.k147.Metadata = null;
			this.k147.Name = "k147";
			this.k147.ParameterText = null;
			this.k147.Size = new System.Drawing.Size(49, 35);
			this.k147.TabIndex = 10;
			this.k147.Tag = "147";
			this.k147.ToolTipMetadata = null;

			//
			// k137
			//
			this.k137.AllowDrop = true;
			this.k137.BackColor = System.Drawing.SystemColors.Control;
			this.k137.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k137.ForeColor = System.Drawing.SystemColors.ControlText;
			this.k137.ForGrid = false;
			this.k137.LabelText = "62";
			this.k137.LabelVisible = true;
			this.k137.Location = new System.Drawing.Point(16, 8);
			this.k137.Metadata = null;
			this.k137.Name = "k137";
			this.k137.ParameterText = null;
			this.k137.Size = new System.Drawing.Size(49, 35);
			this.k137.TabIndex = 0;
			this.k137.Tag = "137";
			this.k137.ToolTipMetadata = null;

			//
			// tabDSS2
			//
			this.tabDSS2.Controls.Add(this.k236);
			this.tabDSS2.Controls.Add(this.k226);
			this.tabDSS2.Controls.Add(this.k216);
			this.tabDSS2.Controls.Add(this.k206);
			this.tabDSS2.Controls.Add(this.k196);
			this.tabDSS2.Controls.Add(this.k235);
			this.tabDSS2.Controls.Add(this.k225);
			this.tabDSS2.Controls.Add(this.k215);
			this.tabDSS2.Controls.Add(this.k205);
			this.tabDSS2.Controls.Add(this.k195);
			this.tabDSS2.Controls.Add(this.k234);
			this.tabDSS2.Controls.Add(this.k224);
			this.tabDSS2.Controls.Add(this.k214);
			this.tabDSS2.Controls.Add(this.k204);
			this.tabDSS2.Controls.Add(this.k194);
			this.tabDSS2.Controls.Add(this.k233);
			this.tabDSS2.Controls.Add(this.k223);
			this.tabDSS2.Controls.Add(this.k213);
			this.tabDSS2.Controls.Add(this.k203);
			this.tabDSS2.Controls.Add(this.k193);
			this.tabDSS2.Controls.Add(this.k232);
			this.tabDSS2.Controls.Add(this.k222);
			this.tabDSS2.Controls.Add(this.k212);
			this.tabDSS2.Controls.Add(this.k202);
			this.tabDSS2.Controls.Add(this.k192);
			this.tabDSS2.Controls.Add(this.k231);
			this.tabDSS2.Controls.Add(this.k221);
			this.tabDSS2.Controls.Add(this.k211);
			this.tabDSS2.Controls.Add(this.k201);
			this.tabDSS2.Controls.Add(this.k191);
			this.tabDSS2.Controls.Add(this.k230);
			this.tabDSS2.Controls.Add(this.k220);
			this.tabDSS2.Controls.Add(this.k210);
			this.tabDSS2.Controls.Add(this.k200);
			this.tabDSS2.Controls.Add(this.k190);
			this.tabDSS2.Controls.Add(this.k229);
			this.tabDSS2.Controls.Add(this.k219);
			this.tabDSS2.Controls.Add(this.k209);
			this.tabDSS2.Controls.Add(this.k199);
			this.tabDSS2.Controls.Add(this.k189);
			this.tabDSS2.Controls.Add(this.k228);
			this.tabDSS2.Controls.Add(this.k218);
			this.tabDSS2.Controls.Add(this.k208);
			this.tabDSS2.Controls.Add(this.k198);
			this.tabDSS2.Controls.Add(this.k188);
			this.tabDSS2.Controls.Add(this.k227);
			this.tabDSS2.Controls.Add(this.k217);
			this.tabDSS2.Controls.Add(this.k207);
			this.tabDSS2.Controls.Add(this.k197);
			this.tabDSS2.Controls.Add(this.k187);
			this.tabDSS2.Location = new System.Drawing.Point(4, 22);
			this.tabDSS2.Name = "tabDSS2";
			this.tabDSS2.Size = new System.Drawing.Size(424, 358);
			this.tabDSS2.TabIndex = 2;
			this.tabDSS2.Text = "DSS2";

			//
			// k236
			//
			this.k236.AllowDrop = true;
			this.k236.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k236.ForGrid = false;
			this.k236.LabelText = "62";
			this.k236.LabelVisible = true;
			this.k236.Location = new System.Drawing.Point(206, 318);
			this.k236.Metadata = null;
			this.k236.Name = "k236";
			this.k236.ParameterText = null;
			this.k236.Size = new System.Drawing.Size(49, 35);
			this.k236.TabIndex = 49;
			this.k236.Tag = "236";
			this.k236.ToolTipMetadata = null;

			//
			// k226
			//
			this.k226.AllowDrop = true;
			this.k226.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k226.ForGrid = false;
			this.k226.LabelText = "62";
			this.k226.LabelVisible = true;
			this.k226.Location = new System.Drawing.Point(157, 318);
			this.k226.Metadata = null;
			this.k226.Name = "k226";
			this.k226.ParameterText = null;
			this.k226.Size = new System.Drawing.Size(49, 35);
			this.k226.TabIndex = 39;
			this.k226.Tag = "226";
			this.k226.ToolTipMetadata = null;

			//
			// k216
			//
			this.k216.AllowDrop = true;
			this.k216.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k216.ForGrid = false;
			this.k216.LabelText = "62";
			this.k216.LabelVisible = true;
			this.k216.Location = new System.Drawing.Point(108, 318);
			this.k216.Metadata = null;
			this.k216.Name = "k216";
			this.k216.ParameterText = null;
			this.k216.Size = new System.Drawing.Size(49, 35);
			this.k216.TabIndex = 29;
			this.k216.Tag = "216";
			this.k216.ToolTipMetadata = null;

			//
			// k206
			//
			this.k206.AllowDrop = true;
			this.k206.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k206.ForGrid = false;
			this.k206.LabelText = "62";
			this.k206.LabelVisible = true;
			this.k206.Location = new System.Drawing.Point(59, 318);
			this.k206.Metadata = null;
			this.k206.Name = "k206";
			this.k206.ParameterText = null;
			this.k206.Size = new System.Drawing.Size(49, 35);
			this.k206.TabIndex = 19;
			this.k206.Tag = "206";
			this.k206.ToolTipMetadata = null;

			//
			// k196
			//
			this.k196.AllowDrop = true;
			this.k196.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k196.ForGrid = false;
			this.k196.LabelText = "62";
			this.k196.LabelVisible = true;
			this.k196.Location = new System.Drawing.Point(10, 318);
			this.k196.Metadata = null;
			this.k196.Name = "k196";
			this.k196.ParameterText = null;
			this.k196.Size = new System.Drawing.Size(49, 35);
			this.k196.TabIndex = 9;
			this.k196.Tag = "196";
			this.k196.ToolTipMetadata = null;

			//
			// k235
			//
			this.k235.AllowDrop = true;
			this.k235.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k235.ForGrid = false;
			this.k235.LabelText = "62";
			this.k235.LabelVisible = true;
			this.k235.Location = new System.Drawing.Point(206, 283);
			this.k235.Metadata = null;
			this.k235.Name = "k235";
			this.k235.ParameterText = null;
			this.k235.Size = new System.Drawing.Size(49, 35);
			this.k235.TabIndex = 48;
			this.k235.Tag = "235";
			this.k235.ToolTipMetadata = null;

			//
			// k225
			//
			this.k225.AllowDrop = true;
			this.k225.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k225.ForGrid = false;
			this.k225.LabelText = "62";
			this.k225.LabelVisible = true;
			this.k225.Location = new System.Drawing.Point(157, 283);
			this.k225.Metadata = null;
			this.k225.Name = "k225";
			this.k225.ParameterText = null;
			this.k225.Size = new System.Drawing.Size(49, 35);
			this.k225.TabIndex = 38;
			this.k225.Tag = "225";
			this.k225.ToolTipMetadata = null;

			//
			// k215
			//
			this.k215.AllowDrop = true;
			this.k215.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k215.ForGrid = false;
			this.k215.LabelText = "62";
			this.k215.LabelVisible = true;
			this.k215.Location = new System.Drawing.Point(108, 283);
			this.k215.Metadata = null;
			this.k215.Name = "k215";
			this.k215.ParameterText = null;
			this.k215.Size = new System.Drawing.Size(49, 35);
			this.k215.TabIndex = 28;
			this.k215.Tag = "215";
			this.k215.ToolTipMetadata = null;

			//
			// k205
			//
			this.k205.AllowDrop = true;
			this.k205.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k205.ForGrid = false;
			this.k205.LabelText = "62";
			this.k205.LabelVisible = true;
			this.k205.Location = new System.Drawing.Point(59, 283);
			this.k205.Metadata = null;
			this.k205.Name = "k205";
			this.k205.ParameterText = null;
			this.k205.Size = new System.Drawing.Size(49, 35);
			this.k205.TabIndex = 18;
			this.k205.Tag = "205";
			this.k205.ToolTipMetadata = null;

			//
			// k195
			//
			this.k195.AllowDrop = true;
			this.k195.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k195.ForGrid = false;
			this.k195.LabelText = "62";
			this.k195.LabelVisible = true;
			this.k195.Location = new System.Drawing.Point(10, 283);
			this.k195.Metadata = null;
			this.k195.Name = "k195";
			this.k195.ParameterText = null;
			this.k195.Size = new System.Drawing.Size(49, 35);
			this.k195.TabIndex = 8;
			this.k195.Tag = "195";
			this.k195.ToolTipMetadata = null;

			//
			// k234
			//
			this.k234.AllowDrop = true;
			this.k234.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k234.ForGrid = false;
			this.k234.LabelText = "62";
			this.k234.LabelVisible = true;
			this.k234.Location = new System.Drawing.Point(206, 248);
			this.k234.Metadata = null;
			this.k234.Name = "k234";
			this.k234.ParameterText = null;
			this.k234.Size = new System.Drawing.Size(49, 35);
			this.k234.TabIndex = 47;
			this.k234.Tag = "234";
			this.k234.ToolTipMetadata = null;

			//
			// k224
			//
			this.k224.AllowDrop = true;
			this.k224.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k224.ForGrid = false;
			this.k224.LabelText = "62";
			this.k224.LabelVisible = true;
			this.k224.Location = new System.Drawing.Point(157, 248);
			this.k224.Metadata = null;
			this.k224.Name = "k224";
			this.k224.ParameterText = null;
			this.k224.Size = new System.Drawing.Size(49, 35);
			this.k224.TabIndex = 37;
			this.k224.Tag = "224";
			this.k224.ToolTipMetadata = null;

			//
			// k214
			//
			this.k214.AllowDrop = true;
			this.k214.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k214.ForGrid = false;
			this.k214.LabelText = "62";
			this.k214.LabelVisible = true;
			this.k214.Location = new System.Drawing.Point(108, 248);
			this.k214.Metadata = null;
			this.k214.Name = "k214";
			this.k214.ParameterText = null;
			this.k214.Size = new System.Drawing.Size(49, 35);
			this.k214.TabIndex = 27;
			this.k214.Tag = "214";
			this.k214.ToolTipMetadata = null;

			//
			// k204
			//
			this.k204.AllowDrop = true;
			this.k204.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k204.ForGrid = false;
			this.k204.LabelText = "62";
		}
	}
}
