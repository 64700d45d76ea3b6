/*
 * Imports remembered network and modem connections from a Programmer 3 data file into the
 * preferences' connection history. Import reads the file byte by byte, splitting fields and
 * records, and hands each six-field record to buildCI, which returns null for any connection type
 * it does not handle.
 */
namespace Programmer.Utilities {
  using System;
  using System.IO;
  using System.Text;
  using System.Collections;
  using System.Text.RegularExpressions;

  public class Programmer3History {
    #region Costructs.
    private static Regex wsDelimRegex = new Regex(@"\s[\s]*");
    #endregion

    public static void Import(Preferences prefs) {
      string filePath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Talvolia\\PELBETRO Programmer 3\\ConnDir.dat";
      // A missing file means there is nothing to import.
      if (!File.Exists(filePath))
        return;

      // FileShare.ReadWrite lets the file be read while another process has it open for writing.
      using (System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
        ArrayList tokensFromLine = new ArrayList();
        StringBuilder tokenBuilder = new StringBuilder();
        int nextByte = fileStream.ReadByte();
        
        while (nextByte != -1) {
          // CR or LF ends a record; in a CRLF pair the LF yields a one-field record that is
          // discarded. Records of other than six fields are skipped, and a last record with no
          // trailing line break is never processed.
          if (nextByte == '\r' || nextByte == '\n') {
            tokensFromLine.Add(tokenBuilder.ToString());
            tokenBuilder = new StringBuilder();
            if (tokensFromLine.Count == 6) {
              string[] tokens = new string[6];
              tokensFromLine.CopyTo(tokens);
              ConnectionInformation connInfo = buildCI(tokens);
              if (connInfo != null) {
                prefs.RemoteConnectionHistory.Add(connInfo);
              }
            }

            tokensFromLine.Clear();
          } else if (nextByte == 0x80) {
            tokensFromLine.Add(tokenBuilder.ToString());
            tokenBuilder = new StringBuilder();
          } else {
            tokenBuilder.Append((char)nextByte);
          }
          nextByte = fileStream.ReadByte();
        }
      }
    }

    private static ConnectionInformation buildCI(string[] tokens) {
      ConnectionInformation connInfo = new ConnectionInformation();
      connInfo.SystemType = ConnectionInformation.SystemTypes.APSorVS;
      connInfo.CustomerName = tokens[0];
      string configType = tokens[1];

      // Type names compare case-sensitively; IPAddress.Parse throws on a malformed address, which
      // ends the whole import. tokens[3] and tokens[4] are not read.
      if (configType.Equals("TCP/IP")) {
        connInfo.ConnectionType = ConnectionInformation.ConnectionTypes.Network;
        connInfo.IPAddress = System.Net.IPAddress.Parse(tokens[2]);
      } else if (configType.Equals("Direct Modem")) {
        connInfo.ConnectionType = ConnectionInformation.ConnectionTypes.Modem;
        connInfo.PhoneNumber = tokens[2];
      } else {
        return null;
      }

      connInfo.Password = tokens[5];
      return connInfo;
    }
  }
}
