namespace Programmer.Screens5
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Programmer.Controls;

	/// <summary>
	/// Summary description for IPFile1IncomingCallMaintScreen.
	/// </summary>
	public class IPFile1IncomingCallMaintScreen : AbstractMasterScreen
	{
		private Ethernet1Screen lan1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public IPFile1IncomingCallMaintScreen() : base()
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
			this.lan1 = new IPFile1IncomingCallMaintScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "";
			this.lan1.CaptionVisible = false;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(8, 8);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(600, 200);
			this.lan1.TabIndex = 9;
			// 
			// IPFile1IncomingCallMaintScreen
			// 
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1IncomingCallMaintScreen";
			this.Size = new System.Drawing.Size(592, 320);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			/// <summary>
			/// A single editor bound to the subnet mask element of the first neighborhood block;
			/// the enum casts give the numeric block and index.
			/// </summary>
			public Ethernet1Screen() : base(new IEditor[]{
				new DefaultEditor(new Key((int)PelbetroBlock.Neighborhood1, 3, 1, (int)Neighborhood1.MTASubNetMask)),
				})
			{
			}
		}
	}
}
