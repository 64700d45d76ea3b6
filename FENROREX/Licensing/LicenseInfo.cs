/*
 * Holds one decoded license: a LICINFO record filled by LicenseGenerator.Decrypt, the key text it
 * came from, and display state. Create zeroes the record, decrypts the key into it and returns
 * null when decryption fails. Most properties read and write single fields of Data; MacAddress,
 * Version and VersionInteger derive values by unpacking bits of those fields. Only the Key setter
 * raises ValueChanged.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;

namespace FENROREX.Licensing {
  public class LicenseInfo {
    public const int ECS_PRODUCT_ID = 1052950;
    public const int TALVOLIA_SVCS_PRODUCT_ID = 5374032;
    public const int TELMAGE_PRODUCT_ID = 11534337;

    /// <summary>
    /// True only when both the port code and the feature code match.
    /// </summary>
    public bool HasOptionCode(int p, int f) {
      return OptionPortCode == p && OptionFeatureCode == f;
    }

    public static LicenseInfo Create(string privKey, string licKey) {
      LicenseInfo li = new LicenseInfo();
      LicenseGenerator.MemsetZero(out li.Data);
      // Data is a public field, not a property, so it can be passed by out and ref here.
      bool b = LicenseGenerator.Decrypt(privKey, licKey, ref li.Data);

      if (!b)
        li = null;

      // Setting Key raises ValueChanged, but no handler can be attached to this new instance yet.
      if (li != null)
        li.Key = licKey;
      return li;
    }

    public string Key {
      get {
        return _key;
      }
      set {
        _key = value;
        notify();
      }
    }

    public bool Installed {
      get {
        return _installed;
      }
      set {
        _installed = value;
      }
    }

    /// <summary>
    /// Write-only; a positive value adds a ", Total-N" suffix to Description, while zero or a
    /// negative value adds none.
    /// </summary>
    public int TotalByType {
      set {
        _totalByType = value;
      }
    }

    public string Description {
      get {
        string t = LicenseDescriptions.FindDescription(this);
        if (_totalByType > 0)
          t += String.Format(", Total-{0}", _totalByType);
        return t;
      }
    }

    public int ProductId {
      get {
        return Data.product_id;
      }
      set {
        Data.product_id = value;
      }
    }

    public int SerialNo {
      get {
        return Data.serial_no;
      }
      set {
        Data.serial_no = value;
      }
    }

    public int HostId {
      get {
        return Data.host_id;
      }
      set {
        Data.host_id = value;
      }
    }

    public string MacAddress {
      get {
        StringBuilder sb = new StringBuilder();
        // Places serial_no above the 24-bit host_id and prints six bytes from high to low, so
        // serial 0xFF77FF with host 0x20 gives FF.77.FF.00.00.20; serial bits above 24 fall
        // outside the six bytes printed.
        long t = (((long) Data.serial_no << 24) | ((uint) Data.host_id));
        for (int i=40; i>=0; i-=8) {
          if (sb.Length > 0)
            sb.Append('.');
          sb.Append(((t >> i) & 0xFF).ToString("X2"));
        }
        return sb.ToString();
      }
      set {
        // Only dots and dashes are stripped; colons, a null value or more than 16 hex digits make
        // parsing throw. This reverses the getter, so FF.77.FF.00.00.20 gives serial 0xFF77FF and
        // host 0x20.
        string s = value.Replace(".", "").Replace("-", "");
        long t = Int64.Parse(s, NumberStyles.AllowHexSpecifier);
        Data.serial_no = (int) (t >> 24);
        Data.host_id = (int) (t & 0xFFFFFF);
      }
    }

    public int AddedNumber {
      get {
        return Data.add_no;
      }
      set {
        Data.add_no = value;
      }
    }

    public int BaseCode {
      get {
        return Data.base_code;
      }
      set {
        Data.base_code = value;
      }
    }

    public int OptionPortCode {
      get {
        return Data.opt_port;
      }
      set {
        Data.opt_port = value;
      }
    }

    public int OptionFeatureCode {
      get {
        return Data.opt_feat;
      }
      set {
        Data.opt_feat = value;
      }
    }

    public int Quantity {
      get {
        return Data.feat_count;
      }
      set {
        Data.feat_count = value;
      }
    }

    public string Version {
      get {
        string t = String.Empty;
        // Quantity's high byte is the major number and its low byte the minor; 0x0203 gives
        // "V2.3", and zero gives an empty string.
        int major = (Quantity >> 8) & 0xFF;
        int minor = Quantity & 0xFF;
        if (major > 0 || minor > 0)
          t = String.Format("V{0}.{1}", major, minor);
        return t;
      }
    }

    public int VersionInteger {
      get {
        int i = 0;
        int major = (Quantity >> 8) & 0xFF;
        int minor = Quantity & 0xFF;
        // Uses the same split as Version, combined as major*10+minor: 0x0203 gives 23, and zero
        // gives 0.
        if (major > 0 || minor > 0)
          i = (major * 10 + minor);
        return i;
      }
    }

    public int ExpireCode {
      get {
        return Data.exp_code;
      }
      set {
        Data.exp_code = value;
      }
    }

    public int ExpireCount {
      get {
        return Data.exp_count;
      }
      set {
        Data.exp_count = value;
      }
    }

    /// <summary>
    /// Keys keep the array's order; a null array or a null element throws.
    /// </summary>
    public static string[] ToKeys(LicenseInfo[] ary) {
      string[] t = new string[ary.Length];
      for (int i = 0; i < t.Length; i++)
        t[i] = ary[i].Key;

      return t;
    }

    public event EventHandler ValueChanged;

    #region LicenseGenerator.LICINFO
    /// <summary>
    /// Passed by ref to the native engine, so field order, int width and Pack=1 set the 40-byte
    /// layout that the engine reads and writes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct LICINFO {
      public int product_id;
      public int serial_no;
      public int host_id;
      public int add_no;
      public int base_code;
      public int opt_port;
      public int opt_feat;
      public int feat_count;
      public int exp_code;
      public int exp_count;
    }
    #endregion

    /// <summary>
    /// Starts empty, so Key is non-null until something assigns null.
    /// </summary>
    private string _key = "";
    private bool _installed;
    private int _totalByType;
    public LICINFO Data;

    public LicenseInfo() { }

    private void notify() {
      if (ValueChanged != null)
        ValueChanged(this, EventArgs.Empty);
    }
  }
}
