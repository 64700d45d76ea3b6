/*
 * Resolves paths under a SupportFiles folder beside the application for templates, help pages and
 * user-guide files, opens database files by extension, and writes downloaded, streamed and text
 * files. A static constructor sets the base folder, the separator and two lookup tables before any
 * member runs. Programming-reference lookups branch on BrandingManager, and each branding uses its
 * own folder and file-name pattern, returning null in most cases when no file matches.
 */
namespace Programmer.Utilities {
  using Pelbetro.Data;
  using Pelbetro.DB;  

  using Programmer.Controls;
  using Programmer.Screens2;  

  using System;  
  using System.IO;
  using System.Net;
  using System.Text;
  using System.Collections;

  using Programmer.Branding;
  using System.Text.RegularExpressions;

  /// <summary>
  /// Summary description for FileManager.
  /// </summary>
  public class FileManager {

    // constants
    
    private const string ReportsFolder = "Reports";
    private const string KeyLabelsFolder = "Key Labels";
    private const string HelpFolder = "Help";
    private const string ClassFolder = "Class";
    private const string ReferenceFolder = "ProgrammingGuide";
    private const string UsageFolder = "UserGuide";

    // members

    private static readonly string BaseDirectory;
    /// <summary>
    /// Divider is the last character of AppDomain.CurrentDomain.BaseDirectory, which ends in the
    /// separator, so built paths use the host's own separator.
    /// </summary>
    private static readonly char Divider;

    /// <summary>
    /// HelpMap maps element keys to page names for MatchesMap; ScreenHelpMap maps exact screen
    /// types to page names.
    /// </summary>
    private static readonly Hashtable HelpMap;
    private static readonly Hashtable ScreenHelpMap;

    // static constructor

    static FileManager() {
      // parent of base app directory
      string baseAppDirectory = AppDomain.CurrentDomain.BaseDirectory;
      // last character of path is dir divider
      FileManager.Divider = baseAppDirectory[baseAppDirectory.Length-1];
      FileManager.BaseDirectory = baseAppDirectory + "SupportFiles" + Divider;

      // Hashtable.Add throws on a duplicate key, so each Key here must differ under Key's equality
      // or the type initializer fails; two keys may share a page name.
      HelpMap = new Hashtable();
      HelpMap.Add(new Key(1, 3), "System.htm");
      HelpMap.Add(new Key(1, 8), "Cards.htm");
      HelpMap.Add(new Key(1, 9), "Station Ports.htm");
      HelpMap.Add(new Key(1, 11), "Trunk Ports.htm");
      HelpMap.Add(new Key(1, 13), "Misc Ports.htm");
      HelpMap.Add(new Key(1, 15), "System.htm");

      
      ScreenHelpMap = new Hashtable();
      ScreenHelpMap.Add(typeof(PortMasterScreen), "System.htm");
      ScreenHelpMap.Add(typeof(IP1_02_02_MBUSettings1), "MBU Settings_ Ethernet Settings.htm");
      ScreenHelpMap.Add(typeof(IP1_02_02_MBUSettings2), "MBU Settings_ Additional Settings.htm");
      ScreenHelpMap.Add(typeof(IP1_02_02_MBUSettings3), "MBU Settings_ More_ .htm");
      ScreenHelpMap.Add(typeof(CBBlockFile1NetworkConfigScreen), "CCSU Ethernet Ports.htm");
      ScreenHelpMap.Add(typeof(CBBlockFile1SerialPortConfigScreen), "CCSU Serial Ports.htm");
      ScreenHelpMap.Add(typeof(CBBlockFile1DHCPServerMasterScreen), "DHCP Server_ Address Assignment.htm");
      ScreenHelpMap.Add(typeof(NetworkIPCampusRemoteScreen), "IP_Campus_Module - IP Campus_ Remote.htm");
      ScreenHelpMap.Add(typeof(NetworkCampusLinkDiscDetectTimerScreen), "IP_Campus_Module - IP Campus_ Remote_ Remote General.htm");
      ScreenHelpMap.Add(typeof(IPBlockFile1CompressionSettingsScreen), "IP_Campus_Module - IP Campus_ Main.htm");
    }

