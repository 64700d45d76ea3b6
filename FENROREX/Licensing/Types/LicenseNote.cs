/*
 * Wraps a license note that is never null: null, DBNull or text over 32 characters becomes empty,
 * and trimming happens after the length check.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class LicenseNote : StringFieldType {
    public const int DbSize = 32;

    protected LicenseNote(string s) : base(s) { }

    public static LicenseNote Create(string s) {
      if (s == null || s.Length > DbSize)
        s = String.Empty;
      return new LicenseNote(s.Trim());
    }

    public static LicenseNote Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return Create(String.Empty);
    }
  }
}
