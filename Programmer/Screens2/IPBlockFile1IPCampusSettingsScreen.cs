/*
 * A master screen that shows one settings form: InitializeComponent creates the nested form
 * screen, docks it to the top with a caption and adds it as the first child control, and the
 * nested screen only passes three keys to its base.
 */
using System.ComponentModel;
using System.Drawing;

using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for IPBlockFile1IPCampusSettingsScreen.
	/// </summary>
	public class IPBlockFile1IPCampusSettingsScreen : AbstractMasterScreen
	{
		private _06_01to04_Screen	rpcSettings;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public IPBlockFile1IPCampusSettingsScreen() : base()
		{
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null in the shown code, so this check keeps Dispose from being
				// called on null.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Designer Implementation
		//---------------------------------------------------------------------
		//
		//
		//	DESIGNER IMPLEMENTATION
		//
		//
		//---------------------------------------------------------------------

		#region private void InitializeComponent()
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.rpcSettings = new IPBlockFile1IPCampusSettingsScreen._06_01to04_Screen();
			this.SuspendLayout();
			// 
			// rpcSettings
			// 
			this.rpcSettings.AutoScroll = true;
			this.rpcSettings.CaptionText = "IP Campus (RPC)  Settings:";
			this.rpcSettings.CaptionVisible = true;
			this.rpcSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.rpcSettings.FieldLabelsVisible = true;
			this.rpcSettings.Location = new System.Drawing.Point(0, 0);
			this.rpcSettings.Name = "rpcSettings";
			this.rpcSettings.Size = new System.Drawing.Size(600, 150);
			this.rpcSettings.TabIndex = 0;
			// 
			// IPBlockFile1IPCampusSettingsScreen
			// 
			this.Controls.Add(this.rpcSettings);
			this.Name = "IPBlockFile1IPCampusSettingsScreen";
			this.Size = new System.Drawing.Size(600, 500);
			this.Controls.SetChildIndex(this.rpcSettings, 0);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private sealed class _06_01to04_Screen : AbstractFormScreen
		{
			/// <summary>
			/// The three keys share one ClassID on FILE1 and differ only in their first number, 1
			/// to 3.
			/// </summary>
			public _06_01to04_Screen() : base( new Key[]
					{
						new Key(new ClassID(PelbetroBlock.FILE1,1,6),1,1,1),
						new Key(new ClassID(PelbetroBlock.FILE1,1,6),2,1,1),
						new Key(new ClassID(PelbetroBlock.FILE1,1,6),3,1,1) } )
			{}
			
		}
	}
}
