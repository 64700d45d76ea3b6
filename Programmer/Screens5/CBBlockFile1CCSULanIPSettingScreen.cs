/*
 * Hosts a single form screen, lan1, docked at the top of this master screen and built by
 * InitializeComponent. The nested Ethernet1Screen hands its base four MultipleKeyEditor instances,
 * each constructed from two to four Key values, so one editor is tied to several database keys
 * rather than one.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
	/// <summary>
	/// CBBlockFile1CCSULanIPSettingScreen
	/// </summary>
	public class CBBlockFile1CCSULanIPSettingScreen : Programmer.Controls.AbstractMasterScreen
	{
		private CBBlockFile1CCSULanIPSettingScreen.Ethernet1Screen lan1;

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CBBlockFile1CCSULanIPSettingScreen() : base()
		{
			// Wymagane przez projektanta
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyœæ wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped; only the base class cleanup runs.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta składników
		/// <summary> 
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.lan1 = new CBBlockFile1CCSULanIPSettingScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "";
			this.lan1.CaptionVisible = false;
			this.lan1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(0, 21);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(552, 171);
			this.lan1.TabIndex = 1;
			// 
			// CBBlockFile1CCSULanIPSettingScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.lan1);
			this.Name = "CBBlockFile1CCSULanIPSettingScreen";
			this.Size = new System.Drawing.Size(552, 416);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Ethernet1Screen

		/// <summary>
		/// Editor order follows the constructor arguments: the first two editors take four keys
		/// each, the third takes three and the last takes two.
		/// </summary>
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			public Ethernet1Screen() : base
			(
				new MultipleKeyEditor
				(
					new Key(1, 1, 1, 3, 2, 1),
					new Key(1, 1, 1, 3, 1, 1),
					new Key(2, 1, 2, 2, 1, 6),
					new Key(2, 1, 2, 20, 1, 16)
				),
				new MultipleKeyEditor
				(
					new Key(1, 1, 1, 3, 2, 3),
					new Key(1, 1, 1, 3, 1, 3),
					new Key(2, 1, 2, 2, 1, 8),
					new Key(2, 1, 2, 20, 1, 18)
				),
				new MultipleKeyEditor
				(
					new Key(1, 1, 1, 3, 2, 6),
					new Key(2, 1, 2, 2, 1, 7),
					new Key(2, 1, 2, 20, 1, 17)
				),
				new MultipleKeyEditor
				(
					new Key(2, 1, 2, 20, 1, 4),
					new Key(2, 1, 2, 2, 1, 30)
				)
			)
			{
			}

		}

		#endregion

	}
}
