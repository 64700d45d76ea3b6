using System;
using System.IO;
using System.Linq;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Models
{
	public class PortTableTests
	{
		/// <summary>
		/// Defines the ports, in the order given, as the Port Table's Type column does.
		/// </summary>
		internal static void Define(Database db, string type, params int[] ports)
		{
			IPortDefinition[] table = new SettingsFactory(db).GetPortDefinitions();
			foreach (int port in ports)
				table[port - 1].DeviceClass = type;
		}

		/// <summary>
		/// A database's file that lets the runtime collect the elements the database caches
		/// after each write, before the next read.
		/// </summary>
		sealed class CollectingStore : IElementStore
		{
			readonly IElementStore _file;
			bool _written;

			public CollectingStore(IElementStore file) { _file = file; }

			public byte[] GetElement(Key k)
			{
				if (_written)
				{
					_written = false;
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
				return _file.GetElement(k);
			}

			public void SetElement(Key k, byte[] value) { _written = true; _file.SetElement(k, value); }
			public DbVersion Version { get { return _file.Version; } }
			public string StoreName { get { return _file.StoreName; } }
			public void DeferWrites() { _file.DeferWrites(); }
			public void EndDeferWrites() { _file.EndDeferWrites(); }
			public void Dispose() { _file.Dispose(); }
		}

		/// <summary>
		/// A station port is all zero bytes until its number is written, which the file holds as
		/// an unused port, while the other ports are read for the next number.
		/// </summary>
		[Fact]
		public void AStationIsDefinedAtTheFirstTry()
		{
			string path = NavigationTests.NewDatabaseFile(new DbVersion(0xa03, 0, CountryCode.USA));
			Database db = new Database(new CollectingStore(FileManager.OpenDatabaseFile(path)));
			try
			{
				Define(db, "Station", 1, 2);

				Assert.Equal(new[] { "Station", "Station" }, new SettingsFactory(db).GetPortDefinitions().Take(2).Select(p => p.DeviceClass));
				Assert.Equal(new[] { "1", "2" }, new SettingsFactory(db).GetPortDefinitions().Take(2).Select(p => p.LogicalNumber));
			}
			finally
			{
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// The port definitions of a .pbx file are little-endian, those of a .sdt file big-endian.
		/// </summary>
		[Fact]
		public void PbxAndSdtDatabasesWithTheSamePortsShowTheSameStations()
		{
			foreach (DbVersion version in new[] { new DbVersion(0xa03, 0, CountryCode.USA), new DbVersion(0xb05, 0, CountryCode.USA) })
			{
				string path = NavigationTests.NewDatabaseFile(version);
				Database db = new Database(FileManager.OpenDatabaseFile(path));
				try
				{
					Define(db, "Station", 2, 1);
					Define(db, "Trunk", 4);
					SettingsFactory factory = new SettingsFactory(db);

					Assert.Equal(new[] { "1 on 2", "2 on 1" }, factory.GetStations().Select(s => s.StationID + " on " + s.Port.TdmPortNumber));
					Assert.Equal(new[] { "1 on 4" }, factory.GetTrunks().Select(t => t.ID + " on " + t.Port.TdmPortNumber));
				}
				finally
				{
					db.DataSource.Dispose();
					File.Delete(path);
				}
			}
		}
	}
}
