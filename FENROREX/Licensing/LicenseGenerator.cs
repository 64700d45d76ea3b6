/*
 * Wraps a native license engine that turns a LICINFO record into 16 bytes and back, and shows
 * those bytes as a 32-character uppercase hex string. Encrypt first checks every field's range
 * with LicinfoIsValid, then calls the native encryptor and hex-encodes the result. Decrypt parses
 * the hex back into 16 bytes with HexStringToBinaryData and hands them to the native decryptor,
 * which fills the caller's struct. Both report success only when the native call returns zero.
 * Main runs one encrypt/decrypt round trip as a console check.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace FENROREX.Licensing {
  public class LicenseGenerator {
    [DllImport("LicenseEngine.Dll")]
    private static extern int LEEncrypt(string privkey, byte[] license,
      ref LicenseInfo.LICINFO licinfo);
    [DllImport("LicenseEngine.Dll")]
    private static extern int LEDecrypt(string privkey, byte[] license,
      ref LicenseInfo.LICINFO licinfo);

    /// <summary>
    /// Nibble-to-digit table for BinaryDataToHexString: index 0 to 15 maps to one uppercase hex
    /// digit.
    /// </summary>
    private static char[] hexchars = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

    private LicenseGenerator() { }


    [STAThread]
    static void Main(string[] args) {
      Console.WriteLine("testing LicenseEngine...");

      LicenseInfo.LICINFO L;
      // Every sample value lies within LicinfoIsValid's ranges, so Encrypt reaches the native
      // call; FormatLicinfo prints this record as [prod=FCFC ser=FF77FF host=20 slot=77 bas=0 op=0
      // of=0 cnt=8 xcod=0 xcnt=0].
      L.product_id = 64764;
      L.serial_no = 16742399;
      L.host_id = 32;
      L.add_no = 77;
      L.base_code = 0;
      L.opt_port = 0;
      L.opt_feat = 0;
      L.feat_count = 8;
      L.exp_code = 0;
      L.exp_count = 0;
      Console.WriteLine(FormatLicinfo(L));

      string lic = null;
      Encrypt(null, ref lic, L);
      Console.WriteLine("key is: " + lic);

      // L is passed by ref, so the lines below print whatever the engine wrote back into it rather
      // than the values assigned above.
      Decrypt(null, lic, ref L);
      Console.WriteLine("host: " + L.host_id + " slot: " + L.add_no);
      Console.WriteLine(FormatLicinfo(L));
    }

    /// <summary>
    /// On an out-of-range field or a nonzero native return, license is left unchanged and false is
    /// returned; licinfo is a copy here, so anything the native call writes into it never reaches
    /// the caller.
    /// </summary>
    public static bool Encrypt(string privkeydata, ref string license, LicenseInfo.LICINFO licinfo) {
      bool b = false;
      // BinaryDataToHexString reads all 16 bytes of this buffer, so a successful key is always 32
      // hex characters.
      byte[] bin = new byte[16];

      if (LicinfoIsValid(licinfo)) {
        int t = LEEncrypt(privkeydata, bin, ref licinfo);
        if (t == 0) {
          license = BinaryDataToHexString(bin);
          b = true;
        }
      }
      return b;
    }

    /// <summary>
    /// Returns false without calling the engine when the key text is null, empty, not hex, or
    /// longer than 32 digits once spaces and dashes are removed; shorter keys are left-padded with
    /// zeros.
    /// </summary>
    public static bool Decrypt(string privkeydata, string license, ref LicenseInfo.LICINFO licinfo) {
      bool b = false;
      byte[] bin = new byte[16];

      bool t = HexStringToBinaryData(license, bin);
      if (t) {
        int u = LEDecrypt(privkeydata, bin, ref licinfo);
        if (u == 0)
          b = true;
      }
      return b;
    }

    [DllImport("LicenseEngine.Dll")]
    private static extern int EnumTest();
    public static int VerifyEnums() {
      return EnumTest();
    }

    /// <summary>
    /// All bounds are inclusive and negative values fail: 24-bit limits for product, serial and
    /// host, 8-bit for add_no and exp_count, 4-bit for the three codes, 12-bit for opt_feat and
    /// 16-bit for feat_count.
    /// </summary>
    public static bool LicinfoIsValid(LicenseInfo.LICINFO licinfo) {
      if (licinfo.product_id < 0 || licinfo.product_id > 0xFFFFFF)
        return false;
      if (licinfo.serial_no < 0 || licinfo.serial_no > 0xFFFFFF)
        return false;
      if (licinfo.host_id < 0 || licinfo.host_id > 0xFFFFFF)
        return false;
      if (licinfo.add_no < 0 || licinfo.add_no > 0xFF)
        return false;
      if (licinfo.base_code < 0 || licinfo.base_code > 15)
        return false;
      if (licinfo.opt_port < 0 || licinfo.opt_port > 15)
        return false;
      if (licinfo.opt_feat < 0 || licinfo.opt_feat > 0xFFF)
        return false;
      if (licinfo.feat_count < 0 || licinfo.feat_count > 0xFFFF)
        return false;
      if (licinfo.exp_code < 0 || licinfo.exp_code > 15)
        return false;
      if (licinfo.exp_count < 0 || licinfo.exp_count > 0xFF)
        return false;
      return true;
    }

    public static string FormatLicinfo(LicenseInfo.LICINFO licinfo) {
      StringBuilder sb = new StringBuilder();
      // Product, serial and host print in unpadded hex; the other fields print in decimal.
      sb.Append("[prod=").Append(licinfo.product_id.ToString("X"));
      sb.Append(" ser=").Append(licinfo.serial_no.ToString("X"));
      sb.Append(" host=").Append(licinfo.host_id.ToString("X"));
      sb.Append(" slot=").Append(licinfo.add_no);
      sb.Append(" bas=").Append(licinfo.base_code);
      sb.Append(" op=").Append(licinfo.opt_port);
      sb.Append(" of=").Append(licinfo.opt_feat);
      sb.Append(" cnt=").Append(licinfo.feat_count);
      sb.Append(" xcod=").Append(licinfo.exp_code);
      sb.Append(" xcnt=").Append(licinfo.exp_count);
      sb.Append("]");
      return sb.ToString();
    }


    // Convert (64-bit) system_id to (32-bit) serial_no and host_id.
    public static void SystemIdToSerialNoAndHostId000(long sys_id, ref int serial_no, ref int host_id) {
      // For example 0x0000002000FF77FF gives serial 0xFF77FF and host 0x20; the top 8 bits of
      // sys_id are dropped.
      serial_no = (int) (sys_id & 0xFFFFFFFFL);
      host_id = (int) ((sys_id >> 32) & 0xFFFFFF);
    }

    // Convert two 32-bit integers to one 64-bit.
    public static long SerialNoAndHostIdToSystemId(int serial_no, int host_id) {
      // Masking serial_no with 0xFFFFFFFFL keeps a negative int from sign-extending into the host
      // bits; host bits above 24 are lost, so only 24-bit hosts survive a round trip.
      return (((long) host_id & 0xFFFFFF) << 32) | (serial_no & 0xFFFFFFFFL);
    }

    public static bool HexStringToBinaryData(string hex, byte[] bin) {
      bool b = false;
      if (hex == null)
        return b;
      // Spaces and dashes are removed, so the grouped dash or space formats from LicenseKey parse
      // here.
      StringBuilder sb = new StringBuilder(hex.Trim());
      sb.Replace(" ", "");
      sb.Replace("-", "");
      hex = sb.ToString();
      int len = hex.Length;
      if (hex != null && len > 0 && len <= 32) {
        sb = new StringBuilder(hex);
        // Left-pads to 32 digits; for example "ABC" becomes 29 zeros followed by ABC, giving
        // bin[14] = 0x0A and bin[15] = 0xBC.
        for (int i=0; i < (32-len); i++)
          sb.Insert(0, '0');
        hex = sb.ToString();

        try {
          // A non-hex pair throws and is caught, so false is returned, but bytes parsed before the
          // bad pair remain written in bin.
          for (int i=0; i<16; i++)
            bin[i] = Byte.Parse(hex.Substring(2*i, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
          b = true;
        }
        catch (Exception) {
        }
      }
      return b;
    }

    public static string BinaryDataToHexString(byte[] bin) {
      StringBuilder sb = new StringBuilder();
      // bin must hold at least 16 bytes; each byte yields its high nibble then its low nibble, so
      // 0x3C gives "3C".
      for (int i=0; i<16; i++) {
        sb.Append(hexchars[(bin[i] >> 4) & 0xF]);
        sb.Append(hexchars[bin[i] & 0xF]);
      }
      return sb.ToString();
    }

    /// <summary>
    /// Assigns every field so the out parameter is definitely assigned; LicenseInfo.Create uses it
    /// to zero Data before decrypting into it.
    /// </summary>
    public static void MemsetZero(out LicenseInfo.LICINFO info) {
      info.product_id = 0;
      info.serial_no = 0;
      info.host_id = 0;
      info.add_no = 0;
      info.base_code = 0;
      info.opt_port = 0;
      info.opt_feat = 0;
      info.feat_count = 0;
      info.exp_code = 0;
      info.exp_count = 0;
    }
  }
}
