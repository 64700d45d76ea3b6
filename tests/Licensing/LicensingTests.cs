using System;
using System.Configuration;
using System.Configuration.Internal;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Web.Services.Protocols;
using FENROREX.Configuring;
using FENROREX.Licensing;
using LicenseServiceStandIn;
using Xunit;

namespace Programmer.Tests.Licensing
{
	public class LicensingTests
	{
		/// <summary>
		/// Spaces, dashes and lower case are mixed on purpose; the tests expect Create to drop the
		/// separators and upper-case the digits.
		/// </summary>
		const string Key = "0123 4567-89ab cdef-0123 4567-89AB CDEF";
		// Mono's web service client puts the web configuration in place of the program's one;
		// the tests give the program's one back for the tests that follow.
		static readonly FieldInfo ConfigSystem = Array.Find(typeof(ConfigurationManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static),
			f => f.FieldType == typeof(IInternalConfigSystem));

		[Fact]
		public void LicenseKeyIsNormalisedAndFormattedInGroupsOfFour()
		{
			LicenseKey k = LicenseKey.Create(Key);
			Assert.Equal("0123456789ABCDEF0123456789ABCDEF", k.ToString());
			Assert.Equal("0123-4567-89AB-CDEF-0123-4567-89AB-CDEF", k.DashFormattedValue);
			Assert.Equal("0123 4567 89AB CDEF 0123 4567 89AB CDEF", k.SpaceFormattedValue);
		}

		/// <summary>
		/// Each case must give null rather than throw: a non-hex final character, one digit short
		/// of 32, and null.
		/// </summary>
		[Theory]
		[InlineData("0123-4567-89AB-CDEF-0123-4567-89AB-CDEG")]
		[InlineData("0123-4567-89AB-CDEF-0123-4567-89AB-CDE")]
		[InlineData(null)]
		public void MalformedLicenseKeyIsRefused(string s)
		{
			Assert.Null(LicenseKey.Create(s));
		}

		[Fact]
		public void LicenseCacheStoresKeysOnceAndReadsThemBack()
		{
			// A fresh directory ending in a separator, since the cache file path is checked by
			// plain concatenation.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			try
			{
				LicenseCache cache = new LicenseCache("123456", dir);
				// The first two entries normalise to the same key and are stored once; the third
				// is not a key and is dropped, so two keys remain.
				cache.Add(new[] { Key, "0123456789abcdef0123456789abcdef", "not a key", "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF" });
				cache.Persist();
				Assert.True(File.Exists(dir + "Licenses123456.xml"));

				LicenseCache read = new LicenseCache("123456", dir);
				read.Load();
				Assert.Equal(new[] { "0123456789ABCDEF0123456789ABCDEF", "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF" }, read.Keys());
				// A cache for another id reads its own file, which does not exist, and comes up
				// empty.
				LicenseCache other = new LicenseCache("654321", dir);
				other.Load();
				Assert.Empty(other.Keys());
			}
			finally
			{
				if (Directory.Exists(dir)) Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void LicenseServerRefusalReachesTheCaller()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
			free.Stop();
			object configuration = ConfigSystem.GetValue(null);
			using (new RefusingLicenseService(url))
			{
				WebServiceClient client = new WebServiceClient(url + "LicenseService.asmx");
				SoapException e = Assert.Throws<SoapException>(() => client.FindSerialAssociation("1001", "123456", "user"));
				Assert.Contains(RefusingLicenseService.Refusal, e.Message);
				// After a refusal the client keeps no response status, and asking for the status
				// code throws as well.
				Assert.Null(client.ResponseStatus);
				Assert.Throws<SoapException>(() => client.GetStatusCode());
			}
			ConfigSystem.SetValue(null, configuration);
		}

		[Fact]
		public void LicenseServerUrlIsReadAgainUnderTheWebConfiguration()
		{
			object configuration = ConfigSystem.GetValue(null);
			new LicenseService("http://127.0.0.1/");
			// the web configuration, as loading System.Web puts it (a test before may have put the program's one back)
			ConfigSystem.SetValue(null, Activator.CreateInstance(typeof(System.Web.HttpContext).Assembly.GetType("System.Web.Configuration.HttpConfigurationSystem"), true));
			try
			{
				// Read twice, so the second read under the same replaced configuration must give
				// the same address.
				Assert.Equal("http://127.0.0.1:8734/LicenseService.asmx", ConfigurationTools.SingleTagAttribute("LicenseServer", "Url"));
				Assert.Equal("http://127.0.0.1:8734/LicenseService.asmx", ConfigurationTools.SingleTagAttribute("LicenseServer", "Url"));
			}
			finally
			{
				ConfigSystem.SetValue(null, configuration);
			}
		}
	}
}
