/*
 * Lays out a fixed 24-key panel of KeyFieldBox controls on a KeyPatternTemplateScreen. All boxes
 * share one size, colour and label text, and differ only in Location, TabIndex and Tag, which are
 * set once in the constructor.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	/// <summary>
	/// Keys 19 to 30 fill the left column at x 16 and keys 31 to 42 the right at x 72. Key n sits
	/// at y = 8 + 35 × ((n − 19) mod 12), so key 30 is at 393.
	/// </summary>
	public class KeyPattern24_DSSScreen : KeyPatternTemplateScreen
	{
		private Container components = null;
		private KeyFieldBox k42;
		private KeyFieldBox k41;
		private KeyFieldBox k40;
		private KeyFieldBox k39;
		private KeyFieldBox k38;
		private KeyFieldBox k37;
		private KeyFieldBox k36;
		private KeyFieldBox k35;
		private KeyFieldBox k34;
		private KeyFieldBox k260;
		private KeyFieldBox k33;
		private KeyFieldBox k250;
		private KeyFieldBox k32;
		private KeyFieldBox k24;
		private KeyFieldBox k31;
		private KeyFieldBox k23;
		private KeyFieldBox k30;
		private KeyFieldBox k22;
		private KeyFieldBox k29;
		private KeyFieldBox k21;
		private KeyFieldBox k280;
		private KeyFieldBox k20;
		private KeyFieldBox k270;
		private KeyFieldBox k19;

		public KeyPattern24_DSSScreen()
		{
			// Builds every box between SuspendLayout and ResumeLayout(false), so layout is not
			// redone after each of the 24 settings blocks.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// The null guard matters because components starts as null.
			if( disposing && components != null ) 
			{
				components.Dispose();
			}
			// Runs on every path, whether or not components was disposed, so the base class still
			// releases its own resources.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Key numbers come from Tag, not from field names: k250 to k280 carry 25 to 28. TabIndex
		/// is the tag minus 19, so tabbing runs down the left column first.
		/// </summary>
		private void InitializeComponent()
		{
			this.k42 = new Programmer.Controls.KeyFieldBox();
			this.k41 = new Programmer.Controls.KeyFieldBox();
			this.k40 = new Programmer.Controls.KeyFieldBox();
			this.k39 = new Programmer.Controls.KeyFieldBox();
			this.k38 = new Programmer.Controls.KeyFieldBox();
			this.k37 = new Programmer.Controls.KeyFieldBox();
			this.k36 = new Programmer.Controls.KeyFieldBox();
			this.k35 = new Programmer.Controls.KeyFieldBox();
			this.k34 = new Programmer.Controls.KeyFieldBox();
			this.k260 = new Programmer.Controls.KeyFieldBox();
			this.k33 = new Programmer.Controls.KeyFieldBox();
			this.k250 = new Programmer.Controls.KeyFieldBox();
			this.k32 = new Programmer.Controls.KeyFieldBox();
			this.k24 = new Programmer.Controls.KeyFieldBox();
			this.k31 = new Programmer.Controls.KeyFieldBox();
			this.k23 = new Programmer.Controls.KeyFieldBox();
			this.k30 = new Programmer.Controls.KeyFieldBox();
			this.k22 = new Programmer.Controls.KeyFieldBox();
			this.k29 = new Programmer.Controls.KeyFieldBox();
			this.k21 = new Programmer.Controls.KeyFieldBox();
			this.k280 = new Programmer.Controls.KeyFieldBox();
			this.k20 = new Programmer.Controls.KeyFieldBox();
			this.k270 = new Programmer.Controls.KeyFieldBox();
			this.k19 = new Programmer.Controls.KeyFieldBox();
			this.SuspendLayout();
			// 
			// k42
			// 
			this.k42.AllowDrop = true;
			this.k42.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k42.BoxEnabled = true;
			this.k42.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k42.LabelEnabled = true;
			this.k42.LabelText = "62";
			this.k42.LabelVisible = true;
			this.k42.LabelWidth = 120;
			this.k42.Location = new System.Drawing.Point(72, 393);
			this.k42.Name = "k42";
			this.k42.ParameterText = null;
			this.k42.Size = new System.Drawing.Size(49, 35);
			this.k42.TabIndex = 23;
			this.k42.Tag = "42";
			// 
			// k41
			// 
			this.k41.AllowDrop = true;
			this.k41.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k41.BoxEnabled = true;
			this.k41.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k41.LabelEnabled = true;
			this.k41.LabelText = "62";
			this.k41.LabelVisible = true;
			this.k41.LabelWidth = 120;
			this.k41.Location = new System.Drawing.Point(72, 358);
			this.k41.Name = "k41";
			this.k41.ParameterText = null;
			this.k41.Size = new System.Drawing.Size(49, 35);
			this.k41.TabIndex = 22;
			this.k41.Tag = "41";
			// 
			// k40
			// 
			this.k40.AllowDrop = true;
			this.k40.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k40.BoxEnabled = true;
			this.k40.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k40.LabelEnabled = true;
			this.k40.LabelText = "62";
			this.k40.LabelVisible = true;
			this.k40.LabelWidth = 120;
			this.k40.Location = new System.Drawing.Point(72, 323);
			this.k40.Name = "k40";
			this.k40.ParameterText = null;
			this.k40.Size = new System.Drawing.Size(49, 35);
			this.k40.TabIndex = 21;
			this.k40.Tag = "40";
			// 
			// k39
			// 
			this.k39.AllowDrop = true;
			this.k39.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k39.BoxEnabled = true;
			this.k39.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k39.LabelEnabled = true;
			this.k39.LabelText = "62";
			this.k39.LabelVisible = true;
			this.k39.LabelWidth = 120;
			this.k39.Location = new System.Drawing.Point(72, 288);
			this.k39.Name = "k39";
			this.k39.ParameterText = null;
			this.k39.Size = new System.Drawing.Size(49, 35);
			this.k39.TabIndex = 20;
			this.k39.Tag = "39";
			// 
			// k38
			// 
			this.k38.AllowDrop = true;
			this.k38.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k38.BoxEnabled = true;
			this.k38.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k38.LabelEnabled = true;
			this.k38.LabelText = "62";
			this.k38.LabelVisible = true;
			this.k38.LabelWidth = 120;
			this.k38.Location = new System.Drawing.Point(72, 253);
			this.k38.Name = "k38";
			this.k38.ParameterText = null;
			this.k38.Size = new System.Drawing.Size(49, 35);
			this.k38.TabIndex = 19;
			this.k38.Tag = "38";
			// 
			// k37
			// 
			this.k37.AllowDrop = true;
			this.k37.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k37.BoxEnabled = true;
			this.k37.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k37.LabelEnabled = true;
			this.k37.LabelText = "62";
			this.k37.LabelVisible = true;
			this.k37.LabelWidth = 120;
			this.k37.Location = new System.Drawing.Point(72, 218);
			this.k37.Name = "k37";
			this.k37.ParameterText = null;
			this.k37.Size = new System.Drawing.Size(49, 35);
			this.k37.TabIndex = 18;
			this.k37.Tag = "37";
			// 
			// k36
			// 
			this.k36.AllowDrop = true;
			this.k36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k36.BoxEnabled = true;
			this.k36.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k36.LabelEnabled = true;
			this.k36.LabelText = "62";
			this.k36.LabelVisible = true;
			this.k36.LabelWidth = 120;
			this.k36.Location = new System.Drawing.Point(72, 183);
			this.k36.Name = "k36";
			this.k36.ParameterText = null;
			this.k36.Size = new System.Drawing.Size(49, 35);
			this.k36.TabIndex = 17;
			this.k36.Tag = "36";
			// 
			// k35
			// 
			this.k35.AllowDrop = true;
			this.k35.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k35.BoxEnabled = true;
			this.k35.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k35.LabelEnabled = true;
			this.k35.LabelText = "62";
			this.k35.LabelVisible = true;
			this.k35.LabelWidth = 120;
			this.k35.Location = new System.Drawing.Point(72, 148);
			this.k35.Name = "k35";
			this.k35.ParameterText = null;
			this.k35.Size = new System.Drawing.Size(49, 35);
			this.k35.TabIndex = 16;
			this.k35.Tag = "35";
			// 
			// k34
			// 
			this.k34.AllowDrop = true;
			this.k34.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k34.BoxEnabled = true;
			this.k34.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k34.LabelEnabled = true;
			this.k34.LabelText = "62";
			this.k34.LabelVisible = true;
			this.k34.LabelWidth = 120;
			this.k34.Location = new System.Drawing.Point(72, 113);
			this.k34.Name = "k34";
			this.k34.ParameterText = null;
			this.k34.Size = new System.Drawing.Size(49, 35);
			this.k34.TabIndex = 15;
			this.k34.Tag = "34";
			// 
			// k260
			// 
			this.k260.AllowDrop = true;
			this.k260.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k260.BoxEnabled = true;
			this.k260.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k260.LabelEnabled = true;
			this.k260.LabelText = "62";
			this.k260.LabelVisible = true;
			this.k260.LabelWidth = 120;
			this.k260.Location = new System.Drawing.Point(16, 253);
			this.k260.Name = "k260";
			this.k260.ParameterText = null;
			this.k260.Size = new System.Drawing.Size(49, 35);
			this.k260.TabIndex = 7;
			this.k260.Tag = "26";
			// 
			// k33
			// 
			this.k33.AllowDrop = true;
			this.k33.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k33.BoxEnabled = true;
			this.k33.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k33.LabelEnabled = true;
			this.k33.LabelText = "62";
			this.k33.LabelVisible = true;
			this.k33.LabelWidth = 120;
			this.k33.Location = new System.Drawing.Point(72, 78);
			this.k33.Name = "k33";
			this.k33.ParameterText = null;
			this.k33.Size = new System.Drawing.Size(49, 35);
			this.k33.TabIndex = 14;
			this.k33.Tag = "33";
			// 
			// k250
			// 
			this.k250.AllowDrop = true;
			this.k250.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k250.BoxEnabled = true;
			this.k250.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k250.LabelEnabled = true;
			this.k250.LabelText = "62";
			this.k250.LabelVisible = true;
			this.k250.LabelWidth = 120;
			this.k250.Location = new System.Drawing.Point(16, 218);
			this.k250.Name = "k250";
			this.k250.ParameterText = null;
			this.k250.Size = new System.Drawing.Size(49, 35);
			this.k250.TabIndex = 6;
			this.k250.Tag = "25";
			// 
			// k32
			// 
			this.k32.AllowDrop = true;
			this.k32.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k32.BoxEnabled = true;
			this.k32.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k32.LabelEnabled = true;
			this.k32.LabelText = "62";
			this.k32.LabelVisible = true;
			this.k32.LabelWidth = 120;
			this.k32.Location = new System.Drawing.Point(72, 43);
			this.k32.Name = "k32";
			this.k32.ParameterText = null;
			this.k32.Size = new System.Drawing.Size(49, 35);
			this.k32.TabIndex = 13;
			this.k32.Tag = "32";
			// 
			// k24
			// 
			this.k24.AllowDrop = true;
			this.k24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k24.BoxEnabled = true;
			this.k24.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k24.LabelEnabled = true;
			this.k24.LabelText = "62";
			this.k24.LabelVisible = true;
			this.k24.LabelWidth = 120;
			this.k24.Location = new System.Drawing.Point(16, 183);
			this.k24.Name = "k24";
			this.k24.ParameterText = null;
			this.k24.Size = new System.Drawing.Size(49, 35);
			this.k24.TabIndex = 5;
			this.k24.Tag = "24";
			// 
			// k31
			// 
			this.k31.AllowDrop = true;
			this.k31.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k31.BoxEnabled = true;
			this.k31.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k31.LabelEnabled = true;
			this.k31.LabelText = "62";
			this.k31.LabelVisible = true;
			this.k31.LabelWidth = 120;
			this.k31.Location = new System.Drawing.Point(72, 8);
			this.k31.Name = "k31";
			this.k31.ParameterText = null;
			this.k31.Size = new System.Drawing.Size(49, 35);
			this.k31.TabIndex = 12;
			this.k31.Tag = "31";
			// 
			// k23
			// 
			this.k23.AllowDrop = true;
			this.k23.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k23.BoxEnabled = true;
			this.k23.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k23.LabelEnabled = true;
			this.k23.LabelText = "62";
			this.k23.LabelVisible = true;
			this.k23.LabelWidth = 120;
			this.k23.Location = new System.Drawing.Point(16, 148);
			this.k23.Name = "k23";
			this.k23.ParameterText = null;
			this.k23.Size = new System.Drawing.Size(49, 35);
			this.k23.TabIndex = 4;
			this.k23.Tag = "23";
			// 
			// k30
			// 
			this.k30.AllowDrop = true;
			this.k30.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k30.BoxEnabled = true;
			this.k30.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k30.LabelEnabled = true;
			this.k30.LabelText = "62";
			this.k30.LabelVisible = true;
			this.k30.LabelWidth = 120;
			this.k30.Location = new System.Drawing.Point(16, 393);
			this.k30.Name = "k30";
			this.k30.ParameterText = null;
			this.k30.Size = new System.Drawing.Size(49, 35);
			this.k30.TabIndex = 11;
			this.k30.Tag = "30";
			// 
			// k22
			// 
			this.k22.AllowDrop = true;
			this.k22.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k22.BoxEnabled = true;
			this.k22.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k22.LabelEnabled = true;
			this.k22.LabelText = "62";
			this.k22.LabelVisible = true;
			this.k22.LabelWidth = 120;
			this.k22.Location = new System.Drawing.Point(16, 113);
			this.k22.Name = "k22";
			this.k22.ParameterText = null;
			this.k22.Size = new System.Drawing.Size(49, 35);
			this.k22.TabIndex = 3;
			this.k22.Tag = "22";
			// 
			// k29
			// 
			this.k29.AllowDrop = true;
			this.k29.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k29.BoxEnabled = true;
			this.k29.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k29.LabelEnabled = true;
			this.k29.LabelText = "62";
			this.k29.LabelVisible = true;
			this.k29.LabelWidth = 120;
			this.k29.Location = new System.Drawing.Point(16, 358);
			this.k29.Name = "k29";
			this.k29.ParameterText = null;
			this.k29.Size = new System.Drawing.Size(49, 35);
			this.k29.TabIndex = 10;
			this.k29.Tag = "29";
			// 
			// k21
			// 
			this.k21.AllowDrop = true;
			this.k21.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k21.BoxEnabled = true;
			this.k21.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k21.LabelEnabled = true;
			this.k21.LabelText = "62";
			this.k21.LabelVisible = true;
			this.k21.LabelWidth = 120;
			this.k21.Location = new System.Drawing.Point(16, 78);
			this.k21.Name = "k21";
			this.k21.ParameterText = null;
			this.k21.Size = new System.Drawing.Size(49, 35);
			this.k21.TabIndex = 2;
			this.k21.Tag = "21";
			// 
			// k280
			// 
			this.k280.AllowDrop = true;
			this.k280.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k280.BoxEnabled = true;
			this.k280.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k280.LabelEnabled = true;
			this.k280.LabelText = "62";
			this.k280.LabelVisible = true;
			this.k280.LabelWidth = 120;
			this.k280.Location = new System.Drawing.Point(16, 323);
			this.k280.Name = "k280";
			this.k280.ParameterText = null;
			this.k280.Size = new System.Drawing.Size(49, 35);
			this.k280.TabIndex = 9;
			this.k280.Tag = "28";
			// 
			// k20
			// 
			this.k20.AllowDrop = true;
			this.k20.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k20.BoxEnabled = true;
			this.k20.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k20.LabelEnabled = true;
			this.k20.LabelText = "62";
			this.k20.LabelVisible = true;
			this.k20.LabelWidth = 120;
			this.k20.Location = new System.Drawing.Point(16, 43);
			this.k20.Name = "k20";
			this.k20.ParameterText = null;
			this.k20.Size = new System.Drawing.Size(49, 35);
			this.k20.TabIndex = 1;
			this.k20.Tag = "20";
			// 
			// k270
			// 
			this.k270.AllowDrop = true;
			this.k270.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k270.BoxEnabled = true;
			this.k270.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k270.LabelEnabled = true;
			this.k270.LabelText = "62";
			this.k270.LabelVisible = true;
			this.k270.LabelWidth = 120;
			this.k270.Location = new System.Drawing.Point(16, 288);
			this.k270.Name = "k270";
			this.k270.ParameterText = null;
			this.k270.Size = new System.Drawing.Size(49, 35);
			this.k270.TabIndex = 8;
			this.k270.Tag = "27";
			// 
			// k19
			// 
			this.k19.AllowDrop = true;
			this.k19.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k19.BoxEnabled = true;
			this.k19.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k19.LabelEnabled = true;
			this.k19.LabelText = "62";
			this.k19.LabelVisible = true;
			this.k19.LabelWidth = 120;
			this.k19.Location = new System.Drawing.Point(16, 8);
			this.k19.Name = "k19";
			this.k19.ParameterText = null;
			this.k19.Size = new System.Drawing.Size(49, 35);
			this.k19.TabIndex = 0;
			this.k19.Tag = "19";
			// 
			// KeyPattern24_DSSScreen
			// 
			this.Controls.Add(this.k42);
			this.Controls.Add(this.k41);
			this.Controls.Add(this.k40);
			this.Controls.Add(this.k39);
			this.Controls.Add(this.k38);
			this.Controls.Add(this.k37);
			this.Controls.Add(this.k36);
			this.Controls.Add(this.k35);
			this.Controls.Add(this.k34);
			this.Controls.Add(this.k260);
			this.Controls.Add(this.k33);
			this.Controls.Add(this.k250);
			this.Controls.Add(this.k32);
			this.Controls.Add(this.k24);
			this.Controls.Add(this.k31);
			this.Controls.Add(this.k23);
			this.Controls.Add(this.k30);
			this.Controls.Add(this.k22);
			this.Controls.Add(this.k29);
			this.Controls.Add(this.k21);
			this.Controls.Add(this.k280);
			this.Controls.Add(this.k20);
			this.Controls.Add(this.k270);
			this.Controls.Add(this.k19);
			this.Name = "KeyPattern24_DSSScreen";
			this.Size = new System.Drawing.Size(456, 440);
			this.ResumeLayout(false);
		}
	}
}
