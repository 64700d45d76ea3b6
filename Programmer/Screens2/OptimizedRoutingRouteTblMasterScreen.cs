/*
 * Shows a numeric class selector above an embedded route table grid and keeps the grid's
 * ClassNumber equal to the selector's value. Setting TableNumber passes the table to the grid and
 * resets the selector to 1. BindNavigationControls must run before the selector is used: it sets
 * the selector's range from database capacity and attaches the four handlers. The TextChanged
 * handler clamps typed text to the range, and both it and the ValueChanged handler forward the
 * selector's current Value to the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens2
{
/*--------------------------+-------------------------------------------------
  OptimizedRoutingRouteTblMasterScreen
 +------------------------*/
public class OptimizedRoutingRouteTblMasterScreen : Programmer.Controls.AbstractMasterScreen
{
	public OptimizedRoutingRouteTblMasterScreen()
	{
		InitializeComponent();
	}

#region Public Properties
	[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
	public int TableNumber
	{
	get
	{
		return this.optimizedRoutingRouteTblECS2Screen.TableNumber;
	}
	set
	{
		this.optimizedRoutingRouteTblECS2Screen.TableNumber = value;
		// Every newly chosen table starts at class 1; if this changes the value,
		// nUpDown_ValueChanged forwards it to the grid.
		this.nUpDownLog.Value = 1m;
	}
	}
#endregion
#region Private Methods
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.NumericUpDown nUpDownLog;
	private System.Windows.Forms.Label lblLog;
	private OptimizedRoutingRouteTblECS2Screen optimizedRoutingRouteTblECS2Screen;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	private void nUpDown_GotFocus(object sender, System.EventArgs e)
	{
		NumericUpDown numericUpDown = sender as NumericUpDown;
		// Selects the whole number on focus so typing replaces it instead of inserting into it.
		numericUpDown.Select(0, numericUpDown.Text.Length);
	}

	private void nUpDown_Validated(object sender, System.EventArgs e)
	{
		NumericUpDown numericUpDown = sender as NumericUpDown;
		// Clamps again when editing ends, in case the typed text was left above Maximum.
		if (numericUpDown.Value > numericUpDown.Maximum)
		{
			numericUpDown.Value = numericUpDown.Maximum;
		}
	}

	private void nUpDown_TextChanged(object sender, System.EventArgs e)
	{
		NumericUpDown numericUpDown = sender as NumericUpDown;
		// Empty text is left alone so the user can clear the box before typing a new number.
		if (numericUpDown.Text == "")
		{
			return;
		}

		//念のためのチェック
		if (numericUpDown.Text.IndexOf('-') >= 0)
		{
			// Any minus sign replaces the whole text with Minimum, which is 1 once
			// BindNavigationControls has run.
			numericUpDown.Text = numericUpDown.Minimum.ToString();
		}
		long typedNumber;
		// Example: with Maximum 16, typing "25" parses to 25 > 16, so the text becomes "16".
		if (long.TryParse(numericUpDown.Text, out typedNumber) && (decimal)typedNumber > numericUpDown.Maximum )
		{
			numericUpDown.Text = numericUpDown.Maximum.ToString();
		}
		// This also catches text too long to parse as a long, and it compares only length: with
		// Maximum 16, "0005" has 4 characters against 2, so it becomes "16" even though 5 is in
		// range.
		if (numericUpDown.Text.Length > numericUpDown.Maximum.ToString().Length )
		{
			numericUpDown.Text = numericUpDown.Maximum.ToString();
		}

		// Reassigning Text can move the caret, so it is put back at the end for further typing.
		numericUpDown.Select(numericUpDown.Text.Length, 1);
		int classNumber = (int)this.nUpDownLog.Value;
		this.optimizedRoutingRouteTblECS2Screen.ClassNumber = classNumber;
	}

	private void nUpDown_ValueChanged(object sender, System.EventArgs e)
	{
		int classNumber = (int)this.nUpDownLog.Value;
		this.optimizedRoutingRouteTblECS2Screen.ClassNumber = classNumber;
	}


	/// <summary>
	/// DecimalPlaces 0 keeps Value whole, so the int casts in the handlers lose nothing.
	/// </summary>
	protected override void BindNavigationControls(Database database)
	{
		this.nUpDownLog.Minimum = 1m;
		this.nUpDownLog.Maximum = database.Metadata.Capacity.OptimizedRouteTables;
		this.nUpDownLog.DecimalPlaces = 0;

		this.nUpDownLog.ValueChanged += new EventHandler(this.nUpDown_ValueChanged);
		this.nUpDownLog.TextChanged += new EventHandler(this.nUpDown_TextChanged);
		this.nUpDownLog.GotFocus += new EventHandler(this.nUpDown_GotFocus);
		this.nUpDownLog.Validated += new EventHandler(this.nUpDown_Validated);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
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

	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.panel1 = new System.Windows.Forms.Panel();
		this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
		this.lblLog = new System.Windows.Forms.Label();
		this.optimizedRoutingRouteTblECS2Screen = new OptimizedRoutingRouteTblECS2Screen();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.optimizedRoutingRouteTblECS2Screen)).BeginInit();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.nUpDownLog);
		this.panel1.Controls.Add(this.lblLog);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel1.Location = new System.Drawing.Point(0, 21);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(550, 24);
		this.panel1.TabIndex = 4;
		// 
		// nUpDownLog
		// 
		this.nUpDownLog.Location = new System.Drawing.Point(160, 2);
		this.nUpDownLog.Name = "nUpDownLog";
		this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
		this.nUpDownLog.TabIndex = 1;
		// 
		// lblLog
		// 
		this.lblLog.Location = new System.Drawing.Point(8, 4);
		this.lblLog.Name = "lblLog";
		this.lblLog.Size = new System.Drawing.Size(152, 16);
		this.lblLog.TabIndex = 0;
		this.lblLog.Text = "Optimized Routing Class No.";
		// 
		// optimizedRoutingRouteTblECS2Screen
		// 
		this.optimizedRoutingRouteTblECS2Screen.AllowDrop = true;
		this.optimizedRoutingRouteTblECS2Screen.AllowSorting = false;
		this.optimizedRoutingRouteTblECS2Screen.BackgroundColor = System.Drawing.SystemColors.Control;
		this.optimizedRoutingRouteTblECS2Screen.CaptionBackColor = System.Drawing.SystemColors.Control;
		this.optimizedRoutingRouteTblECS2Screen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
		this.optimizedRoutingRouteTblECS2Screen.CaptionText = "Route Table";
		this.optimizedRoutingRouteTblECS2Screen.CaptionVisible = true;
		this.optimizedRoutingRouteTblECS2Screen.DataMember = "";
		this.optimizedRoutingRouteTblECS2Screen.Dock = System.Windows.Forms.DockStyle.Fill;
		this.optimizedRoutingRouteTblECS2Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
		this.optimizedRoutingRouteTblECS2Screen.Location = new System.Drawing.Point(0, 45);
		this.optimizedRoutingRouteTblECS2Screen.Name = "optimizedRoutingRouteTblECS2Screen";
		this.optimizedRoutingRouteTblECS2Screen.RowHeaderWidth = 74;
		this.optimizedRoutingRouteTblECS2Screen.Size = new System.Drawing.Size(550, 255);
		this.optimizedRoutingRouteTblECS2Screen.TabIndex = 5;
		// 
		// OptimizedRoutingRouteTblMasterScreen
		// 
		this.CaptionVisible = false;
		this.Controls.Add(this.optimizedRoutingRouteTblECS2Screen);
		this.Controls.Add(this.panel1);
		this.Name = "OptimizedRoutingRouteTblMasterScreen";
		this.Size = new System.Drawing.Size(550, 300);
		this.Controls.SetChildIndex(this.panel1, 0);
		this.Controls.SetChildIndex(this.optimizedRoutingRouteTblECS2Screen, 0);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.optimizedRoutingRouteTblECS2Screen)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion
#endregion
}
}
