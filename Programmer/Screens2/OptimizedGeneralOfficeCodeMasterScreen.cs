namespace Programmer.Screens2
{
	/// <summary>
	/// OptimizedRouting General Office Code/Route Table Cross Reference Master Screen (2StageDigitCollectMediumECS).
	/// </summary>
	public class OptimizedGeneralOfficeCodeMasterScreen 
		:
		Programmer.Controls.AbstractMasterScreen
	{
		/// <summary>
		/// Choosing a route table in officecode loads that table into routetable, which is docked
		/// along the bottom.
		/// </summary>
		private Programmer.Screens2.OptimizedRoutingGeneralOfficeCodeScreen officecode;
		private Programmer.Screens2.OptimizedRoutingRouteTblScreen routetable;

		/// <summary>
		/// Container for the screen's components.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of OptimizedGeneralOfficeCodeMasterScreen.
		/// </summary>
		public OptimizedGeneralOfficeCodeMasterScreen()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned, so this check always skips and the base class does the
			// disposing.
			if( disposing && components != null )
			{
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
			this.officecode = new OptimizedRoutingGeneralOfficeCodeScreen();
			this.routetable = new OptimizedRoutingRouteTblScreen();
			this.SuspendLayout();
			//
			// officecode
			//
			this.officecode.CaptionVisible = true;
			this.officecode.Dock = System.Windows.Forms.DockStyle.Left;
			this.officecode.Location = new System.Drawing.Point(0, 0);
			this.officecode.Name = "officecode";
			this.officecode.Size = new System.Drawing.Size(182, 309);
			this.officecode.TabIndex = 0;
			this.officecode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingGeneralOfficeCodeScreen.RelatedIndexChangeCallback(this.officecode_RouteTableChanged);
			//
			// routetable
			//
			this.routetable.CaptionVisible = true;
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 309);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(488, 99);
			this.routetable.TabIndex = 1;
			//
			// OptimizedGeneralOfficeCodeMasterScreen
			//
			this.CaptionVisible = false;
			this.Controls.Add(this.officecode);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedGeneralOfficeCodeMasterScreen";
			this.Size = new System.Drawing.Size(488, 408);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this.officecode, 0);
			this.ResumeLayout(false);
		} 
		#endregion

		#region Component Designer generated event handlers
		/// <summary>
		/// Route Table number changed.
		/// </summary>
		private void officecode_RouteTableChanged(object sender, int table)
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// Loading the route table can be slow, hence the wait cursor around this
				// assignment.
				this.routetable.TableNumber = table;
			}
			finally
			{
				// The finally block puts the default cursor back even if loading the table throws.
				this.Cursor = System.Windows.Forms.Cursors.Default;
			} 
		}
		#endregion
	}
}
