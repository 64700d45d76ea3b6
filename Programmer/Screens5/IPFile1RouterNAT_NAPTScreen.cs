/*
 * Hosts one captioned nested form screen, titled "NAPT (IP Masquerade)", that edits an EXPORT
 * entry of the software package class. The constructor runs InitializeComponent, which docks the
 * nested form to the top and adds it as a child. The nested form passes its AbstractFormScreen
 * base one MultipleKeyEditor built from two keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro;
using Pelbetro.Data;
using static Programmer.Screens5.SoftwarePackageClass;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	/// <summary>Summary description for IPFile1RouterNAT_NAPTScreen.</summary>
	public class IPFile1RouterNAT_NAPTScreen : Programmer.Controls.AbstractMasterScreen
	{
		/// <summary>
		/// Docked to the top, so its width follows the outer screen and only its 91-pixel height is
		/// fixed.
		/// </summary>
		private IPFile1RouterNAT_NAPTScreen.Ethernet1Screen lan1;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1RouterNAT_NAPTScreen.#ctor"]/*' />
		public IPFile1RouterNAT_NAPTScreen() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Programmer.Screens.IPFile1RouterNAT_NAPTScreen.Dispose(System.Boolean)"]/*' />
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
			this.lan1 = new IPFile1RouterNAT_NAPTScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "NAPT (IP Masquerade)";
			this.lan1.CaptionVisible = true;
			this.lan1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(0, 0);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(520, 91);
			this.lan1.TabIndex = 2;
			// 
			// IPFile1RouterNAT_NAPTScreen
			// 
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1RouterNAT_NAPTScreen";
			this.Size = new System.Drawing.Size(520, 248);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);
		}
		#endregion
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			/// <summary>
			/// Both keys share the last argument, 49, and differ only in the third, 1 versus 2, so
			/// this single editor spans both.
			/// </summary>
			public Ethernet1Screen() : base(
				new AbstractFormScreen.MultipleKeyEditor(
					new Key(SoftwarePackageClassId, SoftwarePackageClass.EXPORT, 1, 49),
					new Key(SoftwarePackageClassId, SoftwarePackageClass.EXPORT, 2, 49)))
			{
			}
		}
	}
}
