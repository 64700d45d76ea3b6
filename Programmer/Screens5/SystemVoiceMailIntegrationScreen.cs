/*
 * Places two grids side by side, both docked left. One is a station grid that reuses its inherited
 * columns. The other is a hunt group grid with one row per slot of item 2 in class 7, read from
 * database metadata, so its row count follows that dimension. Its first column auto-increments on
 * paste, and a read-only ID column serves as the row header.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
  public class SystemVoiceMailIntegrationScreen : Programmer.Controls.AbstractMasterScreen
  {
    
    private StationAccessScreen stationAccessScreen;
    
    private HuntGroupScreen huntNumberingScreen;
private System.ComponentModel.IContainer components = null;
    public SystemVoiceMailIntegrationScreen()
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
      this.stationAccessScreen = new StationAccessScreen();
      this.huntNumberingScreen = new HuntGroupScreen();
      ((System.ComponentModel.ISupportInitialize)(this.stationAccessScreen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.huntNumberingScreen)).BeginInit();
      this.SuspendLayout();
      // 
      // stationAccessScreen
      // 
      this.stationAccessScreen.AllowDrop = true;
      this.stationAccessScreen.BackgroundColor = System.Drawing.SystemColors.Control;
      this.stationAccessScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
      this.stationAccessScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
      this.stationAccessScreen.CaptionText = "Station Access #";
      this.stationAccessScreen.CaptionVisible = true;
      this.stationAccessScreen.DataMember = "";
      this.stationAccessScreen.Dock = System.Windows.Forms.DockStyle.Left;
      this.stationAccessScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.stationAccessScreen.Location = new System.Drawing.Point(0, 0);
      this.stationAccessScreen.Name = "stationAccessScreen";
      this.stationAccessScreen.RowHeaderWidth = 50;
      this.stationAccessScreen.Size = new System.Drawing.Size(168, 488);
      this.stationAccessScreen.TabIndex = 0;
      // 
      // huntNumberingScreen
      // 
      this.huntNumberingScreen.AllowDrop = true;
      this.huntNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
      this.huntNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
      this.huntNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
      this.huntNumberingScreen.CaptionText = "Hunt Group Access #";
      this.huntNumberingScreen.CaptionVisible = true;
      this.huntNumberingScreen.DataMember = "";
      this.huntNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
      this.huntNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.huntNumberingScreen.Location = new System.Drawing.Point(168, 0);
      this.huntNumberingScreen.Name = "huntNumberingScreen";
      this.huntNumberingScreen.RowHeaderWidth = 44;
      this.huntNumberingScreen.Size = new System.Drawing.Size(160, 488);
      this.huntNumberingScreen.TabIndex = 1;
      // 
      // SystemVoiceMailIntegrationScreen
      // 
      this.Controls.Add(this.huntNumberingScreen);
      this.Controls.Add(this.stationAccessScreen);
      this.Name = "SystemVoiceMailIntegrationScreen";
      this.Size = new System.Drawing.Size(368, 488);
      this.Controls.SetChildIndex(this.stationAccessScreen, 0);
      this.Controls.SetChildIndex(this.huntNumberingScreen, 0);
      ((System.ComponentModel.ISupportInitialize)(this.stationAccessScreen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.huntNumberingScreen)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private sealed class StationAccessScreen : StationAbstractScreen
    {
      public 
      StationAccessScreen()
      {
        // This changes only the last binder the base constructor added, so it requires the base to
        // have added at least one.
        this.Binders[this.Binders.Count - 1].IgnoreOnRowPaste = false; //Item73
      }
    }

    private sealed class HuntGroupScreen : Programmer.Controls.AbstractGridScreen
    {
      public 
      HuntGroupScreen()
      {
        this.CaptionText = "Hunt Group Access #";
        
        // Pasting into the grid increments the first field instead of copying it to every row
        this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(7, 2), "FirstField").SetAutoIncrementOnPaste()); //Extended Hunt Group Number

        System.Windows.Forms.DataGridTextBoxColumn columnStyle =
          new System.Windows.Forms.DataGridTextBoxColumn();
        columnStyle.HeaderText = "#";
        columnStyle.MappingName = "ID";
        columnStyle.ReadOnly = true;
        columnStyle.Width = 30;
        this.RowHeaderStyle = columnStyle;
      }

      protected override System.Collections.IList GetDataSource(
        Pelbetro.DB.Database database)
      {
        // The row count is the first dimension of item 2 in class 7. For example, a dimension of 8
        // yields keys (7, 2, 1) through (7, 2, 8), because the loop adds 1 to i.
        int count = database.Metadata.Classes[7].Items[2].Dimensions[0];

        ElementWrapper[] items = new ElementWrapper[count];
        for( int i = 0; i < count; i++ )
        {
          items[i] = new ElementWrapper(database, new Key(7, 2, 1 + i));          
        }
        return items;
      }
    }
  }
}
