namespace Programmer.Screens2 {
	partial class OptimizedRoutingGeneralScreen {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.form = new MyFormScreen();
			this.emergencyGrid = new EmergencyNumberScreen();
			this.localGrid = new LocalAreaCodeScreen();
			((System.ComponentModel.ISupportInitialize)(this.emergencyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.localGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.Dock = System.Windows.Forms.DockStyle.Left;
			this.form.Location = new System.Drawing.Point(0, 21);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(208, 479);
			this.form.TabIndex = 1;
			// 
			// emergencyGrid
			// 
			this.emergencyGrid.CaptionText = "Emergency Specific Code";
			this.emergencyGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.emergencyGrid.Location = new System.Drawing.Point(384, 21);
			this.emergencyGrid.Name = "emergencyGrid";
			this.emergencyGrid.Size = new System.Drawing.Size(176, 479);
			this.emergencyGrid.TabIndex = 3;
			// 
			// localGrid
			// 
			this.localGrid.CaptionText = "Area/Office Screening Table";
			this.localGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.localGrid.Location = new System.Drawing.Point(208, 21);
			this.localGrid.Name = "localGrid";
			this.localGrid.Size = new System.Drawing.Size(176, 479);
			this.localGrid.TabIndex = 2;
			// 
			// OptimizedRoutingGeneralScreen
			// 
			this.Controls.Add(this.emergencyGrid);
			this.Controls.Add(this.localGrid);
			this.Controls.Add(this.form);
			this.Name = "OptimizedRoutingGeneralScreen";
			this.Size = new System.Drawing.Size(700, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.localGrid, 0);
			this.Controls.SetChildIndex(this.emergencyGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.emergencyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.localGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
