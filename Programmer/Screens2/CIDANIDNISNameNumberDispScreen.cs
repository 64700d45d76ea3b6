/*
 * Shows two side-by-side form screens, top and bottom, on one master screen. Each is built from a
 * fixed list of ten Key entries. The entries differ only in the third argument: the top screen
 * takes the odd values 45 to 63 and the bottom screen the even values 46 to 64, so the two columns
 * interleave.
 */
namespace Programmer.Screens2
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Pelbetro.Data;

	using Programmer.Controls;

	/// <summary>
	/// Both children dock Left. Windows Forms docks from the back of the z-order forward, and the
	/// final SetChildIndex calls put bottom in front, so top docks first at the left edge and
	/// bottom lands beside it.
	/// </summary>
	public class CIDANIDNISNameNumberDispScreen : Programmer.Controls.AbstractMasterScreen
	{
		private Programmer.Screens2.CIDANIDNISNameNumberDispScreen.TopScreen top;
		private Programmer.Screens2.CIDANIDNISNameNumberDispScreen.BottomScreen bottom;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CIDANIDNISNameNumberDispScreen()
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
			// Only the designer container is released here, and only on an explicit dispose; base
			// cleanup runs in both cases.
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
			this.top = new Programmer.Screens2.CIDANIDNISNameNumberDispScreen.TopScreen();
			this.bottom = new Programmer.Screens2.CIDANIDNISNameNumberDispScreen.BottomScreen();
			this.SuspendLayout();
			// 
			// top
			// 
			this.top.AutoScroll = true;
			this.top.CaptionText = "                                           Top:";
			this.top.CaptionVisible = true;
			this.top.Dock = System.Windows.Forms.DockStyle.Left;
			this.top.Location = new System.Drawing.Point(0, 0);
			this.top.Name = "top";
			this.top.Size = new System.Drawing.Size(300, 379);
			this.top.TabIndex = 0;
			// 
			// bottom
			// 
			this.bottom.AutoScroll = true;
			this.bottom.CaptionText = "     Bottom:";
			this.bottom.CaptionVisible = true;
			this.bottom.Dock = System.Windows.Forms.DockStyle.Left;
			this.bottom.FieldLabelsVisible = false;
			this.bottom.Location = new System.Drawing.Point(300, 0);
			this.bottom.Name = "bottom";
			this.bottom.Size = new System.Drawing.Size(300, 379);
			this.bottom.TabIndex = 1;
			// 
			// CIDANIDNISNameNumberDispScreen
			// 
			this.Controls.Add(this.bottom);
			this.Controls.Add(this.top);
			this.Name = "CIDANIDNISNameNumberDispScreen";
			this.Size = new System.Drawing.Size(616, 400);
			this.Controls.SetChildIndex(this.top, 0);
			this.Controls.SetChildIndex(this.bottom, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Auxiliary classes
		/// <summary>
		/// Hands its key list to the base form screen; the third argument steps by two from 45,
		/// leaving the values in between to the bottom screen.
		/// </summary>
		private sealed class TopScreen : Programmer.Controls.AbstractFormScreen
		{
			public TopScreen()
				: base(new Key[]{
									new Key(4,0x47, 45),
									new Key(4,0x47, 47),
									new Key(4,0x47, 49),
									new Key(4,0x47, 51),
									new Key(4,0x47, 53),
									new Key(4,0x47, 55),
									new Key(4,0x47, 57),
									new Key(4,0x47, 59),
									new Key(4,0x47, 61),
									new Key(4,0x47, 63),
								})
			{
			}
		}
		/// <summary>
		/// Mirrors the top screen with even third arguments. The designer code turns its field
		/// labels off, so only the top column shows labels.
		/// </summary>
		private sealed class BottomScreen : Programmer.Controls.AbstractFormScreen
		{
			public BottomScreen()
				: base(new Key[]{
									new Key(4,0x47, 46),
									new Key(4,0x47, 48),
									new Key(4,0x47, 50),
									new Key(4,0x47, 52),
									new Key(4,0x47, 54),
									new Key(4,0x47, 56),
									new Key(4,0x47, 58),
									new Key(4,0x47, 60),
									new Key(4,0x47, 62),
									new Key(4,0x47, 64),
								})
			{
			}
		}
		#endregion
	}
}
