/*
 * Drives four label-key grid screens from one navigation panel holding a logical-number spinner,
 * an extension combo box and style radio buttons. BindNavigationControls fills the combo from the
 * station extension map, stores the two lookup tables and only then attaches the event handlers,
 * so the starting values it sets raise no handler. Afterwards the spinner and combo keep each
 * other in step through the two hashtables. Any change of station or style pushes the same
 * zero-based table index, and the style where it applies, to all four grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// <class number="39" name="Station" / >
	/// </summary>
	public class Class39StationLabelKeyNameMasterScreen : Controls.AbstractMasterScreen
	{
		private	System.Windows.Forms.Panel				panel1;
		private	System.Windows.Forms.ComboBox			cmbBoxExt;
		private	System.Windows.Forms.Label				lblExt;
		private	System.Windows.Forms.NumericUpDown		nUpDownLog;
		private	System.Windows.Forms.Label				lblLog;
		private	Class39StationLabelKeyNameScreen		class39StationLabelKeyNameScreen;
		private	Class39StationLabelKeyName2Screen		class39StationLabelKeyName2Screen;
		private	Class39StationLabelKeyPage2NameScreen	class39StationLabelKeyPage2NameScreen;
		private	Class39StationLabelKeyPage2Name2Screen	class39StationLabelKeyPage2Name2Screen;
		/// <summary>
		/// Keyed by 1-based logical number with the extension string as value; _extMap is the
		/// reverse lookup, from extension string to logical number.
		/// </summary>
		private	Hashtable				_logMap;
		private	Hashtable				_extMap;
		private System.Windows.Forms.RadioButton rbExecutive;
		private System.Windows.Forms.RadioButton rbStandard;
		private System.Windows.Forms.RadioButton rb59DS;
		private	System.ComponentModel.Container components = null;

		public Class39StationLabelKeyNameMasterScreen()
		{
			InitializeComponent();

			// Stays hidden unless BindNavigationControls finds a metadata major version of 2821 or
			// more.
			rb59DS.Visible = false;
		}

		protected override void BindNavigationControls(Pelbetro.DB.Database database)
		{
			nUpDownLog.Minimum		= 1;
			// Spinner value n selects table index n - 1 in each grid, so the range 1 to
			// StationCount covers every station.
			nUpDownLog.Maximum		= database.StationCount;
			nUpDownLog.DecimalPlaces= 0;

			if (database.Metadata.Version.Major >= 2821)
			{
				rb59DS.Visible = true;
			}

			Models.StationExtensionMap extensionMap	= new Programmer.Models.StationExtensionMap(database);
			_logMap		= extensionMap.ExtensionsByLogical;
			_extMap		= extensionMap.LogicalsByExtension;

			this.cmbBoxExt.Sorted	= true;

			// The empty entry sorts first, and cmbBoxExt_TextChanged falls back to Items[0] when
			// typed text matches nothing.
			this.cmbBoxExt.Items.Add("");

			// Visits logical numbers 1 to _logMap.Count and skips null or empty extensions.
			for (int i=0; i<_logMap.Count; i++)
			{
				if (_logMap[i + 1] != null && (string)_logMap[i + 1] != "")
				{
					this.cmbBoxExt.Items.Add(_logMap[i + 1]);
				}
			}

			if ((_logMap.ContainsKey(1)) && (_logMap[1] != null) && ((string)_logMap[1] != ""))
			{
				this.cmbBoxExt.Text = (string)_logMap[1];
			}
			// Checked before the CheckedChanged handlers are attached, so no style is pushed to
			// the grids here.
			rbStandard.Checked = true;

			cmbBoxExt.TextChanged	+= new System.EventHandler(this.cmbBoxExt_TextChanged);
			cmbBoxExt.SelectedIndexChanged	+= new System.EventHandler(this.cmbBoxExt_ValueChanged);
			nUpDownLog.ValueChanged	+= new System.EventHandler(this.nUpDown_ValueChanged);
			nUpDownLog.TextChanged	+= new System.EventHandler(this.nUpDown_TextChanged);
			nUpDownLog.GotFocus		+= new System.EventHandler(this.nUpDown_GotFocus);
			nUpDownLog.Validated	+= new System.EventHandler(this.nUpDown_Validated);
			rbStandard.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			rbExecutive.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			rb59DS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
		}

		protected override void SelectNavigationControls(Pelbetro.Data.Key k)
		{
			// A key with E1 of 0 leaves the spinner alone; otherwise setting Value raises
			// ValueChanged, which updates the combo and the grids.
			if (k.E1 > 0)
			{
				nUpDownLog.Value = k.E1;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbExecutive = new System.Windows.Forms.RadioButton();
			this.rbStandard = new System.Windows.Forms.RadioButton();
			this.cmbBoxExt = new System.Windows.Forms.ComboBox();
			this.lblExt = new System.Windows.Forms.Label();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.class39StationLabelKeyNameScreen = (Programmer.Screens2.Class39StationLabelKeyNameScreen)(new Class39StationLabelKeyNameScreen());
			this.class39StationLabelKeyName2Screen = (Programmer.Screens2.Class39StationLabelKeyName2Screen)(new Class39StationLabelKeyName2Screen());
			this.class39StationLabelKeyPage2NameScreen = (Programmer.Screens2.Class39StationLabelKeyPage2NameScreen)(new Class39StationLabelKeyPage2NameScreen());
			this.class39StationLabelKeyPage2Name2Screen = (Programmer.Screens2.Class39StationLabelKeyPage2Name2Screen)(new Class39StationLabelKeyPage2Name2Screen());
			this.rb59DS = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyNameScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyName2Screen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyPage2NameScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyPage2Name2Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb59DS);
			this.panel1.Controls.Add(this.rbExecutive);
			this.panel1.Controls.Add(this.rbStandard);
			this.panel1.Controls.Add(this.cmbBoxExt);
			this.panel1.Controls.Add(this.lblExt);
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(765, 32);
			this.panel1.TabIndex = 4;
			// 
			// rbExecutive
			// 
			this.rbExecutive.AutoSize = true;
			this.rbExecutive.Location = new System.Drawing.Point(412, 9);
			this.rbExecutive.Name = "rbExecutive";
			this.rbExecutive.Size = new System.Drawing.Size(49, 17);
			this.rbExecutive.TabIndex = 5;
			this.rbExecutive.TabStop = true;
			this.rbExecutive.Text = "5930";
			this.rbExecutive.UseVisualStyleBackColor = true;
			// 
			// rbStandard
			// 
			this.rbStandard.AutoSize = true;
			this.rbStandard.Location = new System.Drawing.Point(323, 9);
			this.rbStandard.Name = "rbStandard";
			this.rbStandard.Size = new System.Drawing.Size(78, 17);
			this.rbStandard.TabIndex = 4;
			this.rbStandard.TabStop = true;
			this.rbStandard.Text = "5810/5910";
			this.rbStandard.UseVisualStyleBackColor = true;
			// 
			// cmbBoxExt
			// 
			this.cmbBoxExt.Location = new System.Drawing.Point(176, 8);
			this.cmbBoxExt.Name = "cmbBoxExt";
			this.cmbBoxExt.Size = new System.Drawing.Size(88, 21);
			this.cmbBoxExt.TabIndex = 3;
			// 
			// lblExt
			// 
			this.lblExt.Location = new System.Drawing.Point(128, 10);
			this.lblExt.Name = "lblExt";
			this.lblExt.Size = new System.Drawing.Size(48, 16);
			this.lblExt.TabIndex = 2;
			this.lblExt.Text = "Ext. No.";
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(56, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.nUpDownLog.TabIndex = 1;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(56, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "Log. No.";
			// 
			// class39StationLabelKeyNameScreen
			// 
			this.class39StationLabelKeyNameScreen.AllowDrop = true;
			this.class39StationLabelKeyNameScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyNameScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyNameScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyNameScreen.CaptionText = "Station 1    Page 1";
			this.class39StationLabelKeyNameScreen.DataMember = "";
			this.class39StationLabelKeyNameScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.class39StationLabelKeyNameScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyNameScreen.Location = new System.Drawing.Point(0, 53);
			this.class39StationLabelKeyNameScreen.Name = "class39StationLabelKeyNameScreen";
			this.class39StationLabelKeyNameScreen.RowHeaderWidth = 69;
			this.class39StationLabelKeyNameScreen.Size = new System.Drawing.Size(185, 507);
			this.class39StationLabelKeyNameScreen.TabIndex = 5;
			// 
			// class39StationLabelKeyName2Screen
			// 
			this.class39StationLabelKeyName2Screen.AllowDrop = true;
			this.class39StationLabelKeyName2Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyName2Screen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyName2Screen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyName2Screen.CaptionText = "Station 1    Page 1";
			this.class39StationLabelKeyName2Screen.DataMember = "";
			this.class39StationLabelKeyName2Screen.Dock = System.Windows.Forms.DockStyle.Left;
			this.class39StationLabelKeyName2Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyName2Screen.Location = new System.Drawing.Point(185, 53);
			this.class39StationLabelKeyName2Screen.Name = "class39StationLabelKeyName2Screen";
			this.class39StationLabelKeyName2Screen.RowHeaderWidth = 69;
			this.class39StationLabelKeyName2Screen.Size = new System.Drawing.Size(185, 507);
			this.class39StationLabelKeyName2Screen.TabIndex = 6;
			// 
			// class39StationLabelKeyPage2NameScreen
			// 
			this.class39StationLabelKeyPage2NameScreen.AllowDrop = true;
			this.class39StationLabelKeyPage2NameScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyPage2NameScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyPage2NameScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyPage2NameScreen.CaptionText = "Station 1    Page 2";
			this.class39StationLabelKeyPage2NameScreen.DataMember = "";
			this.class39StationLabelKeyPage2NameScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.class39StationLabelKeyPage2NameScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyPage2NameScreen.Location = new System.Drawing.Point(370, 53);
			this.class39StationLabelKeyPage2NameScreen.Name = "class39StationLabelKeyPage2NameScreen";
			this.class39StationLabelKeyPage2NameScreen.RowHeaderWidth = 69;
			this.class39StationLabelKeyPage2NameScreen.Size = new System.Drawing.Size(185, 507);
			this.class39StationLabelKeyPage2NameScreen.TabIndex = 7;
			// 
			// class39StationLabelKeyPage2Name2Screen
			// 
			this.class39StationLabelKeyPage2Name2Screen.AllowDrop = true;
			this.class39StationLabelKeyPage2Name2Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyPage2Name2Screen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.class39StationLabelKeyPage2Name2Screen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyPage2Name2Screen.CaptionText = "Station 1    Page 2";
			this.class39StationLabelKeyPage2Name2Screen.DataMember = "";
			this.class39StationLabelKeyPage2Name2Screen.Dock = System.Windows.Forms.DockStyle.Left;
			this.class39StationLabelKeyPage2Name2Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.class39StationLabelKeyPage2Name2Screen.Location = new System.Drawing.Point(555, 53);
			this.class39StationLabelKeyPage2Name2Screen.Name = "class39StationLabelKeyPage2Name2Screen";
			this.class39StationLabelKeyPage2Name2Screen.RowHeaderWidth = 69;
			this.class39StationLabelKeyPage2Name2Screen.Size = new System.Drawing.Size(185, 507);
			this.class39StationLabelKeyPage2Name2Screen.TabIndex = 8;
			// 
			// rb59DS
			// 
			this.rb59DS.AutoSize = true;
			this.rb59DS.Location = new System.Drawing.Point(478, 10);
			this.rb59DS.Name = "rb59DS";
			this.rb59DS.Size = new System.Drawing.Size(52, 17);
			this.rb59DS.TabIndex = 6;
			this.rb59DS.TabStop = true;
			this.rb59DS.Text = "59DS";
			this.rb59DS.UseVisualStyleBackColor = true;
			// 
			// Class39StationLabelKeyNameMasterScreen
			// 
			this.CaptionText = "Label Key Name Assignment";
			this.CaptionVisible = true;
			this.Controls.Add(this.class39StationLabelKeyPage2Name2Screen);
			this.Controls.Add(this.class39StationLabelKeyPage2NameScreen);
			this.Controls.Add(this.class39StationLabelKeyName2Screen);
			this.Controls.Add(this.class39StationLabelKeyNameScreen);
			this.Controls.Add(this.panel1);
			this.Name = "Class39StationLabelKeyNameMasterScreen";
			this.Size = new System.Drawing.Size(765, 560);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.class39StationLabelKeyNameScreen, 0);
			this.Controls.SetChildIndex(this.class39StationLabelKeyName2Screen, 0);
			this.Controls.SetChildIndex(this.class39StationLabelKeyPage2NameScreen, 0);
			this.Controls.SetChildIndex(this.class39StationLabelKeyPage2Name2Screen, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyNameScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyName2Screen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyPage2NameScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.class39StationLabelKeyPage2Name2Screen)).EndInit();
			this.ResumeLayout(false);

		}

		private void nUpDown_GotFocus(object sender, System.EventArgs e)
		{
			NumericUpDown	updown	= sender as NumericUpDown;
			updown.Select(0, updown.Text.Length);
		}

		private void nUpDown_Validated(object sender, System.EventArgs e)
		{
			NumericUpDown	updown	= sender as NumericUpDown;

			// After validation the value is clamped so it never exceeds the station count.
			if (updown.Value > updown.Maximum)
			{
				updown.Value	= updown.Maximum;
			}
		}

		private void nUpDown_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown	updown	= sender as NumericUpDown;

			// Empty text is left as is so the user can clear the box and type again.
			if (updown.Text == "") return;

			// Insure entered value is not negative.
			if (updown.Text.IndexOf('-') >= 0)
			{
				updown.Text		= updown.Minimum.ToString();
			}
			// Insure entered value is not greater than maximum value.
			long	parsed;
			// For example, with Maximum 48, typing "120" parses to 120, which is above 48, so the
			// text becomes "48".
			if (long.TryParse(updown.Text, out parsed) && (decimal)parsed > updown.Maximum)
			{
				updown.Text		= updown.Maximum.ToString();
			}
			// Insure entered value is not a different precision than the maximum value; this can occur when cut&paste is used.
			if (updown.Text.Length > updown.Maximum.ToString().Length)
			{
				// For example, a pasted "0012" is longer than "48" and is replaced by the maximum
				// even though its value is in range.
				updown.Text		= updown.Maximum.ToString();
			}

			// Moves the caret to the end so further typing appends.
			updown.Select(updown.Text.Length, 1);

			// Uses Value rather than Text, converted to the zero-based index the grids use.
			class39StationLabelKeyNameScreen.TableIndex			= (int)nUpDownLog.Value - 1;
			class39StationLabelKeyName2Screen.TableIndex		= (int)nUpDownLog.Value - 1;
			class39StationLabelKeyPage2NameScreen.TableIndex	= (int)nUpDownLog.Value - 1;
			class39StationLabelKeyPage2Name2Screen.TableIndex	= (int)nUpDownLog.Value - 1;
		}

		private void nUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			int ext	= (int)this.nUpDownLog.Value;
			if ((_logMap.ContainsKey(ext)) && (_logMap[ext] != null) && ((string)_logMap[ext] != ""))
			{
				this.cmbBoxExt.Text = (string)_logMap[ext];
			}
			else
			{
				// A logical number with no extension clears the combo selection instead of leaving
				// the previous station's extension shown.
				this.cmbBoxExt.SelectedIndex = -1;
			}
			class39StationLabelKeyNameScreen.TableIndex = ext - 1;
			this.class39StationLabelKeyName2Screen.TableIndex = ext - 1;
			this.class39StationLabelKeyPage2NameScreen.TableIndex = ext - 1;
			this.class39StationLabelKeyPage2Name2Screen.TableIndex = ext - 1;

		}

		private void cmbBoxExt_TextChanged(object sender, System.EventArgs e)
		{
			ComboBox	extense	= sender as ComboBox;
			string		text	= extense.Text;

			// Performs a case-insensitive partial matching search.
			int			i0		= extense.FindString(text);
			// FindString gives the first item starting with the text. Typing "2" among "", "201"
			// and "305" shows "201" and selects the untyped "01" tail. With no match the text
			// reverts to the empty first item.
			if (0 <= i0)
			{
				extense.Text	= (string)extense.Items[i0];
				extense.Select(text.Length, extense.Text.Length);
			}
			else
			{
				extense.Text	= (string)extense.Items[0];
				extense.Select(0, extense.Text.Length);
			}
		}

		private void cmbBoxExt_ValueChanged(object sender, System.EventArgs e)
		{
			ComboBox	extense	= sender as ComboBox;
			string		text	= extense.Text;

			// Only a known extension mapped to a nonzero logical number moves the spinner; other
			// text leaves the station unchanged.
			if ((_extMap.ContainsKey(text)) && (_extMap[text] != null) && ((int)_extMap[text] != 0))
			{
				this.nUpDownLog.Value = (int)_extMap[text];
			}
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton	rb	= sender as RadioButton;
			// Unchecking also raises CheckedChanged, so only the newly checked button acts.
			if (rb.Checked == true)
			{
				// rbStandard gives 0, rbExecutive gives 1 and any other button, here rb59DS, gives
				// 2.
				short style = rb.Name == "rbStandard" ? (short)0
							: rb.Name == "rbExecutive" ? (short)1
							: (short)2;
				class39StationLabelKeyNameScreen.KTSytle = style;
				class39StationLabelKeyName2Screen.KTSytle = style;
				class39StationLabelKeyPage2NameScreen.KTSytle = style;
				class39StationLabelKeyPage2Name2Screen.KTSytle = style;

				// The current index is assigned again after the style change so the grids stay on
				// the same station.
				class39StationLabelKeyNameScreen.TableIndex = (int)nUpDownLog.Value - 1;
				class39StationLabelKeyName2Screen.TableIndex = (int)nUpDownLog.Value - 1;
				class39StationLabelKeyPage2NameScreen.TableIndex = (int)nUpDownLog.Value - 1;
				class39StationLabelKeyPage2Name2Screen.TableIndex = (int)nUpDownLog.Value - 1;

			}
		}
	}
}
