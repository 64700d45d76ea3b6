using System;
using System.Net;
using System.Windows.Forms;
namespace FENROREX.GUI
{
    /// <summary>
    /// A specialisation of <see cref="TextBox" /> which provides a property that
    /// will automatically parse the contents of the control into an Internet address.
    /// </summary>
    /// <seealso cref="IPAddress" />
    public class InternetAddressBox : TextBox
    {
        /// <summary>
        /// Gets the <see cref="IPAddress" /> corresponding to the
        /// contents of this control.
        /// </summary>
        /// <value>
        /// An IP address, or the last known value if the contents of the control
        /// could not be converted into an Internet address.
        /// </value>
        /// <remarks>
        /// Only text that resembles a dot-quad is parsed; otherwise the
        /// previously stored address is kept.
        /// </remarks>
        public IPAddress IPAddress
        {
            get
            {
                resolve();
                return _ipAddress;
            }
            set
            {
                _ipAddress = value;
                Text = _ipAddress == null ? String.Empty : _ipAddress.ToString();
            }
        }

        private void resolve()
        {
            IPAddress parsed;
            // Text that does not look like a.b.c.d is rejected here, because TryParse alone also
            // accepts forms such as a single number.
            if (isDotQuad(Text) && IPAddress.TryParse(Text, out parsed))
            {
                _ipAddress = parsed;
            }
        }

        private static bool isDotQuad(string s)
        {
            if (s == null || s.Length == 0)
            {
                return false;
            }
            int dots = 0;
            int sections = 0;
            // startToken is true while the scan is inside a run of digits. A section counts only
            // when a digit run ends at a dot or at the end of the text.
            bool startToken = false;
            foreach (char c in s)
            {
                if (c == '.')
                {
                    if (startToken)
                    {
                        ++sections;
                    }
                    ++dots;
                    startToken = false;
                    continue;
                }
                if (Char.IsDigit(c))
                {
                    startToken = true;
                    continue;
                }
                // Any other character breaks the run without counting it. For example, "1.2x.3.4"
                // gives 3 sections and is rejected.
                startToken = false;
            }
            if (startToken)
            {
                ++sections;
            }
            // Both rules must hold. "1..2.3.4" has 4 dots and 4 sections and is rejected.
            return sections == 4 && dots == 3;
        }

        private IPAddress _ipAddress;
    }
}
