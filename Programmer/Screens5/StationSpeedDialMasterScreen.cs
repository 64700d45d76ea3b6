/*
 * Drives a station speed dial grid from two linked navigation controls: a numeric box for the
 * logical station number and a combo box of extension numbers. BindNavigationControls, given the
 * database, sets the number range, loads both lookup tables and attaches the handlers, so nothing
 * reacts before it runs. Changing either control updates the other through the tables, and each
 * change of logical number moves the grid to row number minus one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Programmer.Models;

namespace Programmer.Screens5
{
	/// <summary>
	/// Summary description for StationSpeedDialMasterScreen.
	/// </summary>
	public class StationSpeedDialMasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbBoxExt;
		private System.Windows.Forms.Label lblExt;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		private StationSpeedDialScreen stationSpeedDialScreen;

		/// <summary>
		/// Logical station number (int key, starting at 1) to extension string; null until
		/// BindNavigationControls fills it, and read by the handlers.
		/// </summary>
		private System.Collections.Hashtable _logMap = null;
		/// <summary>
		/// Reverse table, extension string to logical number, read when an extension is picked in
		/// the combo box.
		/// </summary>
		private System.Collections.Hashtable _extMap = null;

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		public StationSpeedDialMasterScreen()
		{
			InitializeComponent();
		}

		protected override void BindNavigationControls( Pelbetro.DB.Database database)
		{
			this.nUpDownLog.Minimum = 1;
			// Logical numbers run from 1 to the station count, so grid rows run from 0 to count
			// minus one.
			this.nUpDownLog.Maximum = database.StationCount;
			this.nUpDownLog.DecimalPlaces = 0;

			this.nUpDownLog.ValueChanged += new EventHandler( this.nUpDown_ValueChanged );
			this.nUpDownLog.TextChanged += new EventHandler( this.nUpDown_TextChanged );
			this.nUpDownLog.GotFocus += new EventHandler( this.nUpDown_GotFocus );
			this.nUpDownLog.Validated += new EventHandler( this.nUpDown_Validated );

			StationExtensionMap stationMap = new StationExtensionMap( database );
			this._logMap = stationMap.ExtensionsByLogical;
			this._extMap = stationMap.LogicalsByExtension;

			// With sorting on, the blank entry added next sorts ahead of every extension and stays
			// at index 0, which cmbBoxExt_TextChanged uses as its fallback.
			this.cmbBoxExt.Sorted = true;
			this.cmbBoxExt.Items.Add("");
			// Assumes the logical keys are 1 to Count; blank or missing extensions are skipped, so
			// the list can be shorter than the station count.
			for ( int log = 0; log < this._logMap.Count; log++ )
				if ( this._logMap[log + 1] != null && (string)(_logMap[log + 1]) != "")
					this.cmbBoxExt.Items.Add( (string)(_logMap[log + 1]) );

			if ( this._logMap.ContainsKey( 1 ) && this._logMap[1] != null && (string)_logMap[1] != "" )
				this.cmbBoxExt.Text = (string)(_logMap[1]);

			// Because these are attached after the initial Text is set, that assignment runs
			// neither handler.
			this.cmbBoxExt.TextChanged += new EventHandler( this.cmbBoxExt_TextChanged );
			this.cmbBoxExt.SelectedIndexChanged += new EventHandler( this.cmbBoxExt_ValueChanged );
		}

		protected override void SelectNavigationControls(Key k)
		{
			// A key with E1 of zero or less leaves the selection as it is. For class 13 the number
			// is offset by 224, e.g. E1 5 selects logical 229; the result must lie within 1 to
			// StationCount or setting Value throws. Setting Value runs nUpDown_ValueChanged, which
			// syncs the combo box and the grid.
			if ( k.E1 > 0 )
			{
				int log = k.E1;
				if ( k.Class.ClassNo == 13 )
					log += 224;

				this.nUpDownLog.Value = log;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbBoxExt = new System.Windows.Forms.ComboBox();
			this.lblExt = new System.Windows.Forms.Label();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.stationSpeedDialScreen = new StationSpeedDialScreen();			
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			this.SuspendLayout();
			//
			//	panel1
			//
			this.panel1.Controls.Add( this.cmbBoxExt );
			this.panel1.Controls.Add( this.lblExt );
			this.panel1.Controls.Add( this.nUpDownLog );
			this.panel1.Controls.Add( this.lblLog );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 32);
			this.panel1.TabIndex = 4;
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
			// stationSpeedDialScreen
			//
			this.stationSpeedDialScreen.CaptionVisible = true;
			this.stationSpeedDialScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stationSpeedDialScreen.Location = new System.Drawing.Point(0, 53);
			this.stationSpeedDialScreen.Name = "stationSpeedDialScreen";
			this.stationSpeedDialScreen.Size = new System.Drawing.Size(550, 247);
			this.stationSpeedDialScreen.TabIndex = 5;
			// 
			// StationSpeedDialMasterScreen
			// 
			this.CaptionText = "Station Speed Dial";
			this.Controls.Add(this.stationSpeedDialScreen);
			this.Controls.Add(this.panel1);
			this.Name = "StationSpeedDialMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.stationSpeedDialScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#region event handler methods

		/// <summary>
		/// Selects the whole number on focus so typing replaces it.
		/// </summary>
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			NumericUpDown source = sender as NumericUpDown;
			source.Select( 0, source.Text.Length );
		}

		/// <summary>
		/// Clamps the value back to Maximum once the box has been validated.
		/// </summary>
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			NumericUpDown source = sender as NumericUpDown;
			if ( source.Value > source.Maximum )
				source.Value = source.Maximum;
		}

		/// <summary>
		/// Rewrites typed text as it changes: a minus sign resets it to Minimum, and a number above
		/// Maximum or text longer than Maximum's digits becomes Maximum; e.g. with Maximum 240,
		/// "999" and "0240" both turn into "240". Empty text is left alone while editing.
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown source = sender as NumericUpDown;
			if( source.Text == "" )
				return;

			if ( source.Text.IndexOf('-') >= 0 )
				source.Text = source.Minimum.ToString();

			long parsed;
			if ( long.TryParse(source.Text, out parsed) && (decimal)parsed > source.Maximum )
				source.Text = source.Maximum.ToString();

			if ( source.Text.Length > source.Maximum.ToString().Length )
				source.Text = source.Maximum.ToString();

			// Puts the caret at the end after any rewrite so typing continues there.
			source.Select( source.Text.Length, 1 );

			// raise a refresh event to the StationSpeedDialScreen
			this.stationSpeedDialScreen.TableIndex = (int)this.nUpDownLog.Value - 1;
		}

		/// <summary>
		/// Shows the extension for the new logical number, or clears the combo selection when it
		/// has none, then moves the grid; logical 1 maps to row 0.
		/// </summary>
		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			int logExt = (int)nUpDownLog.Value;
			if ( this._logMap.ContainsKey( logExt ) && this._logMap[logExt] != null && (string)_logMap[logExt] != "" )
				this.cmbBoxExt.Text = (string)_logMap[logExt];
			else
				this.cmbBoxExt.SelectedIndex = -1;	// index = -1 when no item is currently selected in the list.

			// raise a refresh event to the StationSpeedDialScreen
			this.stationSpeedDialScreen.TableIndex = logExt - 1;
		}

		/// <summary>
		/// Prefix completion: the first item starting with the typed text replaces it, and the text
		/// after the typed prefix is selected so further typing overwrites it; e.g. typing "2" with
		/// item "201" shows "201" with "01" selected. With no match the text reverts to the blank
		/// item 0.
		/// </summary>
		private void cmbBoxExt_TextChanged(object sender, EventArgs e)
		{
			ComboBox source = sender as ComboBox;
			string inputString = source.Text;
			int index = source.FindString(inputString);
			if ( index >= 0 )
			{
				source.Text = (string)source.Items[index];
				source.Select( inputString.Length, source.Text.Length );
			}
			else
			{
				source.Text = (string)source.Items[0];	// set to the default value
				source.Select( 0, source.Text.Length );
			}
		}

		/// <summary>
		/// Picking an extension moves the numeric box to its logical number, which runs
		/// nUpDown_ValueChanged and refreshes the grid; unknown extensions or a stored zero leave
		/// the number unchanged.
		/// </summary>
		private void cmbBoxExt_ValueChanged(object sender, EventArgs e)
		{
			ComboBox source = sender as ComboBox;
			string extString = source.Text;

			if ( this._extMap.ContainsKey( extString ) && this._extMap[extString] != null && (int)_extMap[extString] != 0 )
				this.nUpDownLog.Value = (int)_extMap[extString];
		}
	#endregion
	}	// END OF StationSpeedDialMasterScreen CLASS

}	// END OF NameSpece
