/*
 * Wraps user info of at most 50 characters; the factories return null for null, DBNull, empty or
 * overlong text.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class UserInfo : StringFieldType {
    public const int DbSize = 50;

    protected UserInfo(string s) : base(s) { }

    public static UserInfo Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize) {
        if (s.StartsWith("FENROREX\\") && s.Length > 4)
          s = s.Substring(4);
        return new UserInfo(s);
      } else
        return null;
    }

    public static UserInfo Create(string s, bool truncate) {
      // With truncate set, overlong text is cut to 50 characters before validation instead of
      // producing null; Create(object) never truncates.
      if (truncate && s != null && s.Length > DbSize)
        s = s.Substring(0, DbSize);
      return Create(s);
    }

    public static UserInfo Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
