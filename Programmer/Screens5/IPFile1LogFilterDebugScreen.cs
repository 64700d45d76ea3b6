/*
 * Builds a settings screen of five side-by-side columns of checkboxes, each column holding one
 * boolean editor per key for the same 18 keys under the GEN block's DEBUG_FILTER class.
 * InitializeComponent creates the five nested form screens, docks them left in a fixed order, and
 * gives only the leftmost column visible field labels, so the other columns add checkboxes beside
 * those labels. Each nested screen passes its editor array to the AbstractFormScreen base
 * constructor, and the five arrays differ only in the integer passed after each Key (5, 4, 3, 2,
 * 1). After layout, the constructor reads the ControlFlags configuration section and can hide
 * every column.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;

using FENROREX.Configuring;

#endregion

namespace Programmer.Screens5
{
	/// <summary>
	/// Master screen that only hosts and arranges the five column screens; all keys and editors are
	/// defined in the nested classes below.
	/// </summary>
	public class IPFile1LogFilterDebugScreen : AbstractMasterScreen
	{
		/// <summary>
		/// The field names do not follow the on-screen order: from left to right the columns are
		/// general2, general, general3, general4, general5, set by the child indices in
		/// InitializeComponent.
		/// </summary>
		private GeneralScreen  general;
		private General2Screen general2;
		private General3Screen general3;
		private General4Screen general4;
		private General5Screen general5;
		
		/// <summary>
		/// Designer component container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public IPFile1LogFilterDebugScreen()
		{
			// Must run before the flag check, because it creates the five column controls; setting
			// Visible before this call would dereference null fields.
			InitializeComponent();
			// remove CSV fields if enable-csv-fields=False in [ControlFlags]:
			string csvFieldsFlag = ConfigurationTools.GetCollectionValue("ControlFlags","enable-csv-fields");
			// Only the exact, case-sensitive string "False" hides the columns; a null result,
			// "false", "True" or any other text leaves them all visible.
			if (csvFieldsFlag != null &&
				csvFieldsFlag.Equals("False"))
			{
				// All five columns are hidden together, so with the flag off the screen shows no
				// fields, although every editor has still been constructed.
				this.general.Visible=false;
				this.general2.Visible=false;
				this.general3.Visible=false;
				this.general4.Visible=false;
				this.general5.Visible=false;
			}
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call (disposing true),
			// not when reached from a finalizer.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control and its child controls are always released.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// With every column docked Left, WinForms docks children from the highest child index
		/// down. After the Add calls, each SetChildIndex(x, 0) pushes x to the front, leaving
		/// general5 at 0, general4 at 1, general3 at 2, general at 3 and general2 at 4. Docking
		/// therefore starts with general2 at x = 0 (width 188), then general at 188, general3 at
		/// 308, general4 at 428 and general5 at 548, each 120 wide. That fills 668 of the 792
		/// pixels and matches the Location values. Changing the SetChildIndex order reorders the
		/// columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.general5 = new Programmer.Screens5.IPFile1LogFilterDebugScreen.General5Screen();
			this.general4 = new Programmer.Screens5.IPFile1LogFilterDebugScreen.General4Screen();
			this.general3 = new Programmer.Screens5.IPFile1LogFilterDebugScreen.General3Screen();
			this.general = new Programmer.Screens5.IPFile1LogFilterDebugScreen.GeneralScreen();
			this.general2 = new Programmer.Screens5.IPFile1LogFilterDebugScreen.General2Screen();
			this.SuspendLayout();
			// 
			// general5
			// 
			this.general5.AutoScroll = true;
			this.general5.CaptionText = "    Debug";
			this.general5.CaptionVisible = true;
			this.general5.Dock = System.Windows.Forms.DockStyle.Left;
			this.general5.FieldLabelsVisible = false;
			this.general5.Location = new System.Drawing.Point(548, 0);
			this.general5.Name = "general5";
			this.general5.Size = new System.Drawing.Size(120, 500);
			this.general5.TabIndex = 6;
			// 
			// general4
			// 
			this.general4.AutoScroll = true;
			this.general4.CaptionText = "    Information";
			this.general4.CaptionVisible = true;
			this.general4.Dock = System.Windows.Forms.DockStyle.Left;
			this.general4.FieldLabelsVisible = false;
			this.general4.Location = new System.Drawing.Point(428, 0);
			this.general4.Name = "general4";
			this.general4.Size = new System.Drawing.Size(120, 500);
			this.general4.TabIndex = 5;
			// 
			// general3
			// 
			this.general3.AutoScroll = true;
			this.general3.CaptionText = "    Statistic";
			this.general3.CaptionVisible = true;
			this.general3.Dock = System.Windows.Forms.DockStyle.Left;
			this.general3.FieldLabelsVisible = false;
			this.general3.Location = new System.Drawing.Point(308, 0);
			this.general3.Name = "general3";
			this.general3.Size = new System.Drawing.Size(120, 500);
			this.general3.TabIndex = 4;
			// 
			// general
			// 
			this.general.AutoScroll = true;
			this.general.CaptionText = "    Recoverable Log";
			this.general.CaptionVisible = true;
			this.general.Dock = System.Windows.Forms.DockStyle.Left;
			this.general.FieldLabelsVisible = false;
			this.general.Location = new System.Drawing.Point(188, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(120, 500);
			this.general.TabIndex = 2;
			// 
			// general2
			// 
			this.general2.AutoScroll = true;
			this.general2.CaptionText = "                                Fatal Log";
			this.general2.CaptionVisible = true;
			this.general2.Dock = System.Windows.Forms.DockStyle.Left;
			this.general2.FieldLabelsVisible = true;
			this.general2.Location = new System.Drawing.Point(0, 0);
			this.general2.Name = "general2";
			this.general2.Size = new System.Drawing.Size(188, 500);
			this.general2.TabIndex = 3;
			// 
			// IPFile1LogFilterDebugScreen
			// 
			this.Controls.Add(this.general5);
			this.Controls.Add(this.general4);
			this.Controls.Add(this.general3);
			this.Controls.Add(this.general);
			this.Controls.Add(this.general2);
			this.Name = "IPFile1LogFilterDebugScreen";
			this.Size = new System.Drawing.Size(792, 500);
			this.Controls.SetChildIndex(this.general2, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.general3, 0);
			this.Controls.SetChildIndex(this.general4, 0);
			this.Controls.SetChildIndex(this.general5, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region general2

		/// <summary>
		/// Leftmost column, captioned "Fatal Log" and the only one with FieldLabelsVisible true and
		/// the wider 188-pixel width. It holds 18 editors for keys (1,1,1) through (1,1,18) of
		/// ClassID(GEN, DEBUG_FILTER, 5), each passing 5 as the second argument and editing through
		/// a BoolFieldBox.
		/// </summary>
		private sealed class General2Screen : AbstractFormScreen
		{
			/// <summary>
			/// The editor array and its BoolFieldBox instances are built anew for each screen
			/// instance, so no field box is shared between columns. All five columns list the keys
			/// in the same order, from (1,1,1) to (1,1,18).
			/// </summary>
			public General2Screen() : 
				base(new AbstractFormScreen.IEditor[] { 
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,1),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,2),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,3),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,4),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,5),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,6),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,7),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,8),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,9),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,10),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,11),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,12),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,13),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,14),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,15),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,16),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,17),5,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,18),5,new BoolFieldBox())
					})
			{}
		}

		#endregion

		#region general

		/// <summary>
		/// Second column from the left, captioned "Recoverable Log"; same 18 keys as general2, but
		/// every editor passes 4 as the second argument.
		/// </summary>
		private sealed class GeneralScreen : AbstractFormScreen
		{
			/// <summary>
			/// The only difference from General2Screen's array is the 4 in place of 5 after each
			/// Key; the keys and their order are identical.
			/// </summary>
			public GeneralScreen() : 
				base(new AbstractFormScreen.IEditor[] { 
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,1),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,2),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,3),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,4),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,5),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,6),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,7),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,8),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,9),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,10),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,11),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,12),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,13),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,14),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,15),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,16),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,17),4,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,18),4,new BoolFieldBox())
					})
			{}
		}

		#endregion

		#region general3

		/// <summary>
		/// Third column, captioned "Statistic"; same 18 keys, with 3 as the second argument of
		/// every editor.
		/// </summary>
		private sealed class General3Screen : AbstractFormScreen
		{
			/// <summary>
			/// Keeps the shared key order so that the n-th editor here uses the same key as the
			/// n-th editor in the labelled leftmost column.
			/// </summary>
			public General3Screen() : 
				base(new AbstractFormScreen.IEditor[] { 
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,1),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,2),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,3),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,4),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,5),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,6),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,7),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,8),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,9),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,10),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,11),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,12),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,13),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,14),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,15),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,16),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,17),3,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,18),3,new BoolFieldBox())
					})
			{}
		}

		#endregion

		#region general4

		/// <summary>
		/// Fourth column, captioned "Information"; same 18 keys, with 2 as the second argument of
		/// every editor.
		/// </summary>
		private sealed class General4Screen : AbstractFormScreen
		{
			/// <summary>
			/// Adding a key to any column means adding it at the same position in all five arrays,
			/// or that column falls out of step with the others.
			/// </summary>
			public General4Screen() : 
				base(new AbstractFormScreen.IEditor[] { 
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,1),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,2),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,3),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,4),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,5),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,6),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,7),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,8),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,9),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,10),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,11),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,12),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,13),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,14),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,15),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,16),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,17),2,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,18),2,new BoolFieldBox())
					})
			{}
		}

		#endregion

		#region general5

		/// <summary>
		/// Rightmost column, captioned "Debug" and docked last at x = 548; same 18 keys, with 1 as
		/// the second argument of every editor.
		/// </summary>
		private sealed class General5Screen : AbstractFormScreen
		{
			/// <summary>
			/// Editors pass 1 here, completing the sequence 5, 4, 3, 2, 1 from the leftmost column
			/// to the rightmost.
			/// </summary>
			public General5Screen() : 
				base(new AbstractFormScreen.IEditor[] { 
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,1),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,2),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,3),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,4),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,5),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,6),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,7),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,8),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,9),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,10),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,11),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,12),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,13),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,14),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,15),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,16),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,17),1,new BoolFieldBox()),
						new AbstractFormScreen.SpecificEditor(new Key(new ClassID(PelbetroBlock.GEN,(int)Class.DEBUG_FILTER,5),1,1,18),1,new BoolFieldBox())
					})
			{}
		}

		#endregion
	}
}
