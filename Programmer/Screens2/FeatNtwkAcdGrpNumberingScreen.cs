/*
 * Shows three numbering grids side by side in one master screen: feature codes, network access
 * numbers and ACD group access numbers. The constructor runs InitializeComponent, which builds
 * each grid, sets its caption and row header width, docks it left and adds it.
 */
using System.ComponentModel;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for FeatNtwkAcdGrpNumberingScreen.
	/// </summary>
	public class FeatNtwkAcdGrpNumberingScreen : AbstractMasterScreen
	{
		/// <summary>
		/// The three grids dock left in this order, giving widths 317 + 184 + 160 = 661 of the
		/// 668-pixel screen.
		/// </summary>
		private Programmer.Screens5.FeatureCodeScreen	featNumberingScreen;
		private NetworkAccessNumberScreen	ntwkNumberingScreen;
		private AcdGroupNumberingScreen		acdGrpNumberingScreen;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each grid is added with BeginInit and EndInit around its setup so its properties take
		/// effect together.
		/// </summary>
		public FeatNtwkAcdGrpNumberingScreen() : base()
		{
			// Builds, sizes and docks all three grids before the constructor returns, so they
			// exist once the screen is created.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose and not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// Runs in both cases, so the base control and its child grids are always disposed.
			base.Dispose( disposing );
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.featNumberingScreen = new Programmer.Screens5.FeatureCodeScreen();
			this.ntwkNumberingScreen = new NetworkAccessNumberScreen();
			this.acdGrpNumberingScreen = new AcdGroupNumberingScreen();
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.acdGrpNumberingScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// featNumberingScreen
			// 
			this.featNumberingScreen.AllowDrop = true;
			this.featNumberingScreen.AllowSorting = false;
			this.featNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.CaptionText = "Feature Code Numbering";
			this.featNumberingScreen.CaptionVisible = true;
			this.featNumberingScreen.DataMember = "";
			this.featNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.featNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.Location = new System.Drawing.Point(0, 0);
			this.featNumberingScreen.Name = "featNumberingScreen";
			this.featNumberingScreen.RowHeaderWidth = 220;
			this.featNumberingScreen.Size = new System.Drawing.Size(317, 488);
			this.featNumberingScreen.TabIndex = 0;
			// 
			// ntwkNumberingScreen
			// 
			this.ntwkNumberingScreen.AllowDrop = true;
			this.ntwkNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.CaptionText = "Network Access Number";
			this.ntwkNumberingScreen.CaptionVisible = true;
			this.ntwkNumberingScreen.DataMember = "";
			this.ntwkNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.ntwkNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.Location = new System.Drawing.Point(317, 0);
			this.ntwkNumberingScreen.Name = "ntwkNumberingScreen";
			this.ntwkNumberingScreen.RowHeaderWidth = 44;
			this.ntwkNumberingScreen.Size = new System.Drawing.Size(184, 488);
			this.ntwkNumberingScreen.TabIndex = 1;
			// 
			// acdGrpNumberingScreen
			// 
			this.acdGrpNumberingScreen.AllowDrop = true;
			this.acdGrpNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.acdGrpNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.acdGrpNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.acdGrpNumberingScreen.CaptionText = "Acd Grp Access Numbering";
			this.acdGrpNumberingScreen.CaptionVisible = true;
			this.acdGrpNumberingScreen.DataMember = "";
			this.acdGrpNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.acdGrpNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.acdGrpNumberingScreen.Location = new System.Drawing.Point(501, 0);
			this.acdGrpNumberingScreen.Name = "acdGrpNumberingScreen";
			this.acdGrpNumberingScreen.RowHeaderWidth = 54;
			this.acdGrpNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.acdGrpNumberingScreen.TabIndex = 2;
			// 
			// FeatNtwkAcdGrpNumberingScreen
			// 
			this.Controls.Add(this.acdGrpNumberingScreen);
			this.Controls.Add(this.ntwkNumberingScreen);
			this.Controls.Add(this.featNumberingScreen);
			this.Name = "FeatNtwkAcdGrpNumberingScreen";
			this.Size = new System.Drawing.Size(668, 488);
			this.Controls.SetChildIndex(this.featNumberingScreen, 0);
			this.Controls.SetChildIndex(this.ntwkNumberingScreen, 0);
			this.Controls.SetChildIndex(this.acdGrpNumberingScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.acdGrpNumberingScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
