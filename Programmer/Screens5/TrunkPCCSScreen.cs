/*
 * Lays out a form screen over a trunk grid captioned "Trunk PCCS". The form is built from the
 * single key Key(4, 71, 24), and the grid is a TrunkAbstractScreen that adds two column bindings
 * of its own. InitializeComponent docks the form at the top at 43 pixels high and lets the grid
 * fill the rest.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	public class TrunkPCCSScreen : Programmer.Controls.AbstractMasterScreen
	{
		sealed class Class4Screen : Programmer.Controls.AbstractFormScreen
		{
			public Class4Screen()
				: base(new Key(4, (short)71, 24))
			{
			}
		}

		sealed class TrunkOptimizedRoutingScreen : TrunkAbstractScreen
		{
			/// <summary>
			/// Runs after base(), so these two descriptors are appended after any the base
			/// constructor registered; Key(11, 45) binds to column "Item45" and Key(11, 48) to
			/// "Item48".
			/// </summary>
			public TrunkOptimizedRoutingScreen() : base()
			{
				this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11, (short)45 ), "Item45" ));
				this.Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11, (short)48 ), "Item48" ));
			}
		}

		private Programmer.Screens5.TrunkPCCSScreen.Class4Screen form;
		private Programmer.Screens5.TrunkPCCSScreen.TrunkOptimizedRoutingScreen trunkScreen;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TrunkPCCSScreen()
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
				if (components != null) 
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
			this.form = new Programmer.Screens5.TrunkPCCSScreen.Class4Screen();
			this.trunkScreen = new Programmer.Screens5.TrunkPCCSScreen.TrunkOptimizedRoutingScreen();			
			((System.ComponentModel.ISupportInitialize)(this.trunkScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.AutoScroll = true;
			this.form.CaptionText = "";
			this.form.CaptionVisible = false;
			this.form.Dock = System.Windows.Forms.DockStyle.Top;
			this.form.FieldLabelsVisible = true;
			this.form.Location = new System.Drawing.Point(0, 0);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(576, 43);
			this.form.TabIndex = 1;
			// 
			// trunkScreen
			// 
			this.trunkScreen.AllowDrop = true;
			this.trunkScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.trunkScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.trunkScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkScreen.CaptionText = "Trunk PCCS";
			this.trunkScreen.CaptionVisible = true;
			this.trunkScreen.DataMember = "";
			this.trunkScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trunkScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkScreen.Location = new System.Drawing.Point(0, 43);
			this.trunkScreen.Name = "trunkScreen";
			this.trunkScreen.RowHeaderWidth = 48;
			this.trunkScreen.Size = new System.Drawing.Size(576, 429);
			this.trunkScreen.TabIndex = 2;
			// 
			// TrunkPCCSScreen
			// 
			this.Controls.Add(this.trunkScreen);
			this.Controls.Add(this.form);			
			this.Name = "TrunkPCCSScreen";
			this.Size = new System.Drawing.Size(576, 472);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.trunkScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.trunkScreen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
