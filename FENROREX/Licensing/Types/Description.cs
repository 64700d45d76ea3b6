/*
 * Wraps a description of at most 60 characters; both factories return null for null, DBNull, empty
 * or overlong text, and the text is kept untrimmed.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class Description : StringFieldType {
    public const int DbSize = 60;

    protected Description(string s) : base(s) { }

    public static Description Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new Description(s); else
          return null;
    }

    public static Description Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
