/*
 * A dialog chooses between an immediate and a timed charge-data update and packs the choice into a
 * five-byte record. The constructor builds two Elements from metadata keys (3,2) and (3,1), binds
 * the time box to the first field of the second one, and fills month, day and time from the
 * current clock. Clicking OK stores the time text into that element, so GetBytes gives the entered
 * time only after OK. The month and day spinners share handlers that limit what can be typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;


namespace Programmer.Dialogs
{
	public class TollChargeDateTime : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rbImm;
		private System.Windows.Forms.RadioButton rbTimed;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panel1;
		private Programmer.Controls.MaskFieldBox timeBox;
		private System.Windows.Forms.NumericUpDown nUpDwnMonth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown nUpDwnDay;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The elements are indexed in construction order: [0] holds key (3,2) and [1] holds key
		/// (3,1), which is the time element.
		/// </summary>
		private readonly Element[] _value = new Element[2];

		public TollChargeDateTime(DatabaseMetadata dm)
		{
			//
			// Windows 폼 디자이너 지원을 위해 필요합니다.
			//
			InitializeComponent();

			nUpDwnMonth.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDwnMonth.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDwnMonth.Validated += new EventHandler(nUpDown_Validated);  
			nUpDwnDay.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDwnDay.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDwnDay.Validated += new EventHandler(nUpDown_Validated);  

			nUpDwnMonth.Value = System.DateTime.Now.Month;
			nUpDwnDay.Value = System.DateTime.Now.Day;


			// Only rbTimed has a Tag, so checking rbImm leaves the panel disabled. The tag must be
			// set before rbImm.Checked runs the handler.
			rbTimed.Tag = panel1;

			rbImm.Checked = true;
			// The buffer size is ElementBitCount / 8, using integer division, so any trailing
			// partial byte is dropped.
			_value[0] = new Element(new Key(3, 2), new byte[ dm[3][2].ElementBitCount / 8 ], dm[new Key(3, 2)] );
			_value[1] = new Element(new Key(3, 1), new byte[ dm[3][1].ElementBitCount / 8 ], dm[new Key(3, 1)] );

			timeBox.Metadata = _value[1].Metadata.FirstField;
			timeBox.Text = System.DateTime.Now.ToString("HH:mm");
		}

		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{

			RadioButton rb = (RadioButton)sender;

			panel1.Enabled = false;

			if( rb.Checked && rb.Tag != null )
				((Control)rb.Tag).Enabled = true;

		}

		public Element[] Value { get{ return _value; } }

		public byte[] GetBytes()
		{
			byte[] result = new byte[5];

			// In immediate mode the result is five zero bytes.
			if( this.Mode == 0 ) return result;

			result[0] = (byte)this.Mode;

			// Month and day are packed as BCD. For example, month 12 becomes 1*16+2 = 0x12, and
			// day 31 becomes 0x31.
			result[1] = (byte)( this.Month/10 * 16 + this.Month%10 );
			result[2] = (byte)( this.Day/10*16 + this.Day%10 );

			// These are the first two bytes of the time element, which was filled by btnOK_Click.
			// The element's Binary must hold at least two bytes.
			result[3] = _value[1].Binary[0];
			result[4] = _value[1].Binary[1];
			
			return result;
		}

		public int Mode { get{ return rbImm.Checked ? 0 : 1; } }
		public int Month{ get{ return (int)nUpDwnMonth.Value; } }
		public int Day{ get{ return (int)nUpDwnDay.Value; } }

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbImm = new System.Windows.Forms.RadioButton();
			this.rbTimed = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.nUpDwnDay = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.nUpDwnMonth = new System.Windows.Forms.NumericUpDown();
			this.timeBox = new Programmer.Controls.MaskFieldBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnMonth)).BeginInit();
			this.SuspendLayout();
			// 
			// rbImm
			// 
			this.rbImm.Location = new System.Drawing.Point(8, 8);
			this.rbImm.Name = "rbImm";
			this.rbImm.TabIndex = 4;
			this.rbImm.Text = "Immediate";
			this.rbImm.CheckedChanged += new EventHandler(this.radioButtonCheckedChanged);
			// 
			// rbTimed
			// 
			this.rbTimed.Location = new System.Drawing.Point(8, 36);
			this.rbTimed.Name = "rbTimed";
			this.rbTimed.TabIndex = 5;
			this.rbTimed.Text = "Timed";
			this.rbTimed.CheckedChanged += new EventHandler(this.radioButtonCheckedChanged); 
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(56, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(141, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.nUpDwnDay);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.nUpDwnMonth);
			this.panel1.Controls.Add(this.timeBox);
			this.panel1.Location = new System.Drawing.Point(7, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(209, 56);
			this.panel1.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(111, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 23);
			this.label2.TabIndex = 14;
			this.label2.Text = "Day:";
			// 
			// nUpDwnDay
			// 
			this.nUpDwnDay.Location = new System.Drawing.Point(159, 6);
			this.nUpDwnDay.Maximum = new System.Decimal(new int[] {
																												31,
																												0,
																												0,
																												0});
			this.nUpDwnDay.Minimum = new System.Decimal(new int[] {
																												1,
																												0,
																												0,
																												0});
			this.nUpDwnDay.Name = "nUpDwnDay";
			this.nUpDwnDay.Size = new System.Drawing.Size(40, 20);
			this.nUpDwnDay.TabIndex = 13;
			this.nUpDwnDay.Value = new System.Decimal(new int[] {
																												1,
																												0,
																												0,
																												0});
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 12;
			this.label1.Text = "Month:";
			// 
			// nUpDwnMonth
			// 
			this.nUpDwnMonth.Location = new System.Drawing.Point(56, 6);
			this.nUpDwnMonth.Maximum = new System.Decimal(new int[] {
																												12,
																												0,
																												0,
																												0});
			this.nUpDwnMonth.Minimum = new System.Decimal(new int[] {
																												1,
																												0,
																												0,
																												0});
			this.nUpDwnMonth.Name = "nUpDwnMonth";
			this.nUpDwnMonth.Size = new System.Drawing.Size(40, 20);
			this.nUpDwnMonth.TabIndex = 11;
			this.nUpDwnMonth.Value = new System.Decimal(new int[] {
																												1,
																												0,
																												0,
																												0});
			// 
			// timeBox
			// 
			this.timeBox.AllowDrop = true;
			this.timeBox.BoxEnabled = true;
			this.timeBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.timeBox.LabelEnabled = true;
			this.timeBox.LabelText = "label area";
			this.timeBox.LabelVisible = true;
			this.timeBox.LabelWidth = 120;
			this.timeBox.Location = new System.Drawing.Point(8, 32);
			this.timeBox.Name = "timeBox";
			this.timeBox.Size = new System.Drawing.Size(192, 20);
			this.timeBox.TabIndex = 10;
			// 
			// TollChargeDateTime
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(220, 167);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.rbTimed);
			this.Controls.Add(this.rbImm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TollChargeDateTime";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Charge Data Update";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnMonth)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Writes the typed time through the element's indexer at position 0.
			_value[1][0] = timeBox.Text;
		}

		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			NumericUpDown nUD = sender as NumericUpDown;

			// The whole text is selected on focus, so typing replaces it.
			nUD.Select( 0, nUD.Text.Length );
		}
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			NumericUpDown nUD = sender as NumericUpDown;

			if( nUD.Value > nUD.Maximum ) nUD.Value = nUD.Maximum;
		}

		private void nUpDown_TextChanged(object sender, System.EventArgs e)
		{

			NumericUpDown nUD = sender as NumericUpDown;

			if( nUD.Text == "" ) return;

			// Any minus sign resets the text to Minimum. For example, "-5" becomes "1".
			if ( nUD.Text.IndexOf('-') >= 0 )
			{
				nUD.Text = nUD.Minimum.ToString();
			}

			long parsed;
			// Values above Maximum are clamped. For example, month "13" becomes "12".
			if( long.TryParse( nUD.Text, out parsed ) && parsed > nUD.Maximum )
			{
				nUD.Text = nUD.Maximum.ToString();
			}

			// This also catches digit runs too long for long.TryParse, and leading zeros. For
			// example, "012" (three characters) is longer than "12", so it becomes "12".
			if( nUD.Text.Length > nUD.Maximum.ToString().Length )
			{
				nUD.Text = nUD.Maximum.ToString();
			}

			// Moves the caret to the end after any rewrite.
			nUD.Select( nUD.Text.Length, 1 );
		}

	}
}
