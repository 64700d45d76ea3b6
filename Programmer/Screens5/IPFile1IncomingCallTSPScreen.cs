/*
 * Lays out a master screen that holds one embedded form screen, whose editors are bound to keys of
 * the IP block class ID (1, 2). The nested screen gets its whole editor list in its constructor
 * call, so the set of edited values is fixed at creation. The outer screen only places it,
 * anchored to stretch horizontally, and handles disposal.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using FENROREX.Configuring;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class IPFile1IncomingCallTSPScreen : AbstractMasterScreen
	{
		#region Screens
			private sealed class Ethernet1Screen : AbstractFormScreen
			{
				/// <summary>
				/// The first editor is a MultipleKeyEditor given key (7, 1, 10) plus one further
				/// key (7, 2, 10). The other four are DefaultEditors with one key each.
				/// </summary>
				public Ethernet1Screen()
					:base(new IEditor[] {
							  new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 7, 1, 10), new Key[] { new Key(new ClassID(PelbetroBlock.IP, 1, 2), 7, 2, 10) }),
										 new DefaultEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 13, 1, 2)),
										 new DefaultEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 13, 1, 4)),
										 new DefaultEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 16, 1, 3)),
										 new DefaultEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 16, 1, 4))})
				{}
			}
		#endregion
	
		private Ethernet1Screen lan1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public IPFile1IncomingCallTSPScreen()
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
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
			this.lan1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "";
			this.lan1.CaptionVisible = false;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(8, 8);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(600, 200);
			this.lan1.TabIndex = 9;
			this.Controls.Add(lan1);
			// 
			// IPFile1IncomingCallTSPScreen
			// 
			this.Name = "IPFile1IncomingCallTSPScreen";
			this.Size = new System.Drawing.Size(592, 320);
			this.Controls.SetChildIndex(lan1, 0);
			this.ResumeLayout(false);

		}
		#endregion
    
	}
}
