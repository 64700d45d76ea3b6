/*
 * Lays out three grids side by side, docked left in a 656x520 master screen: trunk group
 * add/delete indexes, _1711, and the additional dial table. Picking a table in the trunk group
 * grid raises AddTableReferenceChanged, and the handler copies its id into _1711's TableNumber.
 */
namespace Programmer.Screens2
{
	/// <summary>
	/// OptimizedRouting Add/Delete Timed Index/User-Dialed Route Cross Reference Screen (7Digit ECS greater than v6.0).
	/// </summary>
	public class OptimizedRoutingAddDelete7DigitECS2Screen 
		:
		Programmer.Controls.AbstractMasterScreen
	{
		/// <summary>
		/// Its AddTableReferenceChanged event is the only thing here that updates _1711.
		/// </summary>
		private Programmer.Screens2.OptimizedRoutingTrunkGroupScreen _1707_1709;
		private Programmer.Screens2.OptimizedRouting1711Screen _1711;
		private Programmer.Screens2.OptimizedRoutingAddDialTableECS2Screen _1713;

		/// <summary>
		/// Container for the screen's components.
		/// </summary>
		private System.ComponentModel.Container _components = null;

		/// <summary>
		/// Initializes a new instance of OptimizedRoutingAddDelete7DigitECS2Screen.
		/// </summary>
		public OptimizedRoutingAddDelete7DigitECS2Screen()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// _components starts as null and is never assigned here, so this check skips it.
			if( disposing && _components != null )
			{
				_components.Dispose();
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
			this._1713 = new OptimizedRoutingAddDialTableECS2Screen();
			this._1711 = new OptimizedRouting1711Screen();
			this._1707_1709 = new OptimizedRoutingTrunkGroupScreen();
			((System.ComponentModel.ISupportInitialize)(this._1713)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1711)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._1707_1709)).BeginInit();
			this.SuspendLayout();
			//
			// _1707_1709 - Trunk Group Add/Delete Indexes
			//
			this._1707_1709.CaptionVisible = true;
			this._1707_1709.AllowDrop = true;
			this._1707_1709.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1707_1709.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1707_1709.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1707_1709.CaptionText = "Trunk Group Add/Delete Indexes";
			this._1707_1709.DataMember = "";
			this._1707_1709.Dock = System.Windows.Forms.DockStyle.Left;
			this._1707_1709.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1707_1709.Location = new System.Drawing.Point(0, 0);
			this._1707_1709.Name = "_1707_1709";
			this._1707_1709.RowHeaderWidth = 70;
			this._1707_1709.Size = new System.Drawing.Size(200, 520);
			this._1707_1709.TabIndex = 0;
			this._1707_1709.AddTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1707_1709_AddTableReferenceChanged);
			//
			// _1711
			//
			this._1711.CaptionVisible = true;
			this._1711.AllowDrop = true;
			this._1711.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1711.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1711.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1711.DataMember = "";
			this._1711.Dock = System.Windows.Forms.DockStyle.Left;
			this._1711.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1711.Location = new System.Drawing.Point(200, 0);
			this._1711.Name = "_1711";
			this._1711.RowHeaderWidth = 76;
			this._1711.Size = new System.Drawing.Size(165, 520);
			this._1711.TabIndex = 1;
			//
			// _1713
			//
			this._1713.CaptionVisible = true;
			this._1713.AllowDrop = true;
			this._1713.AllowSorting = false;
			this._1713.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1713.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1713.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1713.CaptionText = "Additional Dial Table";
			this._1713.DataMember = "";
			this._1713.Dock = System.Windows.Forms.DockStyle.Left;
			this._1713.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1713.Location = new System.Drawing.Point(365, 0);
			this._1713.Name = "_1713";
			this._1713.RowHeaderWidth = 36;
			this._1713.Size = new System.Drawing.Size(264, 520);
			this._1713.TabIndex = 2;
			//
			// OptimizedRoutingAddDelete7DigitECS2Screen
			//
			this.Controls.Add(this._1713);
			this.Controls.Add(this._1711);
			this.Controls.Add(this._1707_1709);
			this.Name = "OptimizedRoutingAddDelete7DigitECS2Screen";
			this.Size = new System.Drawing.Size(656, 520);
			this.Controls.SetChildIndex(this._1707_1709, 0);
			this.Controls.SetChildIndex(this._1711, 0);
			this.Controls.SetChildIndex(this._1713, 0);
			((System.ComponentModel.ISupportInitialize)(this._1713)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1711)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._1707_1709)).EndInit();
			this.ResumeLayout(false);
		} 
		#endregion

		#region Component Designer generated event handlers
		/// <summary>
		/// Trunk table selected.
		/// </summary>
		private void _1707_1709_AddTableReferenceChanged(
			object sender,
			int tableID)
		{
			// The finally block restores the default cursor even if setting TableNumber throws.
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				this._1711.TableNumber = tableID;
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion
	}
}
