using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Programmer.Controls
{
	/// <summary>
	/// Numeric box whose scroll bar runs inverted to the text: text = Max + Min - scroller value,
	/// so the top of the bar shows Max. With Min 0 and Max 100, a scroller value of 30 shows 70.
	/// </summary>
	public class NumericFieldBox : StringFieldBox
	{
		public NumericFieldBox()
		{
			InitializeComponent();
			TextChanged += new EventHandler( NumericFieldBox_TextChanged );
		}

		#region Public Properties
		public int						Min
		{
			get { return _scroller.Minimum; }

			set { _scroller.Minimum = value; }
		}

		public int						Max
		{
			get { return _scroller.Maximum; }

			set { _scroller.Maximum = value; }
		}

		public override bool			BoxEnabled
		{
			get { return base.BoxEnabled; }

			set
			{
				base.BoxEnabled = value;
				_scroller.Enabled = value;
			}
		}

		/// <summary>
		/// Only Numeric metadata changes the range. Any other metadata keeps the previous Min and
		/// Max.
		/// </summary>
		public override Pelbetro.Metadata.FieldMetadata Metadata
		{
			set
			{
				base.Metadata = value;
				if( value as Pelbetro.Metadata.Numeric != null )
				{
					// Minimum is set first. A ScrollBar raises its Maximum when Minimum passes it,
					// and the next line then sets the real Maximum.
					_scroller.Minimum = ( (Pelbetro.Metadata.Numeric) value ).Min;
					_scroller.Maximum = ( (Pelbetro.Metadata.Numeric) value ).Max;
					// A number shown already (under Mono, set while the old range held) keeps its
					// place on the bar, so that the arrows step from it.
					int shown;
					if( Int32.TryParse( Text, out shown ) && Min <= shown && shown <= Max )
						_scroller.Value = Max + Min - shown;
				}
			}
		}
		#endregion

		#region - Public Methods -
		public override void			ResetText()
		{
			Text = _scroller.Minimum.ToString();
		}

		public override int				PreferredWidth
		{
			get { return base.PreferredWidth + _scroller.Width; }
		}

		protected override bool			ProcessCmdKey( ref Message m, Keys keyData )
		{
			// Because the bar is inverted, Up lowers the scroller value and so raises the number.
			// Down does the reverse.
			if( keyData == Keys.Up )
			{
				if( _scroller.Minimum < _scroller.Value )
					_scroller.Value--;
				else
					_scroller.Value = _scroller.Minimum;
				return true;
			}
			else if( keyData == Keys.Down )
			{
				if( _scroller.Value < _scroller.Maximum )
					_scroller.Value++;
				else
					_scroller.Value = _scroller.Maximum;
				return true;
			}
			else if( keyData == Keys.Next )
			{
				// The page step is a tenth of Max, for example 10 when Max is 100.
				int	increment = _scroller.Maximum / 10;
				if( _scroller.Value + increment < _scroller.Maximum )
					_scroller.Value += increment;
				else
					_scroller.Value = _scroller.Maximum;
				return true;
			}
			else if( keyData == Keys.Prior )
			{
				int	increment = _scroller.Maximum / 10;
				if( _scroller.Minimum + increment < _scroller.Value )
					_scroller.Value -= increment;
				else
					_scroller.Value = _scroller.Minimum;
				return true;
			}
			else
			{
				return base.ProcessCmdKey( ref m, keyData );
			}
		}

		protected override void			WndProc( ref Message m )
		{
			const int WM_MOUSEWHEEL = 0x020A;

			// The wheel message is handled here and never reaches the base. A positive WParam,
			// from the wheel turned away from the user, raises the number.
			if( m.Msg == WM_MOUSEWHEEL )
			{
				if( 0 < unchecked( (int) m.WParam.ToInt64() ) )
				{
					if( _scroller.Minimum < _scroller.Value )
						_scroller.Value--;
					else
						_scroller.Value = _scroller.Minimum;
				}
				else
				{
					if( _scroller.Value < _scroller.Maximum )
						_scroller.Value++;
					else
						_scroller.Value = _scroller.Maximum;
				}
			}
			else
			{
				try
				{
					base.WndProc( ref m );
				}
				catch( Exception )
				{
				}
			}
		}
		#endregion

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.VScrollBar _scroller;
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._scroller = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// _scroller
			// 
			this._scroller.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._scroller.LargeChange = 1;
			this._scroller.Location = new System.Drawing.Point(166, 2);
			this._scroller.Name = "_scroller";
			this._scroller.Size = new System.Drawing.Size(17, 16);
			this._scroller.TabIndex = 1;
			this._scroller.ValueChanged += new System.EventHandler(this._scroller_ValueChanged);
			// 
			// NumericFieldBox
			// 
			this.Controls.Add(this._scroller);
			this.Name = "NumericFieldBox";
			this.Size = new System.Drawing.Size(184, 20);
			this.Controls.SetChildIndex(this._scroller, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region - Cartouches -
		private void			NumericFieldBox_TextChanged( object sender, EventArgs e )
		{
			// Empty text is left alone. Text that is not in Int32 format is also left alone.
			if( Text.Length == 0 )
				return;

			int	val;
			try
			{
				val = Int32.Parse( Text );
			}
			catch( FormatException )
			{
				return;
			}

			// Above Max the text is clamped to Max, which raises TextChanged again. Below Min the
			// scroller is left unchanged.
			if( _scroller.Maximum < val )
				Text = _scroller.Maximum.ToString();
			else if( _scroller.Minimum <= val )
				_scroller.Value = _scroller.Maximum + _scroller.Minimum - val;

			// Typing keeps the focus in the box, and selecting it again would select the whole
			// text under Mono, so that the next digit replaced it. A hidden box (a key's parameter
			// while its screen is bound) is not selected: under Mono that entered the key box.
			if( Visible && !ContainsFocus )
				( (NumericFieldBox) sender ).Select();
		}

		private void _scroller_ValueChanged(object sender, EventArgs e)
		{
			Text = (_scroller.Maximum + _scroller.Minimum - _scroller.Value).ToString();
		}
		#endregion
	}
}
