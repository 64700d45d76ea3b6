/*
 * Shows one embedded form screen anchored to the top, left and right edges. All of the form's keys
 * share one class ID. The form has three editors. Each one pairs a key whose third argument is 1
 * with a companion key whose third argument is 2, for the last arguments 10, 11 and 17.
 */
using Pelbetro.Data;

namespace Programmer.Screens5
{
  public class IPFile1MBUMaintConfigScreen : Programmer.Controls.AbstractMasterScreen
  {
    private Ethernet1Screen lan1;
private System.ComponentModel.IContainer components = null;
    public IPFile1MBUMaintConfigScreen()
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
      this.lan1 = new Ethernet1Screen();
      this.SuspendLayout();
      // 
      // lan1
      // 
      this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
      this.lan1.AutoScroll = true;
      this.lan1.CaptionText = "";
      this.lan1.CaptionVisible = false;
      this.lan1.FieldLabelsVisible = true;
      this.lan1.Location = new System.Drawing.Point(8, 8);
      this.lan1.Name = "lan1";
      this.lan1.Size = new System.Drawing.Size(600, 104);
      this.lan1.TabIndex = 9;
      this.Controls.Add(this.lan1);
      this.Name = "IPFile1MBUMaintConfigScreen";
      this.Size = new System.Drawing.Size(592, 320);
      this.Controls.SetChildIndex(this.lan1, 0);
      this.ResumeLayout(false);
    }
    #endregion

    private sealed class Ethernet1Screen : Programmer.Controls.AbstractFormScreen
    {
      /// <summary>
      /// A single static instance is shared by every key below, so all six keys belong to the same
      /// class.
      /// </summary>
      private static readonly ClassID LanClass = new ClassID((PelbetroBlock)2, 1, 2);

      /// <summary>
      /// Each editor takes a primary key and a one-element array holding its companion key. The
      /// companion differs only in the third argument, 1 becoming 2, so changing the editor list
      /// means adding both keys for each new last argument.
      /// </summary>
      public 
      Ethernet1Screen() : base(
        new Programmer.Controls.AbstractFormScreen.IEditor[]
        {

          new Programmer.Controls.AbstractFormScreen.MultipleKeyEditor(
            new Key(LanClass, 2, 1, 10), 
            new Key[]{ 
              new Key(LanClass, 2, 2, 10)}),

          new Programmer.Controls.AbstractFormScreen.MultipleKeyEditor(
            new Key(LanClass, 2, 1, 11), 
            new Key[]{ 
              new Key(LanClass, 2, 2, 11)}),

          new Programmer.Controls.AbstractFormScreen.MultipleKeyEditor(
            new Key(LanClass, 2, 1, 17), 
            new Key[]{ 
              new Key(LanClass, 2, 2, 17)})

        }
        )
      {
      }
    }
  }
}
