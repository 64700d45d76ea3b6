/*
 * Shows whole-database and partial-database storage settings as two captioned, scrollable form
 * screens docked to the top of a master screen. Each is a private nested AbstractFormScreen
 * subclass whose only content is a fixed key array passed to the base constructor. The designer
 * code just creates, sizes and orders them. Adding partial, then whole, and moving each to child
 * index 0 leaves whole last in the collection, so it docks first and sits above partial, at y 0
 * against 220.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Programmer.Controls;


namespace Programmer.Screens2
{
    /// <summary>
    /// Screen with the whole and partial database storage settings.
    /// </summary>
    public class CBBlockFile1DatabaseStorageScreen : Programmer.Controls.AbstractMasterScreen
    {
      private _02_05_02_Screen wholeDatabaseSettings;
      private _02_05_03_Screen partialDatabaseSettings;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public CBBlockFile1DatabaseStorageScreen()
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
         // Only managed children are released when disposing is true; base.Dispose still runs on
         // both paths.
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
         this.wholeDatabaseSettings = new _02_05_02_Screen();
         this.partialDatabaseSettings = new _02_05_03_Screen();
         this.SuspendLayout();
         // 
         // wholeDatabaseSettings
         // 
         this.wholeDatabaseSettings.AutoScroll = true;
         this.wholeDatabaseSettings.CaptionText = "Whole Database Storage Settings:";
         this.wholeDatabaseSettings.CaptionVisible = true;
         this.wholeDatabaseSettings.Dock = System.Windows.Forms.DockStyle.Top;
         this.wholeDatabaseSettings.FieldLabelsVisible = true;
         this.wholeDatabaseSettings.Location = new System.Drawing.Point(0, 0);
         this.wholeDatabaseSettings.Name = "wholeDatabaseSettings";
         this.wholeDatabaseSettings.Size = new System.Drawing.Size(416, 220);
         this.wholeDatabaseSettings.TabIndex = 1;
         // 
         // partialDatabaseSettings
         // 
         this.partialDatabaseSettings.AutoScroll = true;
         this.partialDatabaseSettings.CaptionText = "Partial Database Storage Settings:";
         this.partialDatabaseSettings.CaptionVisible = true;
         this.partialDatabaseSettings.Dock = System.Windows.Forms.DockStyle.Top;
         this.partialDatabaseSettings.FieldLabelsVisible = true;
         this.partialDatabaseSettings.Location = new System.Drawing.Point(0, 220);
         this.partialDatabaseSettings.Name = "partialDatabaseSettings";
         this.partialDatabaseSettings.Size = new System.Drawing.Size(416, 188);
         this.partialDatabaseSettings.TabIndex = 2;
         // 
         // CBBlockFile1DatabaseStorageScreen
         // 
         this.Controls.Add(this.partialDatabaseSettings);
         this.Controls.Add(this.wholeDatabaseSettings);
         this.Name = "CBBlockFile1DatabaseStorageScreen";
         this.Size = new System.Drawing.Size(416, 432);
         this.Controls.SetChildIndex(this.wholeDatabaseSettings, 0);
         this.Controls.SetChildIndex(this.partialDatabaseSettings, 0);
         this.ResumeLayout(false);

      }
      #endregion


      #region _02_05_02_Screen
      private sealed class _02_05_02_Screen : AbstractFormScreen
      {
         #region Static Data
         /// <summary>
         /// Because the field is static and readonly, every instance shares this one array. The
         /// reference cannot change, but its elements can, and any change to them would reach all
         /// instances. Its seven keys share one ClassID and are ordered by their last three
         /// numbers.
         /// </summary>
         private static readonly Key[] configParameterKeys =
         {
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x001, 0x001),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x001),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x002),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x003),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x004),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x005),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x002, 0x006),
         };
         #endregion Static Data


         #region Construction

         public _02_05_02_Screen() : base(configParameterKeys)
         { }

         #endregion Construction
      }
      #endregion _02_05_02_Screen


      #region _02_05_03_Screen
      private sealed class _02_05_03_Screen : AbstractFormScreen
      {
         #region Static Data
         /// <summary>
         /// Every instance shares this array in the same way. Its five keys share the same ClassID
         /// and the numbers 0x005 and 0x003, and differ only in their last number, 1 to 5.
         /// </summary>
         private static readonly Key[] configParameterKeys =
         {
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x003, 0x001),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x003, 0x002),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x003, 0x003),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x003, 0x004),
            new Key(new ClassID(PelbetroBlock.CBBlockFile1, 1, 2), 0x005, 0x003, 0x005),
         };
         #endregion Static Data


         #region Construction

         public _02_05_03_Screen() : base(configParameterKeys)
         { }

         #endregion Construction
      }
      #endregion _02_05_03_Screen
   }
}
