/*
 * Wraps a property value of at most 60 characters; both factories return null for null, DBNull,
 * empty or overlong text, and the text is kept untrimmed.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class PropertyField : StringFieldType {
    public const int DbSize = 60;

    protected PropertyField(string s) : base(s) { }

    public static PropertyField Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new PropertyField(s); else
          return null;
    }

    public static PropertyField Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
