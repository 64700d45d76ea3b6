/*
 * Stacks a one-key form, docked to the top, above a station grid docked to the left that adds two
 * class-10 columns. The grid's BeginInit/EndInit bracket the layout, so its initialization
 * completes after both controls are added and ordered.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
  public class SystemRoomMonitorScreen : Programmer.Controls.AbstractMasterScreen
  {
    
    private MyFormScreen form;
    private MyStationGridScreen stationGrid;
private System.ComponentModel.IContainer components = null;
    public SystemRoomMonitorScreen()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    #region --- @CodeGen(Designer) ---
    private void InitializeComponent()
    {
      this.form = new MyFormScreen();
      this.stationGrid = new MyStationGridScreen();
      ((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // form
      // 
      this.form.AutoScroll = true;
      this.form.CaptionText = "";
      this.form.CaptionVisible = false;
      this.form.Dock = System.Windows.Forms.DockStyle.Top;
      this.form.FieldLabelsVisible = true;
      this.form.Location = new System.Drawing.Point(0, 0);
      this.form.Name = "form";
      this.form.Size = new System.Drawing.Size(480, 51);
      this.form.TabIndex = 1;
      // 
      // stationGrid
      // 
      this.stationGrid.AllowDrop = true;
      this.stationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.stationGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
      this.stationGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
      this.stationGrid.CaptionText = "Station Room Monitor";
      this.stationGrid.CaptionVisible = true;
      this.stationGrid.DataMember = "";
      this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
      this.stationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.stationGrid.Location = new System.Drawing.Point(0, 51);
      this.stationGrid.Name = "stationGrid";
      this.stationGrid.RowHeaderWidth = 48;
      this.stationGrid.Size = new System.Drawing.Size(448, 449);
      this.stationGrid.TabIndex = 2;
      // 
      // SystemRoomMonitorScreen
      // 
      this.Controls.Add(this.stationGrid);
      this.Controls.Add(this.form);
      this.Name = "SystemRoomMonitorScreen";
      this.Size = new System.Drawing.Size(480, 500);
      this.Controls.SetChildIndex(this.form, 0);
      this.Controls.SetChildIndex(this.stationGrid, 0);
      ((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private sealed class MyFormScreen : Programmer.Controls.AbstractFormScreen
    {
      /// <summary>
      /// Unlike the editor-based forms, this form gets a plain key array, here a single
      /// two-argument key.
      /// </summary>
      public 
      MyFormScreen() : base(
        new Key[]{ 
          new Key(28, 24)})
      {
      }
    }

    private sealed class MyStationGridScreen : StationAbstractScreen
    {
      public 
      MyStationGridScreen()
      {
        // These binders are appended after any binders the base station grid already defines. Each
        // column name repeats the key's second argument, 55 and then 89.
        this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(10, 55), "Item55")); //CO Ring On Speaker
        this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(10, 89), "Item89")); //Monitor Active on Speaker
      }
    }
  }
}
