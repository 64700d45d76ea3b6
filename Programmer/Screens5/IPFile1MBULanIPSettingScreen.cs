/*
 * Puts one editor form for the Ethernet 1 object of the IP file at the top of a master screen. The
 * nested form fixes its four editors in its constructor. The designer code only creates, sizes and
 * docks that form and adds it to the screen's controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class IPFile1MBULanIPSettingScreen : AbstractMasterScreen
	{
		private Ethernet1Screen lan1;
		private System.ComponentModel.Container components = null;

		#region Screens

		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			/// <summary>
			/// Each editor gets a key whose second argument is 2, plus a one-element array with a
			/// key whose second argument is 20, on the same object. The last arguments pair as 6
			/// with 16, 8 with 18, 7 with 17 and 30 with 4.
			/// </summary>
			public Ethernet1Screen() : base(new IEditor[] 
						 {new MultipleKeyEditor(
						  new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 2, 2, 6),
						  new Key[]{new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 20, 2, 16)}),
						  new MultipleKeyEditor(
						  new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 2, 2, 8),
						  new Key[]{new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 20, 2, 18)}),
						  new MultipleKeyEditor(
						  new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 2, 2, 7),
						  new Key[]{new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 20, 2, 17)}),
						  new MultipleKeyEditor(
						  new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 2, 2, 30),
						  new Key[]{new Pelbetro.Data.Key(IPFile.ETHERNET_1_OBJECT_ID, 20, 2, 4)})})
			{
			}
		}
		#endregion Screens

		public IPFile1MBULanIPSettingScreen()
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
				if (components != null) 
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
			this.lan1 = new Ethernet1Screen();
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
			// IPFile1MBULanIPSettingScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(lan1);
			this.Name = "IPFile1MBULanIPSettingScreen";
			this.Size = new System.Drawing.Size(552, 416);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