    // construction

    private FileManager() {
    }

    // public interface

    public static IElementStore OpenDatabaseFile(string filepath) {
      // Path.GetExtension keeps the leading dot and the comparisons ignore case, so "DATA.PBX"
      // opens as a pbx file; an unknown or missing extension throws.
      string extension = Path.GetExtension(filepath);

      // open correct file type
      if (String.Compare(".pbx", extension, true)==0)
        return PbxFile.Open(filepath);

      if (String.Compare(".sdt", extension, true)==0)
        return SdtFile.Open(filepath);

      if (String.Compare(".adb", extension, true)==0)
        return EcsFile.Open(filepath);

      // unrecognized file type
      throw new ApplicationException("Not an Talvolia database file: " + filepath);
    }

    public static void DownloadFileViaHTTP(string uri, string destination) {
      // The destination is created before the request is made, so a failing request leaves an
      // empty file behind.
      using (Stream destinationStream = File.Create(destination))
      using (Stream sourceStream = WebRequest.Create(uri).GetResponse().GetResponseStream()) {
        byte[] buffer = new byte[4096];

        while (true) {
          int bytesRead = sourceStream.Read(buffer,0,buffer.Length);
          if (0==bytesRead)
            break;

          destinationStream.Write(buffer,0,bytesRead);
        }
      }
    }

    public static void CreateFile(string path, Stream contents) {
      using (FileStream destination = File.Create(path)) {
        // Rewinding to 0 copies the whole stream whatever its position was, so contents must be
        // seekable and report Length.
        contents.Position = 0;

        byte[] buffer = new byte[64*1024];
        int total = 0;
        int read = 0;

        while (total<contents.Length) {
          read = contents.Read(buffer,0,buffer.Length);
          destination.Write(buffer,0,read);
          total += read;
        }
      }
    }

    public static void CreateTextFile(string path, object contents) {
      using (StreamWriter writer = File.CreateText(path))
        writer.Write(contents);
    }

    public static void CreatePhoneDir(string path, Database db) {
      StringBuilder sb = new StringBuilder(2048);

      // Stations run from 1 to StationCount inclusive; Key(10,2,i) supplies the extension and
      // Key(10,4,i) the display name, and a station lacking either is left out.
      for (int i=1; i<=db.StationCount; i++) {
        string extension = db[new Key(10,2,i)][0];
        // Commas become spaces because a comma separates the two fields: "Desk, Front" becomes
        // "Desk  Front".
        string displayName = db[new Key(10,4,i)][0].Replace(',',' ');

        if (extension!=string.Empty &&
          displayName!=string.Empty)
          sb.Append(string.Format("{0}, {1}\r\n", extension, displayName));
      }

      if (sb.Length>0) {
        // Drops the final "\r\n" so the file ends without a line break; when no station qualifies
        // an empty file is still written.
        sb.Remove(sb.Length-2,2);
        FileManager.CreateTextFile(path, sb.ToString());
      } else {
        FileManager.CreateTextFile(path, string.Empty);
      }
    }

    public static string GetReportTemplatePath(string templateName) {
      // Example: "Invoice" gives the application folder, then SupportFiles, Reports and
      // Invoice.doc joined by the separator; the file's existence is not checked.
      return getFullPath(ReportsFolder, templateName, ".doc");
    }

    public static string GetKeyLabelTemplatePath(string templateName) {
      return getFullPath(KeyLabelsFolder, templateName, ".doc");
    }

    public static string GetCrystalReportTemplatePath(string templateName) {
      return getFullPath(ReportsFolder, templateName, ".rpt");
    }

    public static string GetCrystalKeyLabelTemplatePath(string templateName) {
      return getFullPath(KeyLabelsFolder, templateName, ".rpt");
    }

