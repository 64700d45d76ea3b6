/*
 * Provides a key-pattern screen that shows ten key field boxes and two labels, and supplies a
 * single named default key pattern. The constructor builds the controls first and then fills
 * hashVeldenex. That table maps key numbers 1 to 36 to two-element string arrays holding a key
 * type name and a parameter. GetDefaultKeyPatternNames offers the one name, and
 * GetDefaultKeyPattern returns the table that belongs to it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	/// <summary>
	/// KeyPatternVeldenexScreen : KeyPatternTemplateScreen
	/// </summary>
	public class KeyPatternVeldenexScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Each box's Tag holds its key number, matching a key in hashVeldenex, but only ten of the
		/// 36 numbered keys get a box.
		/// </summary>
		private Programmer.Controls.KeyFieldBox k1, k17, k3, k5, k20, k2, k4, k6, k7, k8;
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		//=========================================
		//TALVOLIA key initial value table definition
		//KeyNo		key type name			param
		//1                Trunk Group Key		OPT
		//2                Trunk Group Key		OPT
		//3                Forward Key			0
		//4                Multiple Mail Box Key 	0
		//5                Transfer Key			0
		//6                Call Park Key		0
		//7                Mute Microphone Key	0
		//8                Conference/Barge-In Key	0
		//9                Intercom Line termination Key	0
		//10               None				0
		//11               None				0
		//12               None				0
		//13               None				0
		//14               None				0
		//15               None				0
		//16               None				0
		//17               Feature Operation Key	0
		//18               None				0
		//19               None				0
		//20               Hold/Do Not Disturb Key	0
		//21               None				0
		//22               None				0
		//23               None				0
		//24               None				0
		//25               None				0
		//26               None				0
		//27               None				0
		//28               None				0
		//29               None				0
		//30               None				0
		//31               None				0
		//32               None				0
		//33               None				0
		//34               None				0
		//35               None				0
		//36               None				0
		//==========================================
		Hashtable hashVeldenex = new Hashtable(11);

		/// <summary>
		/// The pattern table is built once per screen instance, after the controls exist.
		/// </summary>
		public KeyPatternVeldenexScreen()
		{
			InitializeComponent();
			createPatternDefaults();
		}

		public override String[] GetDefaultKeyPatternNames(Database database)
		{
			return new String[] { "Veldenex" };
		}

		/// <summary>
		/// The shared field itself is returned on every call, so changes a caller makes to it show
		/// up in later calls on this instance.
		/// </summary>
		public override Hashtable GetDefaultKeyPattern(String defaultName)
		{
			switch (defaultName)
			{
				case "Veldenex": return hashVeldenex;
			}
			// Any name other than "Veldenex", including null, yields null.
			return null;
		}

		/// <summary>
		/// label1 is tagged "Name" and label2 "Param".
		/// </summary>
		public override Control[] GetLabelControls()
		{
			return new Control[] { label1, label2 };
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternVeldenexScreen));
			this.k1 = new Programmer.Controls.KeyFieldBox();
			this.k2 = new Programmer.Controls.KeyFieldBox();
			this.k3 = new Programmer.Controls.KeyFieldBox();
			this.k4 = new Programmer.Controls.KeyFieldBox();
			this.k5 = new Programmer.Controls.KeyFieldBox();
			this.k6 = new Programmer.Controls.KeyFieldBox();
			this.k7 = new Programmer.Controls.KeyFieldBox();
			this.k8 = new Programmer.Controls.KeyFieldBox();
			this.k17 = new Programmer.Controls.KeyFieldBox();
			this.k20 = new Programmer.Controls.KeyFieldBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// k1
			// 
			this.k1.AllowDrop = true;
			this.k1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k1.BoxEnabled = true;
			this.k1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k1.LabelEnabled = true;
			this.k1.LabelText = "62";
			this.k1.LabelVisible = true;
			this.k1.LabelWidth = 120;
			this.k1.Location = new System.Drawing.Point(16, 128);
			this.k1.Name = "k1";
			this.k1.ParameterText = null;
			this.k1.Size = new System.Drawing.Size(49, 35);
			this.k1.TabIndex = 0;
			this.k1.Tag = "1";
			// 
			// k2
			// 
			this.k2.AllowDrop = true;
			this.k2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k2.BoxEnabled = true;
			this.k2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k2.LabelEnabled = true;
			this.k2.LabelText = "62";
			this.k2.LabelVisible = true;
			this.k2.LabelWidth = 120;
			this.k2.Location = new System.Drawing.Point(69, 128);
			this.k2.Name = "k2";
			this.k2.ParameterText = null;
			this.k2.Size = new System.Drawing.Size(49, 35);
			this.k2.TabIndex = 1;
			this.k2.Tag = "2";
			// 
			// k3
			// 
			this.k3.AllowDrop = true;
			this.k3.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k3.BoxEnabled = true;
			this.k3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k3.LabelEnabled = true;
			this.k3.LabelText = "62";
			this.k3.LabelVisible = true;
			this.k3.LabelWidth = 120;
			this.k3.Location = new System.Drawing.Point(122, 128);
			this.k3.Name = "k3";
			this.k3.ParameterText = null;
			this.k3.Size = new System.Drawing.Size(49, 35);
			this.k3.TabIndex = 2;
			this.k3.Tag = "3";
			// 
			// k4
			// 
			this.k4.AllowDrop = true;
			this.k4.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k4.BoxEnabled = true;
			this.k4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k4.LabelEnabled = true;
			this.k4.LabelText = "62";
			this.k4.LabelVisible = true;
			this.k4.LabelWidth = 120;
			this.k4.Location = new System.Drawing.Point(175, 128);
			this.k4.Name = "k4";
			this.k4.ParameterText = null;
			this.k4.Size = new System.Drawing.Size(49, 35);
			this.k4.TabIndex = 3;
			this.k4.Tag = "4";
			// 
			// k5
			// 
			this.k5.AllowDrop = true;
			this.k5.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k5.BoxEnabled = true;
			this.k5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k5.LabelEnabled = true;
			this.k5.LabelText = "62";
			this.k5.LabelVisible = true;
			this.k5.LabelWidth = 120;
			this.k5.Location = new System.Drawing.Point(16, 176);
			this.k5.Name = "k5";
			this.k5.ParameterText = null;
			this.k5.Size = new System.Drawing.Size(49, 35);
			this.k5.TabIndex = 4;
			this.k5.Tag = "5";
			// 
			// k6
			// 
			this.k6.AllowDrop = true;
			this.k6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k6.BoxEnabled = true;
			this.k6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k6.LabelEnabled = true;
			this.k6.LabelText = "62";
			this.k6.LabelVisible = true;
			this.k6.LabelWidth = 120;
			this.k6.Location = new System.Drawing.Point(69, 176);
			this.k6.Name = "k6";
			this.k6.ParameterText = null;
			this.k6.Size = new System.Drawing.Size(49, 35);
			this.k6.TabIndex = 5;
			this.k6.Tag = "6";
			// 
			// k7
			// 
			this.k7.AllowDrop = true;
			this.k7.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k7.BoxEnabled = true;
			this.k7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k7.LabelEnabled = true;
			this.k7.LabelText = "62";
			this.k7.LabelVisible = true;
			this.k7.LabelWidth = 120;
			this.k7.Location = new System.Drawing.Point(122, 176);
			this.k7.Name = "k7";
			this.k7.ParameterText = null;
			this.k7.Size = new System.Drawing.Size(49, 35);
			this.k7.TabIndex = 6;
			this.k7.Tag = "7";
			// 
			// k8
			// 
			this.k8.AllowDrop = true;
			this.k8.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k8.BoxEnabled = true;
			this.k8.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k8.LabelEnabled = true;
			this.k8.LabelText = "62";
			this.k8.LabelVisible = true;
			this.k8.LabelWidth = 120;
			this.k8.Location = new System.Drawing.Point(175, 176);
			this.k8.Name = "k8";
			this.k8.ParameterText = null;
			this.k8.Size = new System.Drawing.Size(49, 35);
			this.k8.TabIndex = 7;
			this.k8.Tag = "8";
			// 
			// k17
			// 
			this.k17.AllowDrop = true;
			this.k17.BackColor = System.Drawing.SystemColors.ControlLight;
			this.k17.BoxEnabled = true;
			this.k17.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k17.LabelEnabled = true;
			this.k17.LabelText = "62";
			this.k17.LabelVisible = true;
			this.k17.LabelWidth = 120;
			this.k17.Location = new System.Drawing.Point(29, 426);
			this.k17.Name = "k17";
			this.k17.ParameterText = null;
			this.k17.Size = new System.Drawing.Size(49, 35);
			this.k17.TabIndex = 8;
			this.k17.Tag = "17";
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
			this.k20.Location = new System.Drawing.Point(175, 224);
			this.k20.Name = "k20";
			this.k20.ParameterText = null;
			this.k20.Size = new System.Drawing.Size(49, 35);
			this.k20.TabIndex = 9;
			this.k20.Tag = "20";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((byte)(160)), ((byte)(168)), ((byte)(124)));
			this.label2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(32, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 24);
			this.label2.TabIndex = 39;
			this.label2.Tag = "Param";
			this.label2.Text = "PS-6";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((byte)(160)), ((byte)(168)), ((byte)(124)));
			this.label1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(32, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 23);
			this.label1.TabIndex = 38;
			this.label1.Tag = "Name";
			this.label1.Text = "TALVOLIA";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyPatternVeldenexScreen
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.k20);
			this.Controls.Add(this.k17);
			this.Controls.Add(this.k8);
			this.Controls.Add(this.k7);
			this.Controls.Add(this.k6);
			this.Controls.Add(this.k5);
			this.Controls.Add(this.k4);
			this.Controls.Add(this.k3);
			this.Controls.Add(this.k2);
			this.Controls.Add(this.k1);
			this.Name = "KeyPatternVeldenexScreen";
			this.Size = new System.Drawing.Size(520, 800);
			this.ResumeLayout(false);
		}

		//Default key assign pattern create
		private void createPatternDefaults()
		{
			//Veldenex
			createVeldenex();
		}

		private void createVeldenex()
		{
			// Keys are boxed ints, so lookups must use an int such as 1, not the string "1" held
			// in the box Tags. Hashtable.Add throws on a duplicate key, so each number may be
			// added only once.
			hashVeldenex.Add(1, new String[] { "Trunk Group Key", "OPT" });
			hashVeldenex.Add(2, new String[] { "Trunk Group Key", "OPT" });
			hashVeldenex.Add(3, new String[] { "Forward Key", "0" });
			hashVeldenex.Add(4, new String[] { "Multiple Mail Box Key", "0" });
			hashVeldenex.Add(5, new String[] { "Transfer Key", "0" });
			hashVeldenex.Add(6, new String[] { "Call Park Key", "0" });
			hashVeldenex.Add(7, new String[] { "Mute Microphone Key", "0" });
			hashVeldenex.Add(8, new String[] { "Conference/Barge-In Key", "0" });
			hashVeldenex.Add(9, new String[] { "Intercom Line termination Key", "0" });
			// The three loops add 7, 2 and 16 "None" entries, which with the 11 named keys gives
			// 36.
			for (int i = 10; i <= 16; i++)
				hashVeldenex.Add(i, new String[] { "None", "0" });
			hashVeldenex.Add(17, new String[] { "Feature Operation Key", "0" });
			for (int i = 18; i <= 19; i++)
				hashVeldenex.Add(i, new String[] { "None", "0" });
			hashVeldenex.Add(20, new String[] { "Hold/Do Not Disturb Key", "0" });
			for (int i = 21; i <= 36; i++)
				hashVeldenex.Add(i, new String[] { "None", "0" });
		}
	}
}
