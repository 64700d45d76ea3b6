/*
 * Shows a field as a check box with an optional label and converts between the box and the field's
 * text. Text reads and writes one of two strings, _off or _on. The Metadata setter takes them from
 * the first two enum items of a Selectable field that has more than one item, and otherwise keeps
 * the current pair. Each tick or untick is raised as the control's TextChanged, so listeners see
 * it as a text edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Metadata;

namespace Programmer.Controls
{
	/// <summary>
	/// Represents a <see cref="DatabaseFieldBox"/> that edits a two-valued field as a check box:
	/// checked is the second choice of the field, unchecked the first ("1" and "0" when the field
	/// offers no choices)
	/// </summary>
	public class BoolFieldBox : DatabaseFieldBox
	{
		private System.Windows.Forms.CheckBox _box;
		private PelbetroFieldLabel _label;
		/// <summary>
		/// Used when no metadata with two or more choices has been set; metadata without choices
		/// keeps whatever pair was last set.
		/// </summary>
		private string _off = "0";
		private string _on = "1";

		public BoolFieldBox()
		{
			InitializeComponent();
		}

		public override FieldMetadata Metadata
		{
			set
			{
				base.Metadata = value;
				// Items past the second are ignored.
				if (value is Selectable && ((Selectable)value).EnumItems.ToArray().Length > 1)
				{
					EnumItem[] items = ((Selectable)value).EnumItems.ToArray();
					_off = items[0].Name;
					_on = items[1].Name;
				}
				if (value != null) Tooltip.SetToolTip(_label, this.ToolTipText);
			}
		}

		public override string Text
		{
			get { return _box.Checked ? _on : _off; }
			// Any text other than _on, including null or an unknown value, unchecks the box.
			set { _box.Checked = value == _on; }
		}

		public override void ResetText()
		{
			// After this, Text reads back as _off.
			_box.Checked = false;
		}

		public override int PreferredWidth
		{
			// A fixed width that matches the 20-pixel check box.
			get { return 20; }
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

		private void InitializeComponent()
		{
			this._box = new System.Windows.Forms.CheckBox();
			this._label = new Programmer.Controls.PelbetroFieldLabel();
			this.SuspendLayout();
			// 
			// _box
			// 
			this._box.Dock = System.Windows.Forms.DockStyle.Fill;
			this._box.Name = "_box";
			this._box.Size = new System.Drawing.Size(20, 20);
			this._box.TabIndex = 1;
			this._box.CheckedChanged += new System.EventHandler(this._box_CheckedChanged);
			// 
			// _label
			// 
			this._label.Dock = System.Windows.Forms.DockStyle.Left;
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(120, 20);
			this._label.TabIndex = 0;
			this._label.Visible = false;
			// 
			// BoolFieldBox
			// 
			this.Controls.Add(this._box);
			this.Controls.Add(this._label);
			this.Name = "BoolFieldBox";
			this.Size = new System.Drawing.Size(140, 20);
			this.ResumeLayout(false);
		}

		private void _box_CheckedChanged(object sender, EventArgs e)
		{
			// Forwards the box's change as the control's own TextChanged.
			OnTextChanged(e);
		}
	}
}