    public static string GetProgrammingReferencePath(string fileName) {
      BrandingManager manager = BrandingManager.GetInstance();

      // EU branding also takes the Telnotec variant here, giving Help plus fileName; every other
      // branding gets Help, ProgrammingGuide, fileName.
      if (manager.IsTelnotecProgrammer)
        return telnotecGetProgrammingReferencePath(fileName);
      else if (manager.IsEuProgrammer)
        return telnotecGetProgrammingReferencePath(fileName);

      return ecsGetProgrammingReferencePath(fileName);
    }

    private static string ecsGetProgrammingReferencePath(string fileName) {
      return BaseDirectory + HelpFolder + Divider + ReferenceFolder + Divider + fileName;
    }

    private static string telnotecGetProgrammingReferencePath(string fileName) {
      return BaseDirectory + HelpFolder + Divider + fileName;
    }

    public static string GetProgrammingReferencePath(Key key) {
      BrandingManager manager = BrandingManager.GetInstance();

      // Telnotec is tested before EU, so a branding reporting both takes the Telnotec lookup.
      if (manager.IsTelnotecProgrammer)
        return telnotecGetProgrammingReferencePath(key);

      if (manager.IsEuProgrammer)
        return beginEUGetProgrammingReferencePath(key);

      return ecsGetProgrammingReferencePath(key);
    }

    private static string ecsGetProgrammingReferencePath(Key key) {
      string path = null;

      string filepathMask = BaseDirectory + HelpFolder + Divider + ReferenceFolder + Divider;

      // create filename convention of Class##-##.##*.htm
      string fileMask = string.Format("Class{0:d2} - {0:d2}.{1:d2}*.htm", key.Class, key.Item);

      // The class value fills the first two format slots and the item the third; the first path
      // Directory.GetFiles returns is used, and a missing folder makes it throw.
      string[] files = Directory.GetFiles(filepathMask, fileMask);
      if (files!=null && files.Length>0) {
        path = files[0];
      } else {
        // Fallback when no file follows the naming pattern: the HelpMap page name is matched as a
        // file-name suffix with any prefix.
        fileMask = MatchesMap(key);

        if (fileMask!=null) {
          files = Directory.GetFiles(filepathMask, "*"+fileMask);
          if (files!=null && files.Length>0)
            path = files[0];
        }
      }

      return path;
    }

    private static string telnotecGetProgrammingReferencePath(Key key) {
      string filepathMask = BaseDirectory + HelpFolder + Divider + ClassFolder + Divider;

      // create filename convention of Class##.htm
      string fileMask = string.Format("Class{0:d2}.htm", key.Class);

      // Telnotec pages exist per class only, so the item and extensions of the key play no part.
      string[] files = Directory.GetFiles(filepathMask, fileMask);
      if (files!=null && files.Length>0)
        return files[0];

      return null;
    }

    private static string beginEUGetProgrammingReferencePath(Key key) {
      string filepathMask = BaseDirectory + HelpFolder + Divider;

      // Only System-block keys are searched on disk; IPMBU, CB and ILA map to fixed PDFs returned
      // without checking they exist, and any other block gives null.
      if (key.Class.Block == PelbetroBlock.System) {
        // create filename convention of Class##.pdf
        string fileMask = string.Format("Class{0:d2}.pdf", key.Class);

        string[] files = Directory.GetFiles(filepathMask, fileMask);
        if (files!=null && files.Length>0)
          return files[0];

        // create filename convention of Class##_ItemXX*.pdf
        fileMask = string.Format("Class{0:d2}_Item*.pdf", key.Class);

        files = Directory.GetFiles(filepathMask, fileMask);
        if (files!=null && files.Length>0) {
          // find start and end item
          foreach (string file in files) {
            // The regex runs on the full path, (.*) taking the folder: "Class03_Item05-12.pdf"
            // gives start 5 and end 12 across the \W* separator, so items 5 to 12 match;
            // "Class03_Item05.pdf" leaves group 5 empty, so end equals start. Group 2 is not
            // compared with the key.
            Regex re = new Regex(@"^(.*)Class(\d+)_Item(\d+)(\W*)(\d*)\.pdf$");
            Match match = re.Match(file);
            if (match.Success) {
              int start = int.Parse(match.Groups[3].Captures[0].Value);
              string endStr = match.Groups[5].Captures[0].Value;
              int end = (endStr!=string.Empty) ? int.Parse(endStr) : start;

              if (start<=key.Item && key.Item<=end)
                return file;
            }
          }

          return null;
        }

        return null;
      }

      // IP PMB Details
      if (key.Class.Block == PelbetroBlock.IPMBU)
        return filepathMask + "IPDataDetails.pdf";

      // Platform Programming
      if (key.Class.Block == PelbetroBlock.CB)
        return filepathMask + "CommonPlatformDataSettings.pdf";

      // TDM Wait Time
      if (key.Class.Block == PelbetroBlock.ILA)
        return filepathMask + "TDMPlatformDataSettings.pdf";

      return null;
    }

