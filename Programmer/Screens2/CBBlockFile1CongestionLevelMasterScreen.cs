/*
 * Stacks three captioned congestion-level sub-screens, each docked to the top, in one master
 * screen. The designer adds them as 3, 2, 1, then moves 1, 2 and 3 in turn to child index 0. Level
 * 1 ends up last in the collection, is docked first, and so sits on top.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Programmer.Controls;


namespace Programmer.Screens2
{
    /// <summary>
    /// Summary description for CBBlockFile1CongestionLevelMasterScreen.
    /// </summary>
    public class CBBlockFile1CongestionLevelMasterScreen : Programmer.Controls.AbstractMasterScreen
    {
      private CBBlockFile1CongestionLevel1Screen congestionLevel1;
      private CBBlockFile1CongestionLevel2Screen congestionLevel2;
      private CBBlockFile1CongestionLevel3Screen congestionLevel3;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public CBBlockFile1CongestionLevelMasterScreen()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed children are released only when disposing is true; during finalization only the
         // base cleanup runs.
         if( disposing )
         {
            if( components != null )
               components.Dispose();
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
         this.congestionLevel1 = new Programmer.Screens2.CBBlockFile1CongestionLevel1Screen();
         this.congestionLevel2 = new Programmer.Screens2.CBBlockFile1CongestionLevel2Screen();
         this.congestionLevel3 = new Programmer.Screens2.CBBlockFile1CongestionLevel3Screen();
         this.SuspendLayout();
         // 
         // congestionLevel1
         // 
         this.congestionLevel1.CaptionVisible = true;
         this.congestionLevel1.CaptionText = "Congestion Level 1";
         this.congestionLevel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.congestionLevel1.Location = new System.Drawing.Point(0, 21);
         this.congestionLevel1.Name = "congestionLevel1";
         this.congestionLevel1.Size = new System.Drawing.Size(552, 200);
         this.congestionLevel1.TabIndex = 0;
         // 
         // congestionLevel2
         // 
         this.congestionLevel2.CaptionVisible = true;
         this.congestionLevel2.CaptionText = "Congestion Level 2";
         this.congestionLevel2.Dock = System.Windows.Forms.DockStyle.Top;
         this.congestionLevel2.Location = new System.Drawing.Point(0, 221);
         this.congestionLevel2.Name = "congestionLevel2";
         this.congestionLevel2.Size = new System.Drawing.Size(552, 200);
         this.congestionLevel2.TabIndex = 1;
         // 
         // congestionLevel3
         // 
         this.congestionLevel3.CaptionVisible = true;
         this.congestionLevel3.CaptionText = "Congestion Level 3";
         this.congestionLevel3.Dock = System.Windows.Forms.DockStyle.Top;
         this.congestionLevel3.Location = new System.Drawing.Point(0, 421);
         this.congestionLevel3.Name = "congestionLevel3";
         this.congestionLevel3.Size = new System.Drawing.Size(552, 200);
         this.congestionLevel3.TabIndex = 1;
         // 
         // CBBlockFile1CongestionLevelMasterScreen
         // 
         this.Controls.Add(this.congestionLevel3);
         this.Controls.Add(this.congestionLevel2);
         this.Controls.Add(this.congestionLevel1);
         this.Name = "CBBlockFile1CongestionLevelMasterScreen";
         this.Size = new System.Drawing.Size(552, 368);
         this.Controls.SetChildIndex(this.congestionLevel1, 0);
         this.Controls.SetChildIndex(this.congestionLevel2, 0);
         this.Controls.SetChildIndex(this.congestionLevel3, 0);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
