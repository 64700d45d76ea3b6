/*
 * Wraps a request IP string of at most 50 characters; both factories return null for null, DBNull,
 * empty or overlong text, and the text is stored untrimmed.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class RequestIP : StringFieldType {
    public const int DbSize = 50;

    protected RequestIP(string s) : base(s) { }

    public static RequestIP Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new RequestIP(s); else
          return null;
    }

    public static RequestIP Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
