using System;
using System.IO;
using System.Collections;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

using FENROREX.Licensing.Types;
using FENROREX.Primitives;

namespace FENROREX.Licensing
{
	#region LicenseCache
	public class LicenseCache
	{
		private delegate bool LicenseInfoTestCallback( LicenseInfo info );
		private static LicenseInfoTestCallback portTestCB = new LicenseInfoTestCallback( LicenseTest.IsPortLicense );
		private static LicenseInfoTestCallback solrelorTestCB = new LicenseInfoTestCallback( LicenseTest.IsSOLRELORStationLicense );
		private static LicenseInfoTestCallback sipTestCB = new LicenseInfoTestCallback( LicenseTest.IsSipH323ClientLicense );
		private static LicenseInfoTestCallback ipCampusMainTestCB = new LicenseInfoTestCallback( LicenseTest.IsIpCampusMainLicense );
		private static LicenseInfoTestCallback ipCampusRemoteTestCB = new LicenseInfoTestCallback( LicenseTest.IsIpCampusRemoteLicense );
		private string _serial;
		private string _cacheDirectory;
		private readonly TraceSwitch _tracing = new TraceSwitch( typeof( LicenseCache ).FullName, string.Empty );
		private ArrayList _keyList = new ArrayList();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="serial">The serial of the system. Cannot be null</param>
		public LicenseCache( string serial )
			: this( serial, GetDefaultDirectory() )
		{
		}

		/// <summary>
		/// Constructor that takes a specific cache directory
		/// </summary>
		/// <param name="serial">Serial number of the device</param>
		/// <param name="cachedir">Directory in which to cache the keys</param>
		public LicenseCache( string serial, string cachedir )
		{
			_serial = serial;

			// An empty or null directory falls back to the shared default.
			if( cachedir == null || cachedir.Length == 0 )
			{
				cachedir = GetDefaultDirectory();
			}

			_cacheDirectory = cachedir;
		}

		public string this[int idx]
		{
			get
			{
				// A negative index is not caught here, and ArrayList throws for it.
				if( idx >= _keyList.Count )
				{
					return null;
				}

				return _keyList[idx].ToString();
			}
		}

		public int Count
		{
			get
			{
				return _keyList.Count;
			}
		}

		/// <summary>
		/// Add a key to the cache(no duplicates)
		/// </summary>
		/// <param name="k">A key</param>
		public void Add( string k )
		{
			KeyString ks = KeyString.Create( k );

			// Stores the normalised value, not the string passed in. Keys that KeyString rejects
			// are silently ignored.
			if( ks != null && !_keyList.Contains( ks.Value ) )
			{
				_keyList.Add( ks.Value );
			}
		}

		/// <summary>
		/// Cleanup
		/// </summary>
		public void Clear()
		{
			_keyList.Clear();
		}

		/// <summary>
		/// Add keys to the cache(no duplicates)
		/// </summary>
		/// <param name="keys">An array of keys</param>
		public void Add( string[] keys )
		{
			foreach( string k in keys )
			{
				Add( k );
			}
		}

		/// <summary>
		/// Remove a key
		/// </summary>
		/// <param name="key">The key to remove</param>
		public void Remove( string key )
		{
			// Matches the stored normalised value exactly. A key in another form than the one
			// stored is not removed.
			_keyList.Remove( key );
		}

		/// <summary>
		/// Obtain a list of keys
		/// </summary>
		/// <returns>An array of keys</returns>
		public string[] Keys()
		{
			string[] keysOut = new string[_keyList.Count];
			_keyList.CopyTo( keysOut );
			return keysOut;
		}

		/// <summary>
		/// Load the cache
		/// </summary>
		public void Load()
		{
			if( getFilename() == null )
			{
				return;
			}

			ArrayList keys = null;
			StreamReader reader = null;

			try
			{
				reader = new StreamReader( getFilename() );
				XmlSerializer serializer = new XmlSerializer( typeof( ArrayList ) );
				XmlReaderSettings settings = new XmlReaderSettings();
				// DTD processing is off and no resolver is set, so the file cannot pull in DTDs or
				// external entities.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using( XmlReader xmlReader = XmlReader.Create( reader, settings ) )
				{
					keys = ( ArrayList )serializer.Deserialize( xmlReader );
				}
			}
			catch( Exception e )
			{
				Trace.WriteLineIf( _tracing.TraceError, e.StackTrace );
			}
			finally
			{
				if( reader != null )
				{
					reader.Close();
				}
			}

			// Loaded keys go through Add, so they are normalised and merged into the current list
			// without duplicates.
			if( keys != null )
			{
				foreach( string k in keys )
				{
					Add( k );
				}
			}
		}

