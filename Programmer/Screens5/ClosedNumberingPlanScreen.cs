/*
 * Shows two numbering grids side by side, both docked left. The child-index calls leave the
 * network grid in front, so the 180-pixel PBX grid docks first at the left edge and the 300-pixel
 * network grid sits to its right. The nested PBX grid builds its own rows in GetDataSource, so its
 * row count follows the database metadata.
 */
namespace Programmer.Screens5
{
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Programmer.Models;
	using Programmer.Controls;

	/// <summary>
	/// Summary description for ClosedNumberingPlanScreen.
	/// </summary>
	public class ClosedNumberingPlanScreen : AbstractMasterScreen
	{
		private MyPBXNetworkAccessScreen featNumberingScreen;
		private NetworkAccessNumberScreen ntwkNumberingScreen;
		private System.ComponentModel.IContainer components = null;

		public ClosedNumberingPlanScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.featNumberingScreen = new MyPBXNetworkAccessScreen();
			this.ntwkNumberingScreen = new NetworkAccessNumberScreen();
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// featNumberingScreen
			// 
			this.featNumberingScreen.AllowDrop = true;
			this.featNumberingScreen.AllowSorting = false;
			this.featNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.CaptionText = "PBX Network Access #";
			this.featNumberingScreen.CaptionVisible = true;
			this.featNumberingScreen.DataMember = "";
			this.featNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.featNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.Location = new System.Drawing.Point(0, 21);
			this.featNumberingScreen.Name = "featNumberingScreen";
			this.featNumberingScreen.RowHeaderWidth = 50;
			this.featNumberingScreen.Size = new System.Drawing.Size(180, 451);
			this.featNumberingScreen.TabIndex = 0;
			//
			// ntwkNumberingScreen
			// 
			this.ntwkNumberingScreen.AllowDrop = true;
			this.ntwkNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.CaptionText = "Network Plan";
			this.ntwkNumberingScreen.CaptionVisible = true;
			this.ntwkNumberingScreen.DataMember = "";
			this.ntwkNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.ntwkNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.Location = new System.Drawing.Point(180, 21);
			this.ntwkNumberingScreen.Name = "ntwkNumberingScreen";
			this.ntwkNumberingScreen.RowHeaderWidth = 44;
			this.ntwkNumberingScreen.Size = new System.Drawing.Size(300, 451);
			this.ntwkNumberingScreen.TabIndex = 1;
			// 
			// ClosedNumberingPlanScreen
			// 
			this.Controls.Add(this.ntwkNumberingScreen);
			this.Controls.Add(this.featNumberingScreen);
			this.Name = "ClosedNumberingPlanScreen";
			this.Size = new System.Drawing.Size(672, 472);
			this.Controls.SetChildIndex(this.featNumberingScreen, 0);
			this.Controls.SetChildIndex(this.ntwkNumberingScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private sealed class MyPBXNetworkAccessScreen : AbstractGridScreen
		{
			public MyPBXNetworkAccessScreen()
			{
				CaptionText = "PBX Network Access #";

				Binders.Add(
					new ColumnBindingDescriptor(new ItemNumber(7, 5), "FirstField")
						.SetAutoIncrementOnPaste()
						.SetWidth(84));

				// The row header shows each row's ID read-only, so only the one bound column can
				// be edited.
				DataGridColumnStyle styleId = new DataGridTextBoxColumn();
				styleId.HeaderText = "#";
				styleId.MappingName = "ID";
				styleId.ReadOnly = true;
				styleId.Width = 90;
				RowHeaderStyle = styleId;
			}

			protected override IList GetDataSource(Database database)
			{
				// The first dimension of item 5 in class 7 sets the row count. A size of 3 gives
				// keys (7, 5, 1), (7, 5, 2) and (7, 5, 3), because the index starts at 1; a size
				// of 0 gives an empty grid.
				int count = database.Metadata.Classes[7].Items[5].Dimensions[0];
				ElementWrapper[] identifiers = new ElementWrapper[count];
				for (int i=0; i<count; i++)
				{
					identifiers[i] = new ElementWrapper(database, new Key(7, 5, 1+i));
				}
				return identifiers;
			}
		}
	}
}
