/*
 * Places one nested form screen, whose single default editor is bound to a fixed key, inside a
 * master screen that only lays it out and disposes it.
 */
using System.Drawing;
using System.Windows.Forms;
using FENROREX.Configuring;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class IPFile1SLTMaintScreen : AbstractMasterScreen
	{
		private Ethernet1Screen ethernet_1;
		private System.ComponentModel.IContainer components;

		public IPFile1SLTMaintScreen()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && null != components ) components.Dispose() ;
			base.Dispose( disposing ) ;
		}
		private void InitializeComponent()
		{
			this.ethernet_1 = new Ethernet1Screen();
			this.SuspendLayout();
			this.ethernet_1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right) ;
			this.ethernet_1.AutoScroll = true;
			this.ethernet_1.CaptionText = "";
			this.ethernet_1.CaptionVisible = false;
			this.ethernet_1.FieldLabelsVisible = true ;
			this.ethernet_1.Location = new Point(8, 8);
			this.ethernet_1.Name = "lan1";
			this.ethernet_1.Size = new Size(600, 200);
			this.ethernet_1.TabIndex = 9;
			this.Controls.Add(this.ethernet_1);
			this.Name = "IPFile1SLTMaintScreen";
			this.Size = new Size(592, 320);
			this.Controls.SetChildIndex( this.ethernet_1, 0 );
			this.ResumeLayout( false ) ;
		}

		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			#region Constructors

			/// <summary>
			/// Passes the base exactly one editor, so this form edits only the one key built here.
			/// </summary>
			public Ethernet1Screen()
				: base( new AbstractFormScreen.IEditor[]
					{
						new AbstractFormScreen.DefaultEditor( new Key( new ClassID( (PelbetroBlock)2, 1, 3 ), 2, 1, 3 ) )
					} )
			{
			}

			#endregion
		}
	}
}
