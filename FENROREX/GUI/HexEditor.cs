/*
 * Keeps a byte array and a TextBox of hex digits in step: formatText renders the bytes as groups
 * of digits, and parseText reads the digits back into the same array. Every typed key is marked
 * handled, so the text changes only by in-place replacement: a hex digit overwrites the next
 * digit, Backspace and Delete turn digits into '0', and Space or Tab jump to the next group.
 * Setting Value reformats and raises ValueChanged, and parseText raises it after each edit.
 */
using System;
using System.Windows.Forms;
using System.Text;
using FENROREX.Primitives;

namespace FENROREX.GUI
{
    /// <summary>Implements a Hexadecimal editor for a TextBox</summary>
    public class HexEditor
    {
        private const int HexDigitsPerByte = 2;

        readonly TextBox _box;

        /// <summary>
        /// Starts empty, so the box shows nothing until Value is set; edits write into this array
        /// in place.
        /// </summary>
        byte[] _value = new byte[0];

        /// <summary>
        /// Bytes per group; it must stay at least 1, since formatText divides by it.
        /// </summary>
        int _groupingByteCount = 1;
        bool _bigEndian = true;

        /// <summary>Create a Hexadecimal editor bound to the given TextBox</summary>
        /// <param name="control">the TextBox editor</param>
        public HexEditor(TextBox control)
        {
            _box = control;
            _box.Text = "";
            _box.KeyPress += new KeyPressEventHandler(TextBox_KeyPressed);
            _box.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            _box.TextChanged += new EventHandler(TextBox_TextChanged);
        }

        /// <summary>Return the bytes represented by the Hex editor</summary>
        public byte[] Value
        {
            get { return _value; }
            set
            {
                _value = value;
                formatText();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The number of bytes to group together before inserting whitespace into text display</summary>
        public int GroupingByteCount
        {
            get { return _groupingByteCount;  }
            set 
            { 
                _groupingByteCount = value; 
                formatText();
            }
        }

        /// <summary>If true (default value), bytes are represented in the hex display in big-endian order</summary>
        public bool BigEndian
        {
            get { return _bigEndian; }
            set 
            { 
                _bigEndian = value;
                formatText();
            }
        }

        /// <summary>This event is raised when an edit is made in the TextBox</summary>
        public event EventHandler ValueChanged;
        void TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        void TextBox_KeyPressed(object sender, KeyPressEventArgs e)
        {
            // Upper-casing makes typed 'a' to 'f' land in the text as 'A' to 'F'.
            var c = Char.ToUpper(e.KeyChar);
            if (isHexDigit(c))
            {
                writeDigit(c);
            }
            else if (c == Convert.ToChar(Keys.Back))
            {
                backspace();
            }
            else if (c == Convert.ToChar(Keys.Tab) || c == Convert.ToChar(Keys.Space))
            {
                skipToNextGroup();
            }
            // Every key, matched or not, is marked handled so the TextBox never inserts characters
            // itself.
            e.Handled = true;
        }

        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Back:
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    deleteSelectedText();
                    e.Handled = true;
                    break;
            }
        }

        void TextBox_Enter(object sender, EventArgs e)
        {
        }

        bool isHexDigit(char c)
        {
            return Char.IsDigit(c) || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f');
        }

        void skipSpaces()
        {
            while (_box.SelectionStart < _box.TextLength && !isHexDigit(_box.Text[_box.SelectionStart]))
            {
                _box.SelectionStart++;
            }
        }

        void skipDigits()
        {
            while (_box.SelectionStart < _box.TextLength && isHexDigit(_box.Text[_box.SelectionStart]))
            {
                _box.SelectionStart++;
            }
        }

        void skipToNextGroup()
        {
            skipDigits();
            skipSpaces();
        }

        void writeDigit(char c)
        {
            // Separators are skipped first so the digit lands on a hex digit, and at the end of
            // the text nothing is written. With "AB CD" and the caret at 2, typing F gives "AB FD"
            // with the caret at 4.
            skipSpaces();
            if (_box.SelectionStart < _box.TextLength)
            {
                _box.SelectionStart = replaceDigit(c) + 1;
            }
        }

