/*
 * Shows a field as a text box with an optional label. The Metadata setter limits both the text
 * length and the characters a key press may enter. Every text change in the box is raised as the
 * control's own TextChanged. Setting Text to null empties the box, and the control's height always
 * follows the box's height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Metadata;

namespace Programmer.Controls
{
	/// <summary>
	/// Represents a <see cref="DatabaseFieldBox"/> that edits a field as free text
	/// </summary>
	public class StringFieldBox : DatabaseFieldBox
	{
		private System.Windows.Forms.TextBox _box;
		private PelbetroFieldLabel _label;
		/// <summary>
		/// Stays null until Typeable or Numeric metadata arrives; while it is null, every key is
		/// accepted.
		/// </summary>
		private string _charSet;

		public StringFieldBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typeable metadata sets the length and the characters allowed; Numeric metadata the
		/// length of its largest value, and digits (with the minus sign below 0) as its characters
		/// </summary>
		public override FieldMetadata Metadata
		{
			set
			{
				base.Metadata = value;
				if (value is Typeable)
				{
					_box.MaxLength = ((Typeable)value).MaxChars;
					_charSet = ((Typeable)value).CharSet;
				}
				else if (value is Numeric)
				{
					// Uses the longer of Max and Min written as text. Min -50 with Max 999 gives
					// 3, while Min -100 with Max 99 gives 4 because the sign is counted.
					_box.MaxLength = Math.Max(((Numeric)value).Max.ToString().Length, ((Numeric)value).Min.ToString().Length);
					_charSet = ((Numeric)value).Min < 0 ? "-0123456789" : "0123456789";
				}
				if (value != null) Tooltip.SetToolTip(_label, this.ToolTipText);
			}
		}

		public override string Text
		{
			get { return _box.Text; }
			set
			{
				if (value == null) ResetText();
				else _box.Text = value;
			}
		}

		public override void ResetText()
		{
			_box.Text = String.Empty;
		}

		public override int PreferredWidth
		{
			// Eight pixels per allowed character plus eight, so MaxLength 4 gives 40.
			get { return 8 + 8 * _box.MaxLength; }
		}

		public override int PreferredHeight
		{
			get { return _box.Height; }
		}

		public override ContentAlignment ContentPosition
		{
			get { return _label.ContentPosition; }
			set { _label.ContentPosition = value; }
		}

		public override string LabelText
		{
			get { return _label.Text; }
			set { _label.Text = value; }
		}

		public override bool LabelVisible
		{
			get { return _label.Visible; }
			set { _label.Visible = value; }
		}

		public override int LabelWidth
		{
			get { return _label.Width; }
			set { _label.Width = value; }
		}

		public override bool LabelEnabled
		{
			get { return _label.Enabled; }
			set { _label.Enabled = value; }
		}

		public override bool BoxEnabled
		{
			get { return _box.Enabled; }
			set { _box.Enabled = value; }
		}

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// The requested height is replaced by the box's height, so layout cannot make the
			// control taller or shorter than its text box.
			base.SetBoundsCore(x, y, width, _box.Height, specified);
		}

		private void InitializeComponent()
		{
			this._box = new System.Windows.Forms.TextBox();
			this._label = new Programmer.Controls.PelbetroFieldLabel();
			this.SuspendLayout();
			// 
			// _box
			// 
			this._box.Dock = System.Windows.Forms.DockStyle.Fill;
			this._box.Location = new System.Drawing.Point(120, 0);
			this._box.Name = "_box";
			this._box.Size = new System.Drawing.Size(120, 20);
			this._box.TabIndex = 1;
			this._box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._box_KeyPress);
			this._box.TextChanged += new System.EventHandler(this._box_TextChanged);
			// 
			// _label
			// 
			this._label.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this._label.Dock = System.Windows.Forms.DockStyle.Left;
			this._label.Location = new System.Drawing.Point(0, 0);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(120, 20);
			this._label.TabIndex = 0;
			this._label.Text = "label area";
			this._label.Visible = false;
			// 
			// StringFieldBox
			// 
			this.Controls.Add(this._box);
			this.Controls.Add(this._label);
			this.Name = "StringFieldBox";
			this.Size = new System.Drawing.Size(240, 20);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Control characters such as backspace skip the check, so editing keys always work.
		/// </summary>
		private void _box_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters outside the metadata's set (compared upper-cased) are dropped.
			if (!char.IsControl(e.KeyChar))
				e.Handled = _charSet != null && _charSet.IndexOf(char.ToUpper(e.KeyChar)) < 0;
		}

		private void _box_TextChanged(object sender, EventArgs e)
		{
			OnTextChanged(e);
		}
	}
}
