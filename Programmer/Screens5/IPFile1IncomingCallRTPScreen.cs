/*
 * Hosts one nested form screen that edits IP_PORT entries of the software package class. The
 * constructor runs InitializeComponent, which creates the nested form, anchors it to the top, left
 * and right at (8, 8) and adds it as the only child. The nested form passes four MultipleKeyEditor
 * objects to its AbstractFormScreen base, and each editor is built from two keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using static Programmer.Screens5.SoftwarePackageClass;
using Programmer.Controls;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	/// <summary>Summary description for IPFile1IncomingCallRTPScreen.</summary>
	public class IPFile1IncomingCallRTPScreen : Programmer.Controls.AbstractMasterScreen
	{
		/// <summary>
		/// Held in the Controls collection, so base.Dispose releases it together with the other
		/// child controls.
		/// </summary>
		private IPFile1IncomingCallRTPScreen.Ethernet1Screen lan1;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1IncomingCallRTPScreen.#ctor"]/*' />
		public IPFile1IncomingCallRTPScreen() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1IncomingCallRTPScreen.Dispose(System.Boolean)"]/*' />
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where the components container was never created.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary> Required method for Designer support - do not modify
		/// the contents of this method with the code editor. </summary>
		private void InitializeComponent()
		{
			this.lan1 = new IPFile1IncomingCallRTPScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "";
			this.lan1.CaptionVisible = false;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(8, 8);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(600, 200);
			this.lan1.TabIndex = 9;
			// 
			// IPFile1IncomingCallRTPScreen
			// 
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1IncomingCallRTPScreen";
			this.Size = new System.Drawing.Size(592, 320);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);
		}
		#endregion
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			/// <summary>
			/// The four editors differ only in the last Key argument (2, 4, 6, 8). Within each
			/// editor the two keys differ only in the third argument, 1 versus 2.
			/// </summary>
			public Ethernet1Screen() : base(
				new AbstractFormScreen.MultipleKeyEditor(
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 1, 2),
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 2, 2)),
				new AbstractFormScreen.MultipleKeyEditor(
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 1, 4),
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 2, 4)),
				new AbstractFormScreen.MultipleKeyEditor(
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 1, 6),
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 2, 6)),
				new AbstractFormScreen.MultipleKeyEditor(
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 1, 8),
					new Key(SoftwarePackageClassId, SoftwarePackageClass.IP_PORT, 2, 8)))
			{
			}
		}
	}
}
