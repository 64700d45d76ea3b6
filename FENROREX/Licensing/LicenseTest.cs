using System;
using System.Collections;

namespace FENROREX.Licensing
{
	/// <summary>
	/// Classifies decoded licenses by field values. A license can match more than one test, so
	/// callers check them in a fixed order.
	/// </summary>
	public class LicenseTest
	{
		/// <summary>ECS Basic license parts</summary>
		private static ArrayList _ecsBasicLicenseParts;
		// No ISTAR basic license part numbers.

		/// <summary>ECS Software upgrade license parts</summary>
		private static ArrayList _ecsSoftwareUpgradeParts;
		// No ISTAR software upgrade license part numbers.

		/// <summary>
		/// Class constructor.
		/// </summary>
		static LicenseTest()
		{
			_ecsBasicLicenseParts = new ArrayList();
			_ecsSoftwareUpgradeParts = new ArrayList();

			// Part numbers are compared as exact strings, so leading zeros and length must match.
			_ecsBasicLicenseParts.Add( "000317" );
			_ecsBasicLicenseParts.Add( "000329" );
			_ecsBasicLicenseParts.Add( "000325" );
			_ecsBasicLicenseParts.Add( "000326" );
			_ecsBasicLicenseParts.Add( "000370" );
			_ecsBasicLicenseParts.Add( "000372" );

			_ecsSoftwareUpgradeParts.Add( "000340" );
			_ecsSoftwareUpgradeParts.Add( "000341" );
			_ecsSoftwareUpgradeParts.Add( "000342" );
			_ecsSoftwareUpgradeParts.Add( "000343" );
			_ecsSoftwareUpgradeParts.Add( "000344" );
			_ecsSoftwareUpgradeParts.Add( "000345" );
			_ecsSoftwareUpgradeParts.Add( "000346" );
			_ecsSoftwareUpgradeParts.Add( "000347" );
			_ecsSoftwareUpgradeParts.Add( "000348" );
			_ecsSoftwareUpgradeParts.Add( "000349" );
			_ecsSoftwareUpgradeParts.Add( "000942" );
		}

		/// <summary>
		/// Only static members are used, so no instances are made.
		/// </summary>
		private LicenseTest()
		{ }

		/// <summary>
		/// Check to see if a license info is a Basic license
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a Basic license, false otherwise</returns>
		public static bool IsBasicLicense( LicenseInfo info )
		{
			bool isBasic = false;

			// Basic and 30-day wide-open licenses differ only in ExpireCode, 0 versus 3.
			// AddedNumber and BaseCode are both 0 for each.
			if( info.AddedNumber == 0 && info.BaseCode == 0 &&
				info.ExpireCode == 0 )
			{
				isBasic = true;
			}

			return isBasic;
		}

		public static bool Is30DayWideOpenLicense( LicenseInfo info )
		{
			bool b = false;

			if( info.AddedNumber == 0 && info.BaseCode == 0 && info.ExpireCode == 3 )
			{
				// "Basic" license to the rescue.
				b = true;
			}

			return b;
		}

		/// <summary>
		/// Check to see if a license info is a Ip Campus main license.
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a Ip Campus Main license, false otherwise</returns>
		public static bool IsIpCampusMainLicense( LicenseInfo info )
		{
			bool b = false;

			// Unlike the feature tests, campus main requires Quantity of exactly 0. A port code 6
			// license with any quantity therefore never counts as a feature license.
			if( info.AddedNumber > 0 && info.BaseCode == 1 &&
				info.OptionPortCode == 6 && info.OptionFeatureCode == 0 &&
				info.Quantity == 0 && info.ExpireCode == 0 )
			{
				b = true;
			}

			return b;
		}

		/// <summary>
		/// Check to see if a license info is a Ip Campus remote license.
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a Ip Campus Remote license, false otherwise</returns>
		public static bool IsIpCampusRemoteLicense( LicenseInfo info )
		{
			// Campus remote licenses are quantity-bearing, unlike campus main, so LicenseCache
			// keeps a running total for them.
			return LicenseTest.IsSpecificFeatureLicense( info, 7, 0 );
		}

		/// <summary>
		/// Check to see if a license info is a port license
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a port license, false otherwise</returns>
		public static bool IsPortLicense( LicenseInfo info )
		{
			// Port code 1 here is the same code that marks a basic license as carrying ports in
			// LicenseCache.
			return LicenseTest.IsSpecificFeatureLicense( info, 1, 0 );
		}

		/// <summary>
		/// Check to see if a license info is an SOLRELOR Station license.
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a SOLRELOR license, false otherwise</returns>
		public static bool IsSOLRELORStationLicense( LicenseInfo info )
		{
			return LicenseTest.IsSpecificFeatureLicense( info, 4, 0 );
		}

		/// <summary>
		/// Check to see if a license info is a SIP/H323 Client license.
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a SIP/H323 license, false otherwise</returns>
		public static bool IsSipH323ClientLicense( LicenseInfo info )
		{
			return LicenseTest.IsSpecificFeatureLicense( info, 2, 0 );
		}

		/// <summary>
		/// Check to see if a license info is a software upgrade license.
		///  No ISTAR codes exist as of this comment.
		/// </summary>
		/// <param name="info">A license info object</param>
		/// <returns>true if the license info is that for a software upgrade license, false otherwise</returns>
		public static bool IsSoftwareUpgradeLicense( LicenseInfo info )
		{
			// Upgrades are told apart by feature code 7 with port code 0, while the other feature
			// tests use feature code 0.
			return LicenseTest.IsSpecificFeatureLicense( info, 0, 7 );
		}

		/// <summary>
		/// Tests specific feature licenses (Port,SIP/H323 Client,SOLRELOR Station), given match criteria.
		///  CALLER: This function has no way of advising caller of this minor implementation detail
		///   for which specific license has invalid feature type code..
		/// </summary>
		/// <param name="info">A license info object to test</param>
		/// <param name="optPC">Integer value for matching 'Basic Options Setting'@'Port Code'</param>
		/// <param name="optFC">inetger value for matching 'Basic Options Settong'@'Port Feature Code'</param>
		/// <returns>true if the license indicated with specified criteria, false otherwise</returns>
		private static bool IsSpecificFeatureLicense( LicenseInfo info, int optPC, int optFC )
		{
			bool b = false;

			// All feature licenses need a positive AddedNumber and Quantity, BaseCode 1 and no
			// expiry. Only the port and feature codes tell them apart. Zero quantity, expiring or
			// base-code-0 licenses never match.
			if( info.AddedNumber > 0 && info.BaseCode == 1 &&
				info.OptionPortCode == optPC && info.OptionFeatureCode == optFC &&
				info.Quantity > 0 && info.ExpireCode == 0 )
			{
				b = true;
			}

			return b;
		}

		/// <summary>
		/// Test to see if a part number is for some ECS basic license.
		/// </summary>
		/// <param name="pn">A part number to validate</param>
		/// <returns>true if the part number is for an ECS basic license, false otherwise</returns>
		public static bool IsECSBasicLicensePartNo( string pn )
		{
			// There are no ISTAR basic license part numbers.
			return _ecsBasicLicenseParts.Contains( pn );
		}

		/// <summary>
		/// Test to see if a part number is for ECS software upgrade license.
		/// </summary>
		/// <param name="pn">A part number to validate</param>
		/// <returns>true if the part number is for an ECS software upgrade license, false otherwise</returns>
		public static bool IsECSSoftwareUpgradePartNo( string pn )
		{
			// There are no ISTAR software upgrade license part numbers.
			return _ecsSoftwareUpgradeParts.Contains( pn );
		}
	}
}
