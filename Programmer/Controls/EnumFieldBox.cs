using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;

using Pelbetro.Metadata;

namespace Programmer.Controls
{
    /// <summary>
    /// Represents a <see cref="DatabaseFieldBox"/> that displays an <see cref="EnumMetadata"/>
    /// </summary>
    public class EnumFieldBox : DatabaseFieldBox
    {
        private System.Windows.Forms.ComboBox _box;
        private PelbetroFieldLabel _label;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Instantiates the <see cref="EnumFieldBox"/>
        /// </summary>
        public EnumFieldBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The metadata to populate the box with and reach the set of acceptable values for
        /// </summary>
        public override FieldMetadata Metadata
        {
            set
            {
                base.Metadata = value;
                if (value is Selectable)
                {
                    Selectable sm = (Selectable)value;
                    // Only item names are stored, so the box holds plain strings and Text compares
                    // against names.
                    foreach (EnumItem item in sm.EnumItems.ToArray()) _box.Items.Add(item.Name);
                }

                // The tooltip is set only after base.Metadata is assigned, since ToolTipText comes
                // from the base class.
                if (value != null) Tooltip.SetToolTip(_label, this.ToolTipText);
            }
        }
        /// <summary>
        /// The combo box text
        /// </summary>
        public override string Text
        {
            get { return _box.Text; }
            set
            {
                if (value == null) ResetText();
                else _box.Text = value;
            }
        }
        /// <summary>
        /// The perfect width for the combo box
        /// </summary>
        public override int PreferredWidth
        {
            get
            {
                if (Metadata is Selectable)
                {
                    Selectable sm = (Selectable)Metadata;
                    int width = 4;
                    bool firstIsDoubleByte = false;
                    foreach (EnumItem item in sm.EnumItems.ToArray())
                    {
                        // Once any name starts with a character above 255, wider double-byte
                        // spacing is used for the whole list.
                        if (firstIsDoubleByte == false) firstIsDoubleByte = item.Name[0] > 255;
                        width = Math.Max(width, item.Name.Length);
                    }
                    int pixelsPerCharacter = firstIsDoubleByte ? 13 : 8;
                    // Worked example: a longest name of 10 Latin characters gives 18 + 8 * 10 = 98
                    // pixels. Names shorter than 4 characters still count as 4, giving 50.
                    return 18 + pixelsPerCharacter * width;
                }
                // Fallback width when the metadata offers no list of choices.
                return 118;
            }
        }
        /// <summary>
        /// the perfect height for the combo box
        /// </summary>
        public override int PreferredHeight
        {
            get { return _box.Height; }
        }
        /// <summary>
        /// Layout the label area's contents
        /// </summary>
        public override ContentAlignment ContentPosition
        {
            get { return _label.ContentPosition; }
            set { _label.ContentPosition = value; }
        }
        /// <summary>
        /// The text of the label area
        /// </summary>
        public override string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }
        /// <summary>
        /// The visibility of the label area
        /// </summary>
        public override bool LabelVisible
        {
            get { return _label.Visible; }
            set { _label.Visible = value; }
        }
        /// <summary>
        /// The width reserved for the label area
        /// </summary>
        public override int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }
        /// <summary>
        /// The enabled state of the combo box
        /// </summary>
        public override bool BoxEnabled
        {
            get { return _box.Enabled; }
            set { _box.Enabled = value; }
        }
        /// <summary>
        /// Preclude edits to the combo box, without content effect
        /// </summary>
        public void DisableComboBox()
        {
            _box.Enabled = false;
        }

        /// <summary>
        /// Resets the height of the box due to initial designer layout defaults
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="specified"></param>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The requested height is ignored. The control is always one text line of the box's
            // font plus 8 pixels tall.
            base.SetBoundsCore(x, y, width, _box.Font.Height + 8, specified);
            // Clear the text highlight that can remain after the resize.
            _box.Select(0, 0);
        }


        /// <summary>
        /// Free managed resources used by this <see cref="EnumFieldBox"/> instance
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detach the handlers before the base disposal so no events reach this instance
                // while it tears down.
                _box.TextChanged -= _box_TextChanged;
                _box.SelectionChangeCommitted -= _box_SelectionChangeCommitted;
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this._box = new System.Windows.Forms.ComboBox();
            this._label = new Programmer.Controls.PelbetroFieldLabel();
            this.SuspendLayout();
            // 
            // _box
            // 
            this._box.Dock = System.Windows.Forms.DockStyle.Fill;
            this._box.Location = new System.Drawing.Point(120, 0);
            this._box.Name = "_box";
            this._box.Size = new System.Drawing.Size(120, 21);
            this._box.TabIndex = 1;
            this._box.TextChanged += new System.EventHandler(this._box_TextChanged);
            this._box.SelectionChangeCommitted += new System.EventHandler(this._box_SelectionChangeCommitted);
            // 
            // _label
            // 
            this._label.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
            this._label.Dock = System.Windows.Forms.DockStyle.Left;
            this._label.Location = new System.Drawing.Point(0, 0);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(120, 21);
            this._label.TabIndex = 0;
            this._label.Text = "label area";
            this._label.Visible = false;
            // 
            // EnumFieldBox
            // 
            this.Controls.Add(this._box);
            this.Controls.Add(this._label);
            this.Name = "EnumFieldBox";
            this.Size = new System.Drawing.Size(240, 21);
            this.ResumeLayout(false);

        }

        #region combo box event handlers
        private void _box_TextChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            string text = box.Text;
            int index = box.FindStringExact(text);
            // Prefer an exact match. Otherwise fall back to the first item whose name starts with
            // the typed text, which gives auto-completion.
            if (index < 0) index = box.FindString(text);
            if (index < 0)
            {
                // No allowed value matches the text, so clear it rather than keep a value outside
                // the field's choices.
                ResetText();
                // Select whatever text remains so the next keystroke overwrites it.
                box.Select(0, box.Text.Length);
            }
            else if (index != box.SelectedIndex)
            {
                box.SelectedIndex = index;

                if (box.Focused)
                {
                    // Highlight the completed remainder after the typed characters. Further typing
                    // then replaces the suggestion instead of appending to it.
                    box.Select(text.Length, box.Text.Length);
                }
                // Raise this control's TextChanged only when the selected item actually moved, not
                // on every keystroke.
                OnTextChanged(e);
            }
        }
        private void _box_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            // Assign through the Text property so the committed choice goes through the same
            // setter as programmatic input.
            Text = box.Items[box.SelectedIndex].ToString();
            OnTextChanged(e);
        }
        #endregion
    }
}
