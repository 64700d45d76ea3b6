/*
 * Wraps condition text of at most 120 characters; both factories return null for null, DBNull,
 * empty or overlong input, and input is stored untrimmed.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class ConditionString : StringFieldType {
    public const int DbSize = 120;

    protected ConditionString(string s) : base(s) { }

    public static ConditionString Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new ConditionString(s); else
          return null;
    }

    public static ConditionString Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
