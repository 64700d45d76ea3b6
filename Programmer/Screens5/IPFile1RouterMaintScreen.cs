/*
 * Builds a maintenance screen from two nested form screens stacked vertically. InitializeComponent
 * creates both, places the first at (8,8) under the caption "Log Filter for Debug" and the second
 * at (8,160) under "PPPoE Configuration", and anchors both to stretch horizontally. Each nested
 * screen holds no logic of its own: it hands AbstractFormScreen a fixed list of MultipleKeyEditor
 * entries. Each entry pairs two Keys built on ClassID pattern IP_2_GLOBAL that differ only in
 * their third argument, 1 versus 2.
 */
namespace Programmer.Screens5 {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Programmer.Controls;
	using Pelbetro.Data;


	/// <summary>
	/// Master screen for maintaining routers.
	/// </summary>
	public class IPFile1RouterMaintScreen:AbstractMasterScreen {
		/// <summary>
		/// Upper nested screen. It is created in InitializeComponent and added to Controls, so it
		/// is disposed with this control.
		/// </summary>
		private Ethernet1Screen lan1;
		/// <summary>
		/// Lower nested screen, set up the same way as lan1.
		/// </summary>
		private Ethernet3Screen lan3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;


		/// <summary>
		/// Both nested-screen fields stay null until InitializeComponent runs, so it must be called
		/// before anything touches them.
		/// </summary>
		public IPFile1RouterMaintScreen() {
			// This call is required by the InitializeComponent() method.
			InitializeComponent();
		}


		protected override void Dispose( bool disposing ) {
			// InitializeComponent never assigns components, so it stays null and this check keeps
			// Dispose from throwing.
			if ( disposing && components!=null ) {
				components.Dispose();
			}
			// Runs on both paths, including when disposing is false, so the base control always
			// releases its own resources.
			base.Dispose(disposing);
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lan1 = new Programmer.Screens5.IPFile1RouterMaintScreen.Ethernet1Screen();
			this.lan3 = new Programmer.Screens5.IPFile1RouterMaintScreen.Ethernet3Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "Log Filter for Debug";
			this.lan1.CaptionVisible = true;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(8, 8);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(584, 144);
			this.lan1.TabIndex = 2;
			// 
			// lan3
			// 
			this.lan3.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lan3.AutoScroll = true;
			this.lan3.CaptionText = "PPPoE Configuration";
			this.lan3.CaptionVisible = true;
			this.lan3.FieldLabelsVisible = true;
			this.lan3.Location = new System.Drawing.Point(8, 160);
			this.lan3.Name = "lan3";
			this.lan3.Size = new System.Drawing.Size(592, 288);
			this.lan3.TabIndex = 10;
			// 
			// IPFile1RouterMaintScreen
			// 
			this.Controls.Add(this.lan3);
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1RouterMaintScreen";
			this.Size = new System.Drawing.Size(592, 552);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.lan3, 0);
			this.ResumeLayout(false);

		}
		#endregion


		private sealed class Ethernet1Screen:AbstractFormScreen {
			#region Ethernet1Screen()
			/// <summary>
			/// Passes four editors whose key pairs end in 38 and whose middle integer counts down
			/// 4, 3, 2, 1.
			/// </summary>
			public Ethernet1Screen()
			 : base(new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 38), 4, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 38)), new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 38), 3, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 38)), new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 38), 2, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 38)), new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 38), 1, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 38)))
			 {}
			#endregion

		}

		private sealed class Ethernet3Screen:AbstractFormScreen {
			#region Ethernet3Screen()
			/// <summary>
			/// Passes twelve editors. In each, both keys share the last argument, taken in turn
			/// from 13–16, 22–25 and 30–33.
			/// </summary>
			public Ethernet3Screen()
			 : base(new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 13)
			 	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 13)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 14)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 14)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 15)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 15)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 16)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 16)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 22)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 22)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 23)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 23)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 24)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 24)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 25)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 25)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 30)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 30)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 31)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 31)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 32)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 32)), 
				    new AbstractFormScreen.MultipleKeyEditor(new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 1, 33)
				    	, new Key(new ClassID(ClassID.Patterns.IP_2_GLOBAL), 21, 2, 33))
				    )
			 {}
			#endregion

		}

	}
}
