/*
 * Wraps a private key label of at most 30 characters; null, DBNull, empty or longer text gives
 * null, and the text is kept untrimmed.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class PrivateKeyLabel : StringFieldType {
    public const int DbSize = 30;

    protected PrivateKeyLabel(string s) : base(s) { }

    public static PrivateKeyLabel Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new PrivateKeyLabel(s); else
          return null;
    }

    public static PrivateKeyLabel Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
