using System;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Collects a date and a time into two elements: key (3,2) holds the date and key (3,1) holds
	/// the time.
	/// </summary>
	public class SystemDateDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button accepter;
		private System.Windows.Forms.Button aborter;
		private Programmer.Controls.MaskFieldBox dateBox;
		private Programmer.Controls.MaskFieldBox timeBox;
		private System.ComponentModel.Container components = null;

		private readonly Pelbetro.DB.Element[] _value = new Pelbetro.DB.Element[2];

		public SystemDateDialog(DatabaseMetadata dm)
		{
			InitializeComponent();
			// The buffer size comes from the element's bit count; e.g. 48 bits gives 6 bytes. Bits
			// beyond a whole byte are dropped by the integer division.
			this._value[0] = new Element(new Key(3, 2), new byte[dm[3][2].ElementBitCount / 8], dm[new Key(3, 2)]);
			this._value[1] = new Element(new Key(3, 1), new byte[dm[3][1].ElementBitCount / 8], dm[new Key(3, 1)]);
			dateBox.Metadata = _value[0].Metadata.FirstField;
			timeBox.Metadata = _value[1].Metadata.FirstField;
			// For Italy the prefilled date is day first (dd/MM/yy), otherwise month first.
			if(dm.Version.Country == CountryCode.Italy)
			{
				this.dateBox.Text = System.DateTime.Now.ToString("dd/MM/yy");
			}
			else
			{
				this.dateBox.Text = System.DateTime.Now.ToString("MM/dd/yy");
			}
			// The time is prefilled in 24-hour form.
			this.timeBox.Text = System.DateTime.Now.ToString("HH:mm");
		}

		/// <summary>
		/// Returns the dialog's own array, so the caller sees the values written when OK is
		/// pressed.
		/// </summary>
		public Element[] Value
		{
			get
			{
				return _value;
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
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.dateBox = new Programmer.Controls.MaskFieldBox();
			this.timeBox = new Programmer.Controls.MaskFieldBox();
			this.accepter = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dateBox
			// 
			this.dateBox.AllowDrop = true;
			this.dateBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.dateBox.ForGrid = false;
			this.dateBox.LabelText = "label area";
			this.dateBox.LabelVisible = true;
			this.dateBox.Location = new System.Drawing.Point(8, 8);
			this.dateBox.Metadata = null;
			this.dateBox.Name = "dateBox";
			this.dateBox.Size = new System.Drawing.Size(192, 20);
			this.dateBox.TabIndex = 0;
			this.dateBox.ToolTipMetadata = null;
			// 
			// timeBox
			// 
			this.timeBox.AllowDrop = true;
			this.timeBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.timeBox.ForGrid = false;
			this.timeBox.LabelText = "label area";
			this.timeBox.LabelVisible = true;
			this.timeBox.Location = new System.Drawing.Point(8, 32);
			this.timeBox.Metadata = null;
			this.timeBox.Name = "timeBox";
			this.timeBox.Size = new System.Drawing.Size(192, 20);
			this.timeBox.TabIndex = 1;
			this.timeBox.ToolTipMetadata = null;
			// 
			// accepter
			// 
			this.accepter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.accepter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.accepter.Location = new System.Drawing.Point(48, 64);
			this.accepter.Name = "accepter";
			this.accepter.TabIndex = 2;
			this.accepter.Text = "OK";
			this.accepter.Click += new System.EventHandler(this.accepter_Click);
			// 
			// aborter
			// 
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aborter.Location = new System.Drawing.Point(128, 64);
			this.aborter.Name = "aborter";
			this.aborter.TabIndex = 3;
			this.aborter.Text = "Cancel";
			// 
			// SystemDateDialog
			// 
			this.AcceptButton = this.accepter;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.aborter;
			// Under Mono a dialog without a control box loses its caption's height from this
			// client area; the extra height keeps the OK/Cancel row in sight.
			this.ClientSize = new System.Drawing.Size(210, 115);
			this.ControlBox = false;
			this.Controls.Add(this.aborter);
			this.Controls.Add(this.accepter);
			this.Controls.Add(this.timeBox);
			this.Controls.Add(this.dateBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "SystemDateDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Change System Date";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// If a text is rejected by its element, the reason is shown and the result is set to None,
		/// so the dialog stays open and does not close as OK.
		/// </summary>
		private void accepter_Click(object sender, System.EventArgs e)
		{
			try
			{
				this._value[0][0] = this.dateBox.Text;
				this._value[1][0] = this.timeBox.Text;
			}
			catch(Exception ex)
			{
				this.DialogResult = DialogResult.None;
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
