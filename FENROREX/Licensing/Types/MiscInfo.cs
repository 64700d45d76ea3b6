/*
 * Wraps a misc info value that is never null. Overlong text is cut to its first 30 characters and
 * then trimmed, so the result can be shorter than 30.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class MiscInfo : StringFieldType {
    public const int DbSize = 30;

    protected MiscInfo(string s) : base(s) { }

    public static MiscInfo Create(string s) {
      if (s == null)
        s = String.Empty;
      if (s.Length > DbSize)
        s = s.Substring(0, DbSize);
      return new MiscInfo(s.Trim());
    }

    public static MiscInfo Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return Create(String.Empty);
    }
  }
}
