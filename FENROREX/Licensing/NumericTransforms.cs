using System;

namespace FENROREX.Licensing {
  /// <summary>
  /// The transforms applied to the LicenseKey.XF_n strings before they are handed to the engine.
  /// </summary>
  public static class NumericTransforms {
    /// <summary>Rotates s to start at the first occurrence of c; s as is when c is not in it.</summary>
    public static string Rotate_1(string s, char c) {
      return rotate(s, c, 1);
    }

    /// <summary>Rotates s to start at the third occurrence of c; s as is when c is not in it 3 times.</summary>
    public static string Rotate_3(string s, char c) {
      return rotate(s, c, 3);
    }

    /// <summary>Moves the last character of s to just after the first.</summary>
    public static string Insert_1(string s) {
      if (s.Length < 3)
        return s;
      return s.Substring(0, 1) + s[s.Length - 1] + s.Substring(1, s.Length - 2);
    }

    private static string rotate(string s, char c, int n) {
      int i = -1;
      while (n-- > 0 && (i = s.IndexOf(c, i + 1)) >= 0) { }
      return i < 0 ? s : s.Substring(i) + s.Substring(0, i);
    }
  }
}
