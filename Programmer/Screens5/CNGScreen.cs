/*
 * Builds a screen with a form docked along the top and a trunk grid captioned "Trunks CNG" filling
 * the space below it, each nested class passing its own key or column binding to its base.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
  public class CNGScreen : Programmer.Controls.AbstractMasterScreen {

    private Class4Screen form;
    private TrunkOthers4Screen trunkScreen;
    private System.ComponentModel.Container components = null;

    public CNGScreen() {
      InitializeComponent();      
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  
    #region Designer generated code

    private void InitializeComponent() {
      this.form = new Class4Screen();
      this.trunkScreen = new TrunkOthers4Screen();
      ((System.ComponentModel.ISupportInitialize)(this.trunkScreen)).BeginInit();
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
      this.form.Size = new System.Drawing.Size(576, 43);
      this.form.TabIndex = 1;
      // 
      // trunkScreen
      // 
      this.trunkScreen.AllowDrop = true;
      this.trunkScreen.BackgroundColor = System.Drawing.SystemColors.Control;
      this.trunkScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
      this.trunkScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
      this.trunkScreen.CaptionText = "Trunks CNG";
      this.trunkScreen.CaptionVisible = true;
      this.trunkScreen.DataMember = "";
      this.trunkScreen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trunkScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.trunkScreen.Location = new System.Drawing.Point(0, 43);
      this.trunkScreen.Name = "trunkScreen";
      this.trunkScreen.RowHeaderWidth = 48;
      this.trunkScreen.Size = new System.Drawing.Size(576, 429);
      this.trunkScreen.TabIndex = 2;
      // 
      // CNGScreen
      // 
      this.Controls.Add(this.trunkScreen);
      this.Controls.Add(this.form);
      this.Name = "CNGScreen";
      this.Size = new System.Drawing.Size(576, 472);
      this.Controls.SetChildIndex(this.form, 0);
      this.Controls.SetChildIndex(this.trunkScreen, 0);
      ((System.ComponentModel.ISupportInitialize)(this.trunkScreen)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private sealed class Class4Screen : Programmer.Controls.AbstractFormScreen {

      public Class4Screen()
        : base(new Key[] { new Key(28, 44) }) {
      }
    }

    private sealed class TrunkOthers4Screen : TrunkAbstractScreen {

      public TrunkOthers4Screen()
        : base() {
        // Runs after the base constructor, adding column binding Item79 for key (11, 79).
        this.Binders.Add(new ColumnBindingDescriptor(new Key(11, 79), "Item79"));
      }
    }
  }
}
