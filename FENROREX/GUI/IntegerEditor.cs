using System;
using System.Windows.Forms;
using FENROREX.Primitives;

namespace FENROREX.GUI
{
    ///<summary>Implement a simple numeric textbox which only permits digits</summary>
    public class IntegerEditor
    {
        readonly TextBox _box;

        int _min;
        /// <summary>
        /// The default range is [0, Int32.MaxValue].
        /// </summary>
        int _max = Int32.MaxValue;

        /// <summary>Create an IntegerEditor which attaches to a System.Windows.Forms.TextBox</summary>
        /// <param name="control">the attached control</param>
        public IntegerEditor(TextBox control)
        {
            _box = control;
            _box.Text = "0";
            _box.KeyPress += new KeyPressEventHandler(TextBox_KeyPressed);
            _box.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            _box.TextChanged += new EventHandler(TextBox_TextChanged);
        }

        /// <summary>Return the integer value represented by the attached TextBox</summary>
        public int Value
        {
            // Empty or unparsable text reads as 0.
            get { int v; return Int32.TryParse(_box.Text, out v) ? v : 0; }
            set { _box.Text = value.ToString(); }
        }

        /// <summary>Return the smallest permitted value</summary>
        public int Minimum
        {
            get { return _min; }
            set
            {
                _min = value;
                // Keeps Minimum <= Maximum by moving the maximum up, then clamps the value.
                // Example: max 10, set min 20, so max becomes 20 and value becomes 20.
                if (_max < _min)
                {
                    _max = _min;
                }
                if (Value < _min)
                {
                    Value = _min;
                }
            }
        }

        ///<summary>Return the largest permitted integer value</summary>
        public int Maximum
        {
            get { return _max; }
            set
            {
                _max = value;
                // This mirrors Minimum: the minimum moves down to the new maximum, then the value
                // is clamped.
                if (_max < _min)
                {
                    _min = _max;
                }
                if (_max < Value)
                {
                    Value = _max;
                }
            }
        }

        ///<summary>Change the TextBox value to be within the range [Minimum, Maximum] if possible</summary>
        public void ChangeOutOfRangeValue()
        {
            // Since Minimum <= Maximum always holds, at most one bound can be violated.
            if (Value < Minimum)
            {
                Value = Minimum;
            }
            else if (Value > Maximum)
            {
                Value = Maximum;
            }
        }

        /// <summary>The event that is invoked when the value of the TextBox changes</summary>
        public event EventHandler ValueChanged;
        void TextBox_TextChanged(object sender, EventArgs e)
        {
            // This fires on every text change, including typing and assignments through Value.
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void TextBox_KeyPressed(object sender, KeyPressEventArgs e)
        {
            var c = e.KeyChar;
            // Setting Handled swallows the key. Control characters pass so Backspace and clipboard
            // shortcuts work. '-' is rejected, so a negative value can only be set in code.
            e.Handled = !Char.IsDigit(c) && !Char.IsControl(c);
        }

        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // don't do anything special here
        }

        void TextBox_Enter(object sender, EventArgs e)
        {
            // don't do anything special here
        }

    }
}
