/*
 * Shows one captioned form of editable fields for the second-priority compression settings. The
 * nested screen defines its fields by passing a fixed array of editors to its base, and each
 * editor is bound to a data key. The outer screen only creates that form, docks it to the top and
 * sizes itself around it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class IPBlockFile1Compression2ndSettingsScreen : Programmer.Controls.AbstractMasterScreen
	{
		private _06_05_02_Screen rpcCodecSettings;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public IPBlockFile1Compression2ndSettingsScreen()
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
			this.rpcCodecSettings = new _06_05_02_Screen();
			this.SuspendLayout();
			// 
			// rpcCodecSettings
			// 
			this.rpcCodecSettings.AutoScroll = true;
			this.rpcCodecSettings.CaptionText = "Compression Settings [Second Priority]:";
			this.rpcCodecSettings.CaptionVisible = true;
			this.rpcCodecSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.rpcCodecSettings.FieldLabelsVisible = true;
			this.rpcCodecSettings.Location = new System.Drawing.Point(0, 250);
			this.rpcCodecSettings.Name = "rpcCodecSettings";
			this.rpcCodecSettings.Size = new System.Drawing.Size(600, 100);
			this.rpcCodecSettings.TabIndex = 1;
			// 
			// IPBlockFile1Compression2ndSettingsScreen
			// 
			this.Controls.Add(this.rpcCodecSettings);
			this.Name = "IPBlockFile1Compression2ndSettingsScreen";
			this.Size = new System.Drawing.Size(600, 500);
			this.Controls.SetChildIndex(this.rpcCodecSettings, 0);
			this.ResumeLayout(false);
		}
		#endregion

		private sealed class _06_05_02_Screen : Programmer.Controls.AbstractFormScreen
		{
			/// <summary>
			/// Both editors use the same class identifier and the key parts 5 and 2, and differ
			/// only in the last key part, 1 versus 2. The first editor passes an extra false
			/// argument, while the second uses the overload without it.
			/// </summary>
			public _06_05_02_Screen()
				: base(
				new Programmer.Controls.AbstractFormScreen.IEditor[]{		
				     new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Pelbetro.Data.Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)2, (short)1, (short)6, '\x0000'), (short)5, (short)2, (short)1), false),
				     new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Pelbetro.Data.Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)2, (short)1, (short)6, '\x0000'), (short)5, (short)2, (short)2))
				}) {} 
		}
	}
}
