using System;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
namespace FENROREX.GUI
{
    /// <summary>
    /// Monitors editing of an IP address in a <see cref="TextBox" />
    /// control.
    /// </summary>
    public class IpAddressEditor
    {
        /// <summary>
        /// There are four 3-character fields separated by dots, and every field starts at a
        /// multiple of 4. The caret arithmetic below relies on this fixed layout: positions 3, 7
        /// and 11 are always dots.
        /// </summary>
        private const string EmptyAddress = "   .   .   .   ";
        private readonly TextBox _box;
        private EventHandler _event;

        /// <summary>
        /// Created this object to attach handlers to the
        /// given control, which should be a text box.
        /// </summary>
        /// <param name="control">the text box to monitor.</param>
        public IpAddressEditor(TextBox control)
        {
            _box = control;
            // A monospaced font keeps each field the same width on screen whatever digits it
            // holds.
            _box.Font = new Font(FontFamily.GenericMonospace, _box.Font.Size);
            _box.Text = EmptyAddress;
            _box.SelectionLength = 0;
            _box.KeyPress +=
                new KeyPressEventHandler(TextBox_KeyPressed);
            _box.KeyDown +=
                new KeyEventHandler(TextBox_KeyDown);
            _box.TextChanged +=
                new EventHandler(TextBox_TextChanged);
            _box.Enter +=
                new EventHandler(TextBox_Enter);
        }

        /// <summary>
        /// Gets or sets the address in the control as a strongly-typed value.
        /// </summary>
        /// <value>
        /// The value assigned to this property, or <see cref="IPAddress.None" /> if the user
        /// has not entered a complete address (or has edited the value so that
        /// it becomes incomplete).
        /// </value>
        public IPAddress Value
        {
            get { return parseAddress(_box.Text); }
            set
            {
                if (value == null || value.Equals(IPAddress.Any) || value.Equals(IPAddress.None))
                {
                    _box.Text = EmptyAddress;
                    return;
                }
                _box.Text = formatAddress(value);
            }
        }

        /// <summary>
        /// Occurs when the text in the control changes.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                EventHandler originalValue;
                EventHandler newValue;
                do
                {
                    // Lock-free add: the combined delegate is published only if no other thread
                    // changed _event in the meantime, and otherwise the loop retries.
                    originalValue = _event;
                    newValue = (EventHandler)Delegate.Combine(originalValue, value);
                }
                while (Interlocked.CompareExchange(ref _event, newValue, originalValue) != originalValue);
            }
            remove
            {
                EventHandler originalValue;
                EventHandler newValue;
                do
                {
                    originalValue = _event;
                    newValue = (EventHandler)Delegate.Remove(originalValue, value);
                }
                while (Interlocked.CompareExchange(ref _event, newValue, originalValue) != originalValue);
            }
        }

        // Simply ensure the cursor never remains on period characters,
        // then raise our own event.
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            skipPeriods();
            // The handler is read from the field twice, so a concurrent remove between the check
            // and the call could leave it null.
            if (_event != null)
            {
                _event(this, e);
            }
        }

        // Ensure that we enforce the correct dot-quad syntax.
        private void TextBox_KeyPressed(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (Char.IsDigit(ch))
            {
                skipPeriods();
                // Selecting one character lets the typed digit replace the character under the
                // caret instead of being inserted, so the text length stays fixed.
                _box.SelectionLength = 1;
                return;
            }
            if (ch == 8)
            {
                // Note that "back" doesn't work here.
                deletePreviousDigit();
                _box.SelectionLength = 0;
                e.Handled = true;
                return;
            }
            if (ch == '\t' || ch == ' ' || ch == '.')
            {
                // This moves the caret to the start of the next field. For example, 5 becomes
                // (5+3)/4*4 = 8. A caret already at 4 stays at 4.
                _box.SelectionStart = (_box.SelectionStart + 3) / 4 * 4;
                e.Handled = true;
                return;
            }
            if (ch == 3)
            {
                // Sigh.  Control-C doesn't seem to work here either (although
                // shift-Ins does).
                _box.Copy();
                e.Handled = true;
                return;
            }
            if (ch == 22)
            {
                // Pasted text is normalised through parse and format, so anything unparsable is
                // shown in the fixed-width layout of IPAddress.None.
                _box.Text = formatAddress(parseAddress(Clipboard.GetText()));
                e.Handled = true;
                return;
            }
            // Every other character is swallowed, so only digits can reach the text.
            e.Handled = true;
        }

        // On Delete, make sure at least the next character is selected.
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                // Back seems to fail as well, sigh.
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                deleteSelectedText();
                e.Handled = true;
            }
        }

        // When the control takes focus, it's more legible if the cursor follows
        // the last digit rather than sitting at the end of the control.
        private void TextBox_Enter(object sender, EventArgs e)
        {
            // This is deferred with BeginInvoke so that it runs after focus handling has placed
            // the caret. Run directly, the placement would be overwritten.
            _box.BeginInvoke(new EventHandler(ensureCursorNotBeyondEnd));
        }

        // Convert the text into an IP address.
        private static IPAddress parseAddress(string s)
        {
            try
            {
                // Text holding only dots and spaces counts as no address rather than as a parse
                // failure.
                if (s.Replace(".", "").Trim().Length == 0)
                {
                    return IPAddress.None;
                }
                // The padding spaces are removed first, so "10 .0  .0  .1  " parses as 10.0.0.1.
                return IPAddress.Parse(s.Replace(" ", ""));
            }
            catch
            {
                return IPAddress.None;
            }
        }

        // Convert the IP address into display text.
        private static string formatAddress(IPAddress addr)
        {
            string[] q = addr.ToString().Split('.');
            // Each octet is left-aligned and padded to width 3 so that the dots land at 3, 7 and
            // 11. Formatting an IPv6 address would not give four parts and would throw.
            return String.Format("{0,-3}.{1,-3}.{2,-3}.{3,-3}", q);
        }

        // If the cursor is sitting on a period character, shift it right one space.
        private void skipPeriods()
        {
            if (_box.SelectionStart % 4 == 3)
            {
                _box.SelectionStart += 1;
            }
        }

        // Blank out the digit before the cursor, stepping back over periods.
        private void deletePreviousDigit()
        {
            // At the start of the text nothing is erased, unless the whole text is selected, in
            // which case it is reset to the blank layout.
            if (_box.SelectionStart == 0)
            {
                if (_box.SelectionLength >= _box.Text.Length)
                {
                    _box.Text = EmptyAddress;
                }
            }
            else if (_box.SelectionStart % 4 == 0)
            {
                // If the caret sits just after a dot, it only steps over the dot and deletes no
                // digit.
                _box.SelectionStart -= 1;
            }
            else
            {
                int idx = _box.SelectionStart - 1;
                // The digit is replaced by a space rather than removed, keeping the fixed
                // positions of the dots.
                _box.Text = _box.Text.Substring(0, idx)
                          + " "
                          + _box.Text.Substring(idx + 1);
                _box.SelectionStart = idx;
            }
        }

        // Select the next character if nothing is selected.
        private void deleteSelectedText()
        {
            if (_box.SelectionLength == 0)
            {
                _box.SelectionLength = 1;
            }
        }

        // Put the cursor just after the last digit before it.
        private void ensureCursorNotBeyondEnd(object sender, EventArgs e)
        {
            int last = _box.SelectionStart;
            // This walks back over padding spaces and dots, so the caret sits right after the last
            // digit before it.
            while (last > 0 && !Char.IsDigit(_box.Text[last - 1]))
            {
                --last;
            }
            _box.Select(last, 0);
        }
    }
}
