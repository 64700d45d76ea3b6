/*
 * Normalizes license key text into a 32-digit uppercase hex string and formats it back out in
 * groups of four. Create is the only way to build an instance and returns null when the text
 * cannot be normalized.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using FENROREX.Primitives;

namespace FENROREX.Licensing {
  public class LicenseKey {
    public static readonly string XF_1 = "YOUR_XF_1_VALUE";
    public static readonly string XF_2 = "YOUR_XF_2_VALUE";
    public static readonly string XF_3 = "YOUR_XF_3_VALUE";

    private string _keyString;

    private LicenseKey(string s) {
      _keyString = s;
    }

    public static LicenseKey Create(string s) {
      if (s != null) {
        // Uppercasing, trimming and stripping spaces and dashes make grouped and lowercase forms
        // yield the same key; anything that is not then 32 hex digits gives null.
        StringBuilder sb = new StringBuilder(s.ToUpper().Trim());
        sb.Replace(" ", "");
        sb.Replace("-", "");
        s = sb.ToString();
        if (s.Length == 32 && NumericStrings.IsHexDigitString(s))
          return new LicenseKey(s);
      }
      return null;
    }

    public string DashFormattedValue {
      get {
        StringBuilder sb = new StringBuilder(_keyString);
        // Inserting from the highest index down leaves the earlier positions unshifted, which
        // gives eight groups of four joined by seven dashes, 39 characters in all.
        sb.Insert(28, '-');
        sb.Insert(24, '-');
        sb.Insert(20, '-');
        sb.Insert(16, '-');
        sb.Insert(12, '-');
        sb.Insert(8, '-');
        sb.Insert(4, '-');
        return sb.ToString();
      }
    }

    public string SpaceFormattedValue {
      get {
        StringBuilder sb = new StringBuilder(_keyString);
        // Uses the same grouping as DashFormattedValue, with spaces as separators.
        sb.Insert(28, ' ');
        sb.Insert(24, ' ');
        sb.Insert(20, ' ');
        sb.Insert(16, ' ');
        sb.Insert(12, ' ');
        sb.Insert(8, ' ');
        sb.Insert(4, ' ');
        return sb.ToString();
      }
    }

    public override string ToString() {
      return this._keyString;
    }
  }
}