		/// <summary>
		/// Persist the keys to file
		/// </summary>
		public void Persist()
		{
			string newfn;

			// Writes a full copy to a temp file first, then swaps it in by renames, so the cache
			// file is replaced whole. Any failure is only traced, and the file is left as it was.
			try
			{
				// Ensures the original exists, so the first Move has a source to rename.
				string origfn = getFilenameInsureExistance();
				string tempfn = Path.GetTempFileName();

				persist( tempfn );

				// The thread id suffix keeps the backup name different between threads persisting
				// at once.
				newfn = origfn + Thread.CurrentThread.ManagedThreadId;
				File.Move( origfn, newfn );
				File.Move( tempfn, origfn );
				File.Delete( newfn );
			}
			catch( Exception e )
			{
				Trace.WriteLineIf( _tracing.TraceError, e.StackTrace );
			}
		}

		/// <summary>
		/// Persist the object to the given stream
		/// </summary>
		/// <param name="stream">A stream</param>
		public void PersistToStream( Stream stream )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( ArrayList ) );
			serializer.Serialize( stream, _keyList );
		}

		public static LicenseInfo[] ConvertKeys( string[] keys, int platform )
		{
			return ConvertKeys( keys, null, platform );
		}

		/// <summary>
		/// Convert a list of keys into license info
		/// </summary>
		/// <param name="keys">An array of keys</param>
		/// <param name="installed">An array of licenses that are already installed</param>
		/// <param name="platform">Platform on which the licenses were generated: 1 for iSTAR, and 2 for ECS/ERIC</param>
		/// <returns>An array of LincenseInfo objects</returns>
		public static LicenseInfo[] ConvertKeys( string[] keys, ArrayList installed, int platform )
		{
			const int iSTAR = 1;

			if( installed == null )
			{
				installed = new ArrayList();
			}

			// pick an inverse transformation algorithm to use
			string inverseTransform = "";
			// Any platform value other than 1 uses the second transform, including values outside
			// 1 and 2.
			if( platform == iSTAR )
			{
				inverseTransform = NumericTransforms.Rotate_3( LicenseKey.XF_3, '3' );
				inverseTransform = NumericTransforms.Insert_1( inverseTransform );
			}
			else
			{
				/* we have two algorithms(up until this is written): one for 500,
				 * compact and ieTC-100, and another for all other ECS systems.  
				 * The 500, compact and ieTC-100 appear to be missing from the
				 * installed systems.  Assume everything is the second algorithm. */

				inverseTransform = NumericTransforms.Rotate_1( LicenseKey.XF_1, '2' );
				inverseTransform = NumericTransforms.Insert_1( inverseTransform );
			}

			var licenses = new ArrayList();
			LicenseInfo basicLicense = null;

			foreach( string k in keys )
			{
				KeyString ks = KeyString.Create( k );

				if( ks != null )
				{
					LicenseInfo li = LicenseInfo.Create( inverseTransform, ks.Value );
					// Matching uses the normalised KeyString value, so installed must hold keys in
					// that form.
					li.Installed = installed.Contains( ks.Value );

					// A wide-open license is kept only while no basic has been seen. Any later
					// true basic replaces it and the wide-open one is dropped.
					if( LicenseTest.Is30DayWideOpenLicense( li ) )
					{
						if( basicLicense == null )
						{
							basicLicense = li;
						}
					}
					else if( LicenseTest.IsBasicLicense( li ) )
					{
						/* Can have muliple teses, but only one will work.  Only
						 * keep the first we decode.
						 */

						if( basicLicense == null || LicenseTest.Is30DayWideOpenLicense( basicLicense ) )
						{
							basicLicense = li;
						}
						else
						{
							licenses.Add( li );
						}
					}
					else if( li.AddedNumber > 0 )
					{
						// ignore $test stations

						licenses.Add( li );
					}
				}
			}

			if( basicLicense != null )
			{
				// Index 0 is where sortByType expects the basic license.
				licenses.Insert( 0, basicLicense );
			}

			return sortByType( licenses );
		}

		/// <summary>
		/// Count the number of port licenses in the list of keys
		/// </summary>
		/// <param name="keys">An array of keys</param>
		/// <param name="platform">Platform on which the licenses were generated: 1 for iSTAR, and 2 for ECS/ERIC</param>
		/// <returns>the number of port licenses</returns>
		public static int CountPortLicenses( string[] keys, int platform )
		{
			// No installed list is passed, so every license is counted whether installed or not.
			LicenseInfo[] licenses = LicenseCache.ConvertKeys( keys, platform );

			int n = 0;

			foreach( LicenseInfo li in licenses )
			{
				// Basic quantity is counted only for port code 1, matching the port total in
				// sortByType.
				if( LicenseTest.IsBasicLicense( li ) || LicenseTest.Is30DayWideOpenLicense( li ) )
				{
					if( li.OptionPortCode == 1 ) // Basic license
					{
						n += li.Quantity;
					}
				}

				if( LicenseTest.IsPortLicense( li ) )
				{
					n += li.Quantity;
				}
			}

			return n;
		}

		private void persist( string fn )
		{
			StreamWriter writer = new StreamWriter( fn );

			try
			{
				XmlSerializer serializer = new XmlSerializer( typeof( ArrayList ) );
				serializer.Serialize( writer, _keyList );
			}
			finally
			{
				writer.Close();
			}
		}

		/// <summary>
		/// Orders licenses as: basic (or 30-day wide-open) first, then installed port, SOLRELOR,
		/// SIP/H323, campus main and campus remote groups, then other installed licenses, then
		/// uninstalled ones, each remainder in input order. Every entry is nulled once placed, so
		/// no license is listed twice.
		/// </summary>
		private static LicenseInfo[] sortByType( ArrayList list )
		{
			LicenseInfo[] ary = new LicenseInfo[list.Count];
			list.CopyTo( ary );

			ArrayList orderedList = new ArrayList();

			// set up the ports-per-system and basic license
			int iLimit = 0;
			for( int i = 0; i < ary.Length; i++ )
			{
				ary[i].TotalByType = 0;
			}

			if( ary.Length > 0 )
			{
				// Only ary[0] is checked, because ConvertKeys inserts the chosen basic at index 0.
				if( LicenseTest.IsBasicLicense( ary[0] ) || LicenseTest.Is30DayWideOpenLicense( ary[0] ) )
				{
					orderedList.Add( ary[0] );

					// Only a basic with port code 1 contributes ports to the port total.
					if( ary[0].OptionPortCode == 1 ) // Basic license
					{
						iLimit = ary[0].Quantity;
					}

					ary[0] = null;
				}
			}

			// Port license
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed && LicenseTest.IsPortLicense( ary[i] ) )
				{
					insertIntoList( orderedList, portTestCB, ary[i] );
					iLimit += ary[i].Quantity;
					ary[i] = null;
				}
			}

			int t = iLimit;

			// this is the total number of ports for ECS
			if( t > 0 )
			{
				// The group total goes on the last entry added so far, which is the group's
				// smallest member. Basic quantity is already in t, so with no port licenses the
				// total lands on the basic entry. t > 0 implies the list holds at least one entry.
				LicenseInfo li = ( LicenseInfo )orderedList[orderedList.Count - 1];
				li.TotalByType = t;
			}

			iLimit = 0;

			// SOLRELOR port license
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed && LicenseTest.IsSOLRELORStationLicense( ary[i] ) )
				{
					insertIntoList( orderedList, solrelorTestCB, ary[i] );
					iLimit += ary[i].Quantity;
					ary[i] = null;
				}
			}

			t = iLimit;

			// this is the total IPK licenses for ECS
			if( t > 0 )
			{
				LicenseInfo li = ( LicenseInfo )orderedList[orderedList.Count - 1];
				li.TotalByType = t;
			}

			iLimit = 0;

			// SIP/H323 VoIP license
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed && LicenseTest.IsSipH323ClientLicense( ary[i] ) )
				{
					insertIntoList( orderedList, sipTestCB, ary[i] );
					iLimit += ary[i].Quantity;
					ary[i] = null;
				}
			}

			t = iLimit;

			// this is the total SIP/H323 licenses for ECS
			if( t > 0 )
			{
				LicenseInfo li = ( LicenseInfo )orderedList[orderedList.Count - 1];
				li.TotalByType = t;
			}

			// IP CAMPUS MAIN license
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed && LicenseTest.IsIpCampusMainLicense( ary[i] ) )
				{
					insertIntoList( orderedList, ipCampusMainTestCB, ary[i] );
					ary[i] = null;
				}
			}

			iLimit = 0;

			// IP CAMPUS REMOTE license
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed && LicenseTest.IsIpCampusRemoteLicense( ary[i] ) )
				{
					insertIntoList( orderedList, ipCampusRemoteTestCB, ary[i] );
					iLimit += ary[i].Quantity;
					ary[i] = null;
				}
			}

			t = iLimit;

			// this is the total number of Ip Campus Remote ports for ECS
			if( t > 0 )
			{
				LicenseInfo li = ( LicenseInfo )orderedList[orderedList.Count - 1];
				li.TotalByType = t;
			}

			// put the rest of the installed licenses in the list
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null && ary[i].Installed )
				{
					orderedList.Add( ary[i] );
					ary[i] = null;
				}
			}

			// put the rest of the licenses in the list
			for( int i = 0; i < ary.Length; i++ )
			{
				if( ary[i] != null )
				{
					orderedList.Add( ary[i] );
					ary[i] = null;
				}
			}

			// allocate the new licenses list
			ary = new LicenseInfo[orderedList.Count];
			orderedList.CopyTo( ary );

			// return the sorted list
			return ary;
		}

		// ordered insertion of the license into the list
		private static void insertIntoList( ArrayList list, LicenseInfoTestCallback testcb, LicenseInfo info )
		{
			int i;
			for( i = list.Count - 1; i >= 0; i-- )
			{
				LicenseInfo temp = ( LicenseInfo )list[i];

				// go until you find something that you're greater than or equal to
				if( !testcb( temp ) || info.Quantity <= temp.Quantity )
				{
					break;
				}
			}

			if( i < 0 )
			{
				i = -1;
			}

			list.Insert( i + 1, info );
		}

		/// <summary>
		/// Get the name of the default cache directory for persisting license keys.
		/// </summary>
		/// <remarks>
		/// This can be a Common AppData directory since the keys go with the box, not the user.
		/// </remarks>
		/// <returns>The root of the cache directory</returns>
		public static string GetDefaultDirectory()
		{
			// Common application data is used so every user on the machine shares one cache.
			string dir = PathUtils.EndWithSeparator( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) ) +
				string.Format( "Northwind Telephony{0}Licenses{0}", Path.DirectorySeparatorChar );

			return dir;
		}

		#region utility

		private string getFilepath( string serial )
		{
			// The directory string is used as given, so it must end with a separator. The file
			// name is the serial wrapped in the fixed prefix and .xml.
			return _cacheDirectory + string.Format( "Licenses{0}.xml", serial );
		}

		private string getFilename()
		{
			string fn = getFilepath( _serial );

			if( !File.Exists( fn ) )
			{
				return null;
			}

			return fn;
		}

		private string getFilenameInsureExistance()
		{
			string fn = getFilepath( _serial );

			if( !Directory.Exists( _cacheDirectory ) )
			{
				Directory.CreateDirectory( _cacheDirectory );
			}

			if( !File.Exists( fn ) )
			{
				// The empty file is created and closed first, then filled with the current keys.
				File.Create( fn ).Close();
				persist( fn );
			}

			return fn;
		}

		private static void assertNotNull( object obj, string name )
		{
			if( obj == null )
			{
				throw new ApplicationException( string.Format( "{0} has not been set", name ) );
			}
		}

		#endregion

	}

	#endregion
}
