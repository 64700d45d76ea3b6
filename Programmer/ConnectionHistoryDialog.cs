/*
 * Shows earlier connections in a grid and returns the row the user picks. A caller fills the grid
 * with LoadConnectionHistory, shows the form, and on an OK result from Connect reads Selection.
 * Cancel closes the form with a Cancel result. Each column is matched to a property of a history
 * entry by its MappingName. The single table style applies only while its mapping name matches the
 * bound list.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer
{
	public class ConnectionHistoryDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid grid;
		private System.Windows.Forms.Button doer;
		private System.Windows.Forms.Button aborter;
		private System.Windows.Forms.DataGridTableStyle tableStyle;
		private System.Windows.Forms.DataGridTextBoxColumn nameColumn;
		private System.Windows.Forms.DataGridTextBoxColumn systemColumn;
		private System.Windows.Forms.DataGridTextBoxColumn mediumColumn;
		private System.Windows.Forms.DataGridTextBoxColumn addressColumn;
		private System.Windows.Forms.DataGridTextBoxColumn dateColumn;
		private System.Windows.Forms.DataGridTextBoxColumn IPPortColumn;
		private System.Windows.Forms.DataGridTextBoxColumn FTPPortColumn;
		private System.Windows.Forms.DataGridTextBoxColumn EntSvsAddressColumn;
		private System.Windows.Forms.DataGridTextBoxColumn entSvsPortColumn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ConnectionHistoryDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Call this before Selection is read. It changes the shared table style in place, so on a
		/// Jaltetra-based database the dropped columns stay gone for the life of this form.
		/// </summary>
		public void LoadConnectionHistory(Programmer.Utilities.ConnectionHistory items, Pelbetro.DB.Database database)
		{
			// A Jaltetra-based database drops the ECS and Method columns from the only table
			// style.
			if(database!=null && database.IsJaltetraBased)
			{
				grid.TableStyles[0].GridColumnStyles.Remove(systemColumn);
				grid.TableStyles[0].GridColumnStyles.Remove(mediumColumn);
			}
			// An empty history leaves the grid unbound, so the dialog opens with no rows.
			if(items.ToArray().Length > 0)
				grid.DataSource = new DataGridBindingList(items.ToArray(), "SystemType");
		}

		public Programmer.Utilities.ConnectionInformation Selection
		{
			get
			{
				// Indexes the bound list by the current cell's row. If the history was empty,
				// DataSource is null, the cast yields null, and indexing throws
				// NullReferenceException.
				return (Programmer.Utilities.ConnectionInformation)((IList)grid.DataSource)[grid.CurrentCell.RowNumber];
			}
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



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grid = new System.Windows.Forms.DataGrid();
			this.tableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.nameColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.systemColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.mediumColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.addressColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.IPPortColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.FTPPortColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dateColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.doer = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.EntSvsAddressColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.entSvsPortColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.AllowNavigation = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))));
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid.CaptionVisible = false;
			this.grid.DataMember = "";
			this.grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.PreferredColumnWidth = 100;
			this.grid.Size = new System.Drawing.Size(600, 200);
			this.grid.TabIndex = 0;
			this.grid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
			this.tableStyle});
			// 
			// tableStyle
			// 
			this.tableStyle.DataGrid = this.grid;
			this.tableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
			this.nameColumn,
			this.systemColumn,
			this.mediumColumn,
			this.addressColumn,
			this.IPPortColumn,
			this.FTPPortColumn,
			this.EntSvsAddressColumn,
			this.entSvsPortColumn,
			this.dateColumn});
			this.tableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.tableStyle.MappingName = "DataGridBindingList";
			this.tableStyle.PreferredColumnWidth = 100;
			// 
			// nameColumn
			// 
			this.nameColumn.Format = "";
			this.nameColumn.FormatInfo = null;
			this.nameColumn.HeaderText = "Name";
			this.nameColumn.MappingName = "CustomerName";
			this.nameColumn.NullText = "";
			this.nameColumn.Width = 75;
			// 
			// systemColumn
			// 
			this.systemColumn.Format = "";
			this.systemColumn.FormatInfo = null;
			this.systemColumn.HeaderText = "ECS";
			this.systemColumn.MappingName = "SystemType";
			this.systemColumn.ReadOnly = true;
			this.systemColumn.Width = 50;
			// 
			// mediumColumn
			// 
			this.mediumColumn.Format = "";
			this.mediumColumn.FormatInfo = null;
			this.mediumColumn.HeaderText = "Method";
			this.mediumColumn.MappingName = "ConnectionType";
			this.mediumColumn.ReadOnly = true;
			this.mediumColumn.Width = 70;
			// 
			// addressColumn
			// 
			this.addressColumn.Format = "";
			this.addressColumn.FormatInfo = null;
			this.addressColumn.HeaderText = "Address";
			this.addressColumn.MappingName = "AddressString";
			this.addressColumn.Width = 110;
			// 
			// IPPortColumn
			// 
			this.IPPortColumn.Format = "";
			this.IPPortColumn.FormatInfo = null;
			this.IPPortColumn.HeaderText = "IP Port";
			this.IPPortColumn.MappingName = "IPPort";
			this.IPPortColumn.Width = 60;
			// 
			// FTPPortColumn
			// 
			this.FTPPortColumn.Format = "";
			this.FTPPortColumn.FormatInfo = null;
			this.FTPPortColumn.HeaderText = "FTP Passive Mode";
			this.FTPPortColumn.MappingName = "FTPPassiveDataPort";
			this.FTPPortColumn.Width = 90;
			// 
			// dateColumn
			// 
			this.dateColumn.Format = "";
			this.dateColumn.FormatInfo = null;
			this.dateColumn.HeaderText = "Last Used";
			this.dateColumn.MappingName = "LastConnection";
			this.dateColumn.ReadOnly = true;
			this.dateColumn.Width = 110;
			// 
			// doer
			// 
			this.doer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.doer.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.doer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.doer.Location = new System.Drawing.Point(448, 208);
			this.doer.Name = "doer";
			this.doer.Size = new System.Drawing.Size(75, 23);
			this.doer.TabIndex = 1;
			this.doer.Text = "Connect";
			// 
			// aborter
			// 
			this.aborter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aborter.Location = new System.Drawing.Point(528, 208);
			this.aborter.Name = "aborter";
			this.aborter.Size = new System.Drawing.Size(75, 23);
			this.aborter.TabIndex = 2;
			this.aborter.Text = "Cancel";
			// 
			// EntSvsAddressColumn
			// 
			this.EntSvsAddressColumn.Format = "";
			this.EntSvsAddressColumn.FormatInfo = null;
			this.EntSvsAddressColumn.HeaderText = "Ent Svs IPAddress";
			this.EntSvsAddressColumn.MappingName = "EntSvsAddressString";
			this.EntSvsAddressColumn.Width = 110;
			// 
			// entSvsPortColumn
			// 
			this.entSvsPortColumn.Format = "";
			this.entSvsPortColumn.FormatInfo = null;
			this.entSvsPortColumn.HeaderText = "EntSvc Port";
			this.entSvsPortColumn.MappingName = "EntSvsPort";
			this.entSvsPortColumn.Width = 60;
			// 
			// ConnectionHistoryDialog
			// 
			this.AcceptButton = this.doer;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.aborter;
			this.ClientSize = new System.Drawing.Size(616, 238);
			this.ControlBox = false;
			this.Controls.Add(this.aborter);
			this.Controls.Add(this.doer);
			this.Controls.Add(this.grid);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConnectionHistoryDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connect Again";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