    public static string GetProgrammingReferencePathByScreen(IScreen screen) {
      BrandingManager manager = BrandingManager.GetInstance();
      
      // Only Telnotec has its own screen lookup; EU branding falls through to the ECS screen
      // table.
      if (manager.IsTelnotecProgrammer)
        return telnotecGetProgrammingReferencePathByScreen(screen);

      return ecsGetProgrammingReferencePathByScreen(screen);
    }

    private static string ecsGetProgrammingReferencePathByScreen(IScreen screen) {
      string path = null;

      if (screen!=null) {
        string filepathMask = BaseDirectory + HelpFolder + Divider + ReferenceFolder + Divider;
        // Lookup is by exact runtime type, so a subclass of a mapped screen finds no page; a null
        // screen returns null.
        string fileMask = (string)ScreenHelpMap[screen.GetType()];

        if (fileMask!=null) {
          string[] files = Directory.GetFiles(filepathMask, "*" + fileMask);
          if (files!=null && files.Length>0)
            path = files[0];
        }
      }

      return path;
    }

    private static string telnotecGetProgrammingReferencePathByScreen(IScreen screen) {
      // The is test accepts subclasses of PortMasterScreen, and the fixed path is returned without
      // checking the file exists.
      if (screen is PortMasterScreen)
        return BaseDirectory + HelpFolder + Divider + ReferenceFolder + Divider + "Class01 - System Hardware.htm";

      return null;
    }

    public static string GetUserGuidePath(string fileName) {
      return BaseDirectory + HelpFolder + Divider + UsageFolder + Divider + fileName;
    }

    private static string MatchesMap(Key key) {
      // HelpMap enumeration order is not defined, so when several entries match, which page is
      // returned is not fixed.
      foreach (DictionaryEntry de in HelpMap) {
        Key entry = (Key)de.Key;

        if (entry.Class.Equals(key.Class) && entry.Item==key.Item) {
          // E1 to E4 narrow the match in order: the first extension that is not positive in the
          // map entry acts as a wildcard and ends the comparison, so an entry with E1 set and E2
          // zero matches any key with the same class, item and E1; a differing positive extension
          // moves on to the next entry.
          if (entry.E1>0) {
            if (entry.E1!=key.E1)
              continue;

            if (entry.E2>0) {
              if (entry.E2!=key.E2)
                continue;

              if (entry.E3>0) {
                if (entry.E3!=key.E3)
                  continue;

                if (entry.E4>0) {
                  if (entry.E4!=key.E4)
                    continue;
                  else
                    return (string)HelpMap[entry];
                } else
                  return (string)HelpMap[entry];
              } else
                return (string)HelpMap[entry];
            } else
              return (string)HelpMap[entry];
          } else
            return (string)HelpMap[entry];
        }
      }

      return null;
    }

    private static string getFullPath(string folder, string rootName, string extension) {
      return BaseDirectory + folder + Divider + rootName + extension;
    }
  }
}
