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
	/// <summary>Summary description for IPFile1IncomingCallProtocolScreen.</summary>
	public class IPFile1IncomingCallProtocolScreen : Programmer.Controls.AbstractMasterScreen
	{
		/// <summary>
		/// Shows a single field with no caption for the incoming call protocol.
		/// </summary>
		private IPFile1IncomingCallProtocolScreen.Ethernet1Screen lan1;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1IncomingCallProtocolScreen.#ctor"]/*' />
		public IPFile1IncomingCallProtocolScreen() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1IncomingCallProtocolScreen.Dispose(System.Boolean)"]/*' />
		protected override void Dispose(bool disposing)
		{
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
			this.lan1 = new IPFile1IncomingCallProtocolScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "";
			this.lan1.CaptionVisible = false;
			this.lan1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(0, 0);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(520, 91);
			this.lan1.TabIndex = 2;
			// 
			// IPFile1IncomingCallProtocolScreen
			// 
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1IncomingCallProtocolScreen";
			this.Size = new System.Drawing.Size(520, 248);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);
		}
		#endregion
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			/// <summary>
			/// Unlike the other IP screens, this edits only entry 2 of item 1, so no second key is
			/// kept in step.
			/// </summary>
			public Ethernet1Screen() : base(
				new Key(SoftwarePackageClassId, IncomingCallClass.PACKAGE_TYPE_NAME, 2, 1)
			)
			{
			}
		}
	}
}
