/*
 * Combines a form of six system values docked at the top with a trunk grid that fills the rest.
 * Setting panel1's child index to 0 before the trunk grid's leaves the trunk grid in front, so
 * panel1 docks to the top first and the Fill grid takes only the space below it.
 */
namespace Programmer.Screens5
{
	using System.Drawing;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Programmer.Controls;

	/// <summary>
	/// Summary description for SystemDISAScreen.
	/// </summary>
	public class SystemDISAScreen : AbstractMasterScreen
	{
		private Class4Screen panel1;
		private TrunkDISAScreen trunkDISAScreen;
		private System.ComponentModel.Container components = null;

		public SystemDISAScreen() : base()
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
				if( components != null )
					components.Dispose();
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
			this.panel1 = new Class4Screen();
			this.trunkDISAScreen = new TrunkDISAScreen();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(696, 90);
			this.panel1.TabIndex = 10;
			// 
			// trunkDISAScreen
			// 
			this.trunkDISAScreen.CaptionVisible = true;
			this.trunkDISAScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trunkDISAScreen.Location = new System.Drawing.Point(0, 101);
			this.trunkDISAScreen.Name = "trunkDISAScreen";
			this.trunkDISAScreen.Size = new System.Drawing.Size(696, 411);
			this.trunkDISAScreen.TabIndex = 11;
			// 
			// SystemDISAScreen
			// 
			this.Controls.Add(this.trunkDISAScreen);
			this.Controls.Add(this.panel1);
			this.Name = "SystemDISAScreen";
			this.Size = new System.Drawing.Size(696, 512);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.trunkDISAScreen, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private sealed class Class4Screen : AbstractFormScreen
		{
			public Class4Screen() : base(
				new Key(4, 28),
				new Key(4, 29),
				new Key(4, 30),
				new Key(4, 31),
				new Key(4, 32),
				new Key(4, 70, 19))
			{
			}
		}

		/// <summary>
		/// Adds four columns, keyed under 11, to whatever columns TrunkAbstractScreen sets up; only
		/// the Item32 column is put in extension mode.
		/// </summary>
		private sealed class TrunkDISAScreen : TrunkAbstractScreen
		{
			public TrunkDISAScreen()
			{
				Binders.Add(new ColumnBindingDescriptor(new Key(11, 31), "Item31"));
				Binders.Add(new ColumnBindingDescriptor(new Key(11, 32), "Item32").SetExtensionMode());
				Binders.Add(new ColumnBindingDescriptor(new Key(11, 33), "Item33"));
				Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 11), "Item70_11"));
			}
		}
	}
}