        void backspace()
        {
            if (_box.SelectionStart > 0)
            {
                // A digit to the left becomes '0' and the caret stays on it, while a separator is
                // only stepped over: "AB CD" with the caret at 2 becomes "A0 CD" with the caret at
                // 1.
                _box.SelectionStart--;
                if (isHexDigit(_box.Text[_box.SelectionStart]))
                {
                    _box.SelectionStart = replaceDigit('0');
                }
            }
            _box.SelectionLength = 0;
        }

        int replaceDigit(char digit)
        {
            // The caret position is taken before Text is reassigned and returned so callers can
            // restore it.
            var selStart = _box.SelectionStart;
            _box.Text = _box.Text.Substring(0, selStart) + digit + _box.Text.Substring(selStart + 1);
            parseText();
            return selStart;
        }

        void deleteSelectedText()
        {
            var builder = new StringBuilder(_box.Text);
            var i = _box.SelectionStart + _box.SelectionLength;
            // Only digits in the selection become '0' and separators stay, so selecting "B C" in
            // "AB CD" gives "A0 0D" with the caret after the selection at 4.
            for (var j = _box.SelectionStart; j < i; j++)
            {
                if (isHexDigit(builder[j]))
                {
                    builder[j] = '0';
                }
            }
            _box.Text = builder.ToString();
            parseText();
            _box.Select(i, 0);
        }

        /// <summary>Echo the hex editor source to the underlying byte array</summary>
        public void parseText()
        {
            // Digits per group; the loop assumes each group in the text is exactly this many
            // contiguous digits, as formatText writes them.
            var num = _groupingByteCount*HexDigitsPerByte;
            var text = _box.Text;
            var builder = new StringBuilder(text.Length);

            var i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && !isHexDigit(text[i])) // skip spaces
                {
                    i++;
                }
                if (i >= text.Length)
                {
                    break;
                }
                if (_bigEndian)
                {
                    for (var j = 0; j < num; j += HexDigitsPerByte)
                    {
                        builder.Append(text[i + j]).Append(text[i + j + 1]);
                    }
                }
                else
                {
                    // Little-endian groups are shown with byte pairs reversed, so they are read
                    // back from the end: with grouping 2, "3412" yields "12" then "34", giving
                    // "1234".
                    for (var k = num; 0 < k; k -= HexDigitsPerByte)
                    {
                        builder.Append(text[i + k - HexDigitsPerByte]).Append(text[i + k - (HexDigitsPerByte-1)]);
                    }
                }
                i += num; // skip to the next group
            }
            // The collected digits go into the existing _value array from offset 0 over its
            // current length.
            ByteArrays.ParseHexString(_value, 0, _value.Length, builder.ToString());
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void formatText()
        {
            // Integer division counts whole groups only: 5 bytes with grouping 2 give 2 groups
            // covering the first 4 bytes.
            var num = _value.Length/_groupingByteCount;
            var capacity = num*(_groupingByteCount*HexDigitsPerByte + 2);
            var builder = new StringBuilder(capacity);
            for (var i = 0; i < num; i++)
            {
                var startIndex = i*_groupingByteCount;
                var str = ByteArrays.ToHexString(_value, startIndex, _groupingByteCount);
                if (_bigEndian)
                {
                    builder.Append(str);
                }
                else
                {
                    // Reverses the order of two-digit pairs, so "1234" becomes "3412".
                    for (var j = str.Length; 0 < j; j -= 2)
                    {
                        builder.Append(str[j - HexDigitsPerByte]).Append(str[j - (HexDigitsPerByte-1)]);
                    }
                }
                // Separators follow the byte offset reached: a line break after every 16 bytes,
                // two spaces after every other 8, one space otherwise; with grouping 1, byte 7 is
                // followed by two spaces and byte 15 by a line break.
                if ((startIndex + _groupingByteCount)%16 == 0)
                {
                    builder.Append("\r\n");
                }
                else if ((startIndex + _groupingByteCount)%8 == 0)
                {
                    builder.Append("  ");
                }
                else
                {
                    builder.Append(' ');
                }
            }
            if (num > 0)
            {
                // Removes one character of the trailing separator.
                builder.Length -= 1;
            }
            _box.Text = builder.ToString();
        }
    }
}
