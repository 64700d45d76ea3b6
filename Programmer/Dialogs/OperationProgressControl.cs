/*
 * Shows an operation's progress as a bordered bar with status text and a button docked on the
 * right. Setting Percentage or StatusText stores the value and invalidates the control, so the
 * Paint handler redraws from those fields. Painting goes to an off-screen bitmap that is copied to
 * the screen in one call, and button clicks are passed on through ButtonClicked.
 */
namespace Programmer.Dialogs
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class OperationProgressControl : UserControl
	{
		private Button button;
		private System.ComponentModel.Container components;
		private string _status = "StatusText";
		private double _percentage = 15;

		public OperationProgressControl() : base()
		{
			this.InitializeComponent();
		}

		public double Percentage
		{
			get
			{
				return _percentage;
			}
			set
			{
				_percentage = value;
				// Invalidate queues a repaint, so the bar shows the new value on the next Paint.
				this.Invalidate();
			}
		}

		public string ButtonText
		{
			get
			{
				return button.Text;
			}
			set
			{
				button.Text = value;
			}
		}

		public string StatusText
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
				this.Invalidate();
			}
		}

		public event EventHandler ButtonClicked;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button
			// 
			this.button.Dock = System.Windows.Forms.DockStyle.Right;
			this.button.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button.Location = new System.Drawing.Point(104, 0);
			this.button.Name = "button";
			this.button.Size = new System.Drawing.Size(75, 18);
			this.button.TabIndex = 0;
			this.button.TabStop = false;
			this.button.Text = "ButtonText";
			this.button.Click += new System.EventHandler(this.button_Click);
			// 
			// OperationProgressControl
			// 
			this.Controls.Add(this.button);
			this.Name = "OperationProgressControl";
			this.Size = new System.Drawing.Size(179, 18);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OperationProgressControl_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void button_Click(object sender, EventArgs e)
		{
			// With no subscribers the click is ignored; subscribers get the button, not this
			// control, as sender.
			if (ButtonClicked != null)
			{
				ButtonClicked(sender, e);
			}
		}

		private void OperationProgressControl_Paint(object sender, PaintEventArgs e)
		{
			Bitmap buffer = new Bitmap(this.Width, this.Height);
			Graphics graphics = Graphics.FromImage(buffer);

			int height = this.Height - 1;
			// The bar stops 2 pixels left of the button, and its right border line sits at x =
			// width.
			int width = this.Width - 2 - button.Width;
			// With Width 179 and a 75-pixel button, width is 102, the inner span is 100, and 15
			// percent gives a 15-pixel fill.
			int pixels = (int)Math.Round((width - 2) * _percentage / 100d);

			Brush backgroundBrush = new SolidBrush(SystemColors.Highlight);
			Brush foregroundBrush = new SolidBrush(SystemColors.HighlightText);
			Brush normalBrush = new SolidBrush(this.ForeColor);
			Pen borderPen = new Pen(SystemColors.GrayText, 1);

			graphics.DrawString(_status, this.Font, normalBrush, 2, 2, StringFormat.GenericTypographic);
			graphics.DrawLine(borderPen, 0, 0, width, 0);
			graphics.DrawLine(borderPen, 0, height, width, height);
			graphics.DrawLine(borderPen, 0, 0, 0, height);
			graphics.DrawLine(borderPen, width, 0, width, height);

			graphics.FillRectangle(backgroundBrush, 1, 1, pixels + 1, height - 1);
			// The text is drawn again in HighlightText, clipped to the filled part, so text over
			// the fill contrasts with it while the rest keeps ForeColor.
			Region clipRegion = new Region(new RectangleF(0, 0, pixels + 2, height));
			graphics.Clip = clipRegion;
			graphics.DrawString(_status, this.Font, foregroundBrush, 2, 2, StringFormat.GenericTypographic);

			e.Graphics.DrawImage(buffer, 0, 0);

			clipRegion.Dispose();
			borderPen.Dispose();
			normalBrush.Dispose();
			foregroundBrush.Dispose();
			backgroundBrush.Dispose();
			graphics.Dispose();
			buffer.Dispose();
		}
	}
}
