/*
 * Lays out a header form above two side-by-side grids, one for stations and one for trunks, each
 * listing forced account code settings. The nested classes supply the data bindings: the form
 * passes its keys to its base class, and each grid adds column binders in its constructor, pairing
 * a Key with a column name and a pixel width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Controls;


namespace Programmer.Screens2
{
public class SystemForcedAccountCodeScreen : Programmer.Controls.AbstractMasterScreen
{
	private SystemForcedAccountCodeScreen.MyFormScreen form;
	private SystemForcedAccountCodeScreen.MyStationGridScreen stationGrid;
	private SystemForcedAccountCodeScreen.MyTrunkGridScreen trunkGrid;
	private System.ComponentModel.IContainer components = null;

	public SystemForcedAccountCodeScreen()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Releases the designer container before the base class disposes the child controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

#region Private Methods
	private void InitializeComponent()
	{
		this.form = new SystemForcedAccountCodeScreen.MyFormScreen();
		this.stationGrid = new SystemForcedAccountCodeScreen.MyStationGridScreen();
		this.trunkGrid = new SystemForcedAccountCodeScreen.MyTrunkGridScreen();
		((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
		this.SuspendLayout();
		// 
		// form
		// 
		this.form.Dock = System.Windows.Forms.DockStyle.Top;
		this.form.Location = new System.Drawing.Point(0, 21);
		this.form.Name = "form";
		this.form.Size = new System.Drawing.Size(600, 34);
		this.form.TabIndex = 1;
		// 
		// stationGrid
		// 
		this.stationGrid.CaptionText = "Station Forced Account Code";
		this.stationGrid.CaptionVisible = true;
		this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
		this.stationGrid.Location = new System.Drawing.Point(0, 55);
		this.stationGrid.Name = "stationGrid";
		this.stationGrid.Size = new System.Drawing.Size(475, 445);
		this.stationGrid.TabIndex = 2;
		// 
		// trunkGrid
		// 
		this.trunkGrid.CaptionText = "Trunk Forced Account Code";
		this.trunkGrid.CaptionVisible = true;
		this.trunkGrid.Dock = System.Windows.Forms.DockStyle.Left;
		this.trunkGrid.Location = new System.Drawing.Point(475, 55);
		this.trunkGrid.Name = "trunkGrid";
		this.trunkGrid.Size = new System.Drawing.Size(228, 445);
		this.trunkGrid.TabIndex = 3;
		// 
		// SystemForcedAccountCodeScreen
		// 
		this.Controls.Add(this.trunkGrid);
		this.Controls.Add(this.stationGrid);
		this.Controls.Add(this.form);
		this.Name = "SystemForcedAccountCodeScreen";
		this.Size = new System.Drawing.Size(600, 500);
		this.Controls.SetChildIndex(this.form, 0);
		this.Controls.SetChildIndex(this.stationGrid, 0);
		this.Controls.SetChildIndex(this.trunkGrid, 0);
		((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
		this.ResumeLayout(false);
	}
#endregion

#region Private Classes
	/// <summary>
	/// The header form is built from exactly the two keys passed to the base constructor.
	/// </summary>
	private sealed class MyFormScreen : AbstractFormScreen
	{
		public MyFormScreen(/*------*/)
		: base(new Key[]
		{
			new Key(4, 71, 3),
			new Key(4, 71, 4),
		})
		{}
	}
	/*====================+===
	    MyStationGridScreen
	 +==================-*/
	private sealed class MyStationGridScreen : StationAbstractScreen
	{
		public MyStationGridScreen(/*------*/)
		{
			// Each binder pairs a Key with a column name and a fixed column width, and columns
			// appear in the order they are added.
			this.Binders.Add(
				new ColumnBindingDescriptor(
				new Key(10, 70, 0, 3),
				"ForcedAccountDisp").SetWidth(80));

			this.Binders.Add(
				new ColumnBindingDescriptor(
				new Key(10, 70, 0, 5),
				"ForcedAcntSMDRDisp").SetWidth(90));

			this.Binders.Add(
				new ColumnBindingDescriptor(
				new Key(10, 73, 0, 3),
				"ForcedAccountCode").SetWidth(100));
		}
	}
	/*====================+===
	    MyTrunkGridScreen
	 +==================-*/
	private sealed class MyTrunkGridScreen : TrunkAbstractScreen
	{
	public MyTrunkGridScreen(/*--*/)
	{
		// The trunk grid adds a single bound column.
		this.Binders.Add(new ColumnBindingDescriptor(
			new Key(11, 70, 0, 2),
			"ForcedAccountLine").SetWidth(95));
	}
	}
#endregion
}
}
