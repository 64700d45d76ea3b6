/*
 * Builds a screen of eight KeyFieldBox controls in two rows of four, each 49 by 35 pixels, spaced
 * 50 pixels across and 36 down, inside a 216 by 96 area.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class KeyPatternDCKTScreen : Programmer.Screens2.KeyPatternTemplateScreen
	{
		private Programmer.Controls.KeyFieldBox k1;
		private Programmer.Controls.KeyFieldBox k2;
		private Programmer.Controls.KeyFieldBox k3;
		private Programmer.Controls.KeyFieldBox k4;
		private Programmer.Controls.KeyFieldBox k5;
		private Programmer.Controls.KeyFieldBox k6;
		private Programmer.Controls.KeyFieldBox k7;
		private Programmer.Controls.KeyFieldBox k8;
		
		/// <summary>
		/// Nothing here assigns this, so Dispose skips it unless other code sets it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public KeyPatternDCKTScreen()
		{
			InitializeComponent();

		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout stays suspended while the boxes are set up and added, then resumes without
		/// forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.k1 = new Programmer.Controls.KeyFieldBox();
			this.k2 = new Programmer.Controls.KeyFieldBox();
			this.k3 = new Programmer.Controls.KeyFieldBox();
			this.k4 = new Programmer.Controls.KeyFieldBox();
			this.k5 = new Programmer.Controls.KeyFieldBox();
			this.k6 = new Programmer.Controls.KeyFieldBox();
			this.k7 = new Programmer.Controls.KeyFieldBox();
			this.k8 = new Programmer.Controls.KeyFieldBox();
			this.SuspendLayout();
			// 
			// k1
			// 
			this.k1.AllowDrop = true;
			this.k1.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k1.ForGrid = false;
			this.k1.LabelText = "62";
			this.k1.LabelVisible = true;
			this.k1.Location = new System.Drawing.Point(8, 8);
			this.k1.Metadata = null;
			this.k1.Name = "k1";
			this.k1.ParameterText = null;
			this.k1.Size = new System.Drawing.Size(49, 35);
			this.k1.TabIndex = 0;
			this.k1.Tag = "55";
			this.k1.ToolTipMetadata = null;
			// 
			// k2
			// 
			this.k2.AllowDrop = true;
			this.k2.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k2.ForGrid = false;
			this.k2.LabelText = "62";
			this.k2.LabelVisible = true;
			this.k2.Location = new System.Drawing.Point(58, 8);
			this.k2.Metadata = null;
			this.k2.Name = "k2";
			this.k2.ParameterText = null;
			this.k2.Size = new System.Drawing.Size(49, 35);
			this.k2.TabIndex = 1;
			this.k2.Tag = "56";
			this.k2.ToolTipMetadata = null;
			// 
			// k3
			// 
			this.k3.AllowDrop = true;
			this.k3.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k3.ForGrid = false;
			this.k3.LabelText = "62";
			this.k3.LabelVisible = true;
			this.k3.Location = new System.Drawing.Point(108, 8);
			this.k3.Metadata = null;
			this.k3.Name = "k3";
			this.k3.ParameterText = null;
			this.k3.Size = new System.Drawing.Size(49, 35);
			this.k3.TabIndex = 2;
			this.k3.Tag = "57";
			this.k3.ToolTipMetadata = null;
			// 
			// k4
			// 
			this.k4.AllowDrop = true;
			this.k4.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k4.ForGrid = false;
			this.k4.LabelText = "62";
			this.k4.LabelVisible = true;
			this.k4.Location = new System.Drawing.Point(158, 8);
			this.k4.Metadata = null;
			this.k4.Name = "k4";
			this.k4.ParameterText = null;
			this.k4.Size = new System.Drawing.Size(49, 35);
			this.k4.TabIndex = 3;
			this.k4.Tag = "58";
			this.k4.ToolTipMetadata = null;
			// 
			// k5
			// 
			this.k5.AllowDrop = true;
			this.k5.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k5.ForGrid = false;
			this.k5.LabelText = "62";
			this.k5.LabelVisible = true;
			this.k5.Location = new System.Drawing.Point(8, 44);
			this.k5.Metadata = null;
			this.k5.Name = "k5";
			this.k5.ParameterText = null;
			this.k5.Size = new System.Drawing.Size(49, 35);
			this.k5.TabIndex = 4;
			this.k5.Tag = "59";
			this.k5.ToolTipMetadata = null;
			// 
			// k6
			// 
			this.k6.AllowDrop = true;
			this.k6.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k6.ForGrid = false;
			this.k6.LabelText = "62";
			this.k6.LabelVisible = true;
			this.k6.Location = new System.Drawing.Point(58, 44);
			this.k6.Metadata = null;
			this.k6.Name = "k6";
			this.k6.ParameterText = null;
			this.k6.Size = new System.Drawing.Size(49, 35);
			this.k6.TabIndex = 5;
			this.k6.Tag = "60";
			this.k6.ToolTipMetadata = null;
			// 
			// k7
			// 
			this.k7.AllowDrop = true;
			this.k7.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k7.ForGrid = false;
			this.k7.LabelText = "62";
			this.k7.LabelVisible = true;
			this.k7.Location = new System.Drawing.Point(108, 44);
			this.k7.Metadata = null;
			this.k7.Name = "k7";
			this.k7.ParameterText = null;
			this.k7.Size = new System.Drawing.Size(49, 35);
			this.k7.TabIndex = 6;
			this.k7.Tag = "61";
			this.k7.ToolTipMetadata = null;
			// 
			// k8
			// 
			this.k8.AllowDrop = true;
			this.k8.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k8.ForGrid = false;
			this.k8.LabelText = "62";
			this.k8.LabelVisible = true;
			this.k8.Location = new System.Drawing.Point(158, 44);
			this.k8.Metadata = null;
			this.k8.Name = "k8";
			this.k8.ParameterText = null;
			this.k8.Size = new System.Drawing.Size(49, 35);
			this.k8.TabIndex = 7;
			this.k8.Tag = "62";
			this.k8.ToolTipMetadata = null;
			// 
			// KeyPatternDCKTScreen
			// 
			this.Controls.Add(this.k8);
			this.Controls.Add(this.k7);
			this.Controls.Add(this.k6);
			this.Controls.Add(this.k5);
			this.Controls.Add(this.k4);
			this.Controls.Add(this.k3);
			this.Controls.Add(this.k2);
			this.Controls.Add(this.k1);
			this.Name = "KeyPatternDCKTScreen";
			this.Size = new System.Drawing.Size(216, 96);
			this.ResumeLayout(false);

		}
	}
}
