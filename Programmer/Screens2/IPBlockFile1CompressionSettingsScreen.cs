/*
 * Shows one nested form, docked at the top under a caption, whose editors work on keys under class
 * ID (CfgPQ, 1, 6). The constructor builds the form through InitializeComponent, and Dispose frees
 * the designer container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Screens2
{
	public class IPBlockFile1CompressionSettingsScreen : AbstractMasterScreen
	{
		#region Private Fields

		private _06_05_01_Screen masterVoiceSettings;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors and Destructors

		public IPBlockFile1CompressionSettingsScreen()
		{
			InitializeComponent();
		}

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
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Child index 0 puts the nested form at the front of the z-order of this screen's
		/// controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.masterVoiceSettings = new _06_05_01_Screen();
			this.SuspendLayout();
			// 
			// masterVoiceSettings
			// 
			this.masterVoiceSettings.AutoScroll = true;
			this.masterVoiceSettings.CaptionText = "Compression Settings [First Priority]:";
			this.masterVoiceSettings.CaptionVisible = true;
			this.masterVoiceSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.masterVoiceSettings.FieldLabelsVisible = true;
			this.masterVoiceSettings.Location = new System.Drawing.Point(0, 150);
			this.masterVoiceSettings.Name = "masterVoiceSettings";
			this.masterVoiceSettings.Size = new System.Drawing.Size(600, 100);
			this.masterVoiceSettings.TabIndex = 0;
			// 
			// IPBlockFile1CompressionSettingsScreen
			// 
			this.Controls.Add(this.masterVoiceSettings);
			this.Name = "IPBlockFile1CompressionSettingsScreen";
			this.Size = new System.Drawing.Size(600, 500);
			this.Controls.SetChildIndex(this.masterVoiceSettings, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Screen
		/// <summary>
		/// Its base gets two editors: a multiple-key editor over keys 5,1 and 5,2, and a default
		/// editor over key 5,2 alone.
		/// </summary>
		private sealed class _06_05_01_Screen : AbstractFormScreen
		{
			public _06_05_01_Screen()
				: base
				(
					new AbstractFormScreen.MultipleKeyEditor
					(
					new Pelbetro.Data.Key
					(
					new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.CfgPQ, 1, 6),
					5,
					1
					),
					new Pelbetro.Data.Key
					(
					new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.CfgPQ, 1, 6),
					5,
					2
					)
					),
					new AbstractFormScreen.DefaultEditor
					(
					new Pelbetro.Data.Key
					(
					new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.CfgPQ, 1, 6),
					5,
					2
					)
					)
				)
			{
			}
		}
		#endregion
	}
}
