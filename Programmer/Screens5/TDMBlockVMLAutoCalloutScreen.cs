/*
 * Lays out a master screen with a three-field form docked to the top and a
 * TDMBlockFile1MailboxIndivDef2Screen grid filling the space below it. The form's keys all belong
 * to TDM block class ID (2, 2) and differ only in their last argument (2, 3, 4). The form is given
 * plain keys rather than editors.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using FENROREX.Configuring;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TDMBlockVMLAutoCalloutScreen : AbstractMasterScreen
	{
		#region Screens
			private sealed class MyFormScreen : AbstractFormScreen
			{
				public MyFormScreen()
					:base(new Key[] {
									 new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 6, 2),
									 new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 6, 3),
									 new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 6, 4)})
				{}
			}
		#endregion
	
		private MyFormScreen form;
		/// <summary>
		/// The grid is set up between BeginInit and EndInit. After the two child-index calls it
		/// sits in front of the form, so WinForms docks the form first and the grid fills the rest.
		/// </summary>
		private Programmer.Screens5.TDMBlockFile1MailboxIndivDef2Screen mailboxIndivDef2Grid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TDMBlockVMLAutoCalloutScreen()
		{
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new MyFormScreen();
			this.mailboxIndivDef2Grid = new Programmer.Screens5.TDMBlockFile1MailboxIndivDef2Screen();
			((System.ComponentModel.ISupportInitialize)(this.mailboxIndivDef2Grid)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(480, 67);
			this.form.TabIndex = 1;
			// 
			// mailboxIndivDef2Grid
			// 
			this.mailboxIndivDef2Grid.AllowDrop = true;
			this.mailboxIndivDef2Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.mailboxIndivDef2Grid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.mailboxIndivDef2Grid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.mailboxIndivDef2Grid.CaptionVisible = false;
			this.mailboxIndivDef2Grid.DataMember = "";
			this.mailboxIndivDef2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mailboxIndivDef2Grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.mailboxIndivDef2Grid.Location = new System.Drawing.Point(0, 67);
			this.mailboxIndivDef2Grid.Name = "mailboxIndivDef2Grid";
			this.mailboxIndivDef2Grid.RowHeaderWidth = 48;
			this.mailboxIndivDef2Grid.Size = new System.Drawing.Size(480, 433);
			this.mailboxIndivDef2Grid.TabIndex = 2;
			// 
			// TDMBlockVMLAutoCalloutScreen
			// 
			this.Controls.Add(this.mailboxIndivDef2Grid);
			this.Controls.Add(this.form);
			this.Name = "TDMBlockVMLAutoCalloutScreen";
			this.Size = new System.Drawing.Size(480, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.mailboxIndivDef2Grid, 0);
			((System.ComponentModel.ISupportInitialize)(this.mailboxIndivDef2Grid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    
	}
}
