/*
 * Builds a network configuration screen out of four nested form screens, two for LAN settings and
 * two for RS-232C settings, stacked with top docking. Each nested screen passes its base
 * constructor a fixed list of Keys that share one ClassID and the first number 3, and differ only
 * in the last two numbers. InitializeComponent creates, sizes and orders the screens, and Dispose
 * releases the components container.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Implementation of CBBlockFile1NetworkConfigScreen.
	/// </summary>
	public class CBBlockFile1NetworkConfigScreen: AbstractMasterScreen
	{
		#region Private Members
		private CBBlockFile1NetworkConfigScreen.Ethernet1Screen lan1;
		private CBBlockFile1NetworkConfigScreen.Ethernet2Screen lan2;
		private CBBlockFile1NetworkConfigScreen.Serial1Screen serial1;
		private CBBlockFile1NetworkConfigScreen.Serial2Screen serial2;
		private System.ComponentModel.IContainer components;
		#endregion
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CBBlockFile1NetworkConfigScreen()
		{
			// InitializeComponent must run here, because the four screen fields stay null until it
			// assigns them. Its SetChildIndex calls leave lan1 last in Controls, and since
			// WinForms docks controls in reverse z-order, lan1 ends up on top.
			InitializeComponent();
		}
		#region IDisposable members
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			// The base call below runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// Initializes the component.
		/// Do not change the method contents inside the source code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lan1 = new Ethernet1Screen();
			this.lan2 = new Ethernet2Screen();
			this.serial1 = new Serial1Screen();
			this.serial2 = new Serial2Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.CaptionText = "LAN 1 Settings:";
			this.lan1.CaptionVisible = true;
			this.lan1.Dock = DockStyle.Top;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(0, 21);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(432, 90);
			this.lan1.AutoScroll = true;
			this.lan1.TabIndex = 0;
			// 
			// lan2
			// 
			this.lan2.CaptionText = "LAN 2 Settings:";
			this.lan2.CaptionVisible = true;
			this.lan2.Dock = DockStyle.Top;
			this.lan2.FieldLabelsVisible = true;
			this.lan2.Location = new System.Drawing.Point(0, 111);
			this.lan2.Name = "lan2";
			this.lan2.Size = new System.Drawing.Size(432, 110);
			this.lan2.AutoScroll = true;
			this.lan2.TabIndex = 1;
			// 
			// serial1
			// 
			this.serial1.CaptionText = "RS-232C 1 Settings:";
			this.serial1.CaptionVisible = true;
			this.serial1.Dock = DockStyle.Top;
			this.serial1.FieldLabelsVisible = true;
			this.serial1.Location = new System.Drawing.Point(0, 221);
			this.serial1.Name = "serial1";
			this.serial1.Size = new System.Drawing.Size(432, 150);
			this.serial1.AutoScroll = true;
			this.serial1.TabIndex = 2;
			// 
			// serial2
			// 
			this.serial2.CaptionText = "RS-232C 2 Settings:";
			this.serial2.CaptionVisible = true;
			this.serial2.Dock = DockStyle.Top;
			this.serial2.FieldLabelsVisible = true;
			this.serial2.Location = new System.Drawing.Point(0, 371);
			this.serial2.Name = "serial2";
			this.serial2.Size = new System.Drawing.Size(432, 150);
			this.serial2.AutoScroll = true;
			this.serial2.TabIndex = 3;
			// 
			// CBBlockFile1NetworkConfigScreen
			// 
			this.Controls.Add(this.serial2);
			this.Controls.Add(this.serial1);
			this.Controls.Add(this.lan2);
			this.Controls.Add(this.lan1);
			this.Name = "CBBlockFile1NetworkConfigScreen";
			this.Size = new System.Drawing.Size(432, 523);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.lan2, 0);
			this.Controls.SetChildIndex(this.serial1, 0);
			this.Controls.SetChildIndex(this.serial2, 0);
			this.ResumeLayout(false);
		}
		#endregion
		#region Override AbstractFormScreen Screens
		#region Ethernet1Screen
		/// <summary>
		/// This and the other nested screens have no code of their own. The fields each one shows
		/// come only from the Keys it passes to AbstractFormScreen.
		/// </summary>
		private sealed class Ethernet1Screen : AbstractFormScreen
		{
			public Ethernet1Screen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 1, 1), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 1, 3))
			{
				
			}

		}
		#endregion
		#region Ethernet2Screen
		private sealed class Ethernet2Screen : AbstractFormScreen
		{
			public Ethernet2Screen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 2, 1), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 2, 3), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 2, 6))
			{
				
			}
		}
		#endregion
		#region Serial1Screen
		private sealed class Serial1Screen : AbstractFormScreen
		{
			public Serial1Screen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 4, 1), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 4, 2), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 4, 3), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 4, 4))
			{
				
			}
		}
		#endregion
		#region Serial2Screen
		private sealed class Serial2Screen : AbstractFormScreen
		{
			public Serial2Screen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 5, 1), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 5, 2), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 5, 3), new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 5, 4))
			{
				
			}
		}
		#endregion
		#endregion
	}
}
