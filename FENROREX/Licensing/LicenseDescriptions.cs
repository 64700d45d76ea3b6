/*
 * Picks the display text of a decoded licence by running LicenseTest's checks in a fixed order;
 * the first that passes wins, so a licence matching two kinds gets the earlier one's text.
 */
using System;

namespace FENROREX.Licensing {
  /// <summary>
  /// The text shown for a decoded licence, by the kind LicenseTest finds it to be.
  /// </summary>
  public static class LicenseDescriptions {
    public static string FindDescription(LicenseInfo info) {
      int q = info.Quantity;
      if (LicenseTest.Is30DayWideOpenLicense(info))
        return "30-Day Wide-Open";
      if (LicenseTest.IsBasicLicense(info))
        return "Basic";
      if (LicenseTest.IsPortLicense(info))
        return "Ports-" + q;
      if (LicenseTest.IsSOLRELORStationLicense(info))
        return "SOLRELOR Stations-" + q;
      if (LicenseTest.IsSipH323ClientLicense(info))
        return "SIP/H.323 Clients-" + q;
      if (LicenseTest.IsIpCampusMainLicense(info))
        return "IP Campus Main";
      if (LicenseTest.IsIpCampusRemoteLicense(info))
        return "IP Campus Remote-" + q;
      if (LicenseTest.IsSoftwareUpgradeLicense(info))
        return "Software Upgrade " + info.Version;
      // No check matched: for example port code 2, feature code 5 and quantity 8 give "Option
      // 2/5-8".
      return String.Format("Option {0}/{1}-{2}", info.OptionPortCode, info.OptionFeatureCode, q);
    }
  }
}
