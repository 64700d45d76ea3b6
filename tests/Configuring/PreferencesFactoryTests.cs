/*
 * Checks that PreferencesFactory writes its preferences to Preferences.xml under the
 * ApplicationData folder, in a folder for the manufacturer and then one for the application, and
 * reads them back. PreferencesFactory holds its settings in static members, so each test sets
 * ManufacturerName, ApplicationName and the factory type before its first Load. Each test uses a
 * manufacturer name made unique by a GUID, so it starts with no file and can delete the whole
 * folder afterwards.
 */
using System;
using System.IO;
using FENROREX.Configuring;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Configuring
{
	public class PreferencesFactoryTests
	{
		[Fact]
		public void PreferencesAreSavedInTheUsersFolderAndReadBack()
		{
			// The folder does not exist beforehand, so the first Load must create the file
			// (asserted below), and the recursive delete in finally touches nothing but this
			// test's files.
			string manufacturer = "PreferencesFactoryTests" + Guid.NewGuid().ToString("N");
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), manufacturer);
			PreferencesFactory.ManufacturerName = manufacturer;
			PreferencesFactory.ApplicationName = "Programmer";
			PreferencesFactory.SetFactory(typeof(Preferences));
			try
			{
				Preferences p = (Preferences)PreferencesFactory.Load();
				Assert.True(File.Exists(Path.Combine(dir, "Programmer", "Preferences.xml")));
				Assert.Empty(p.RecentDatabaseFiles);
				p.RecentDatabaseFiles.Push("a.pbx");
				p.RecentDatabaseFiles.Push("b.pbx");
				p.ViewToolbar = false;
				PreferencesFactory.Persist(p);

				Preferences back = (Preferences)PreferencesFactory.Load();
				// Pushed "a" then "b" and read back "b" first: the list keeps the most recent file
				// at the front through a save and a load.
				Assert.Equal(new object[] { "b.pbx", "a.pbx" }, back.RecentDatabaseFiles.ToArray());
				Assert.False(back.ViewToolbar);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void NetworkConnectionsWithoutAnAddressAreSavedAndReadBack()
		{
			string manufacturer = "PreferencesFactoryTests" + Guid.NewGuid().ToString("N");
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), manufacturer);
			PreferencesFactory.ManufacturerName = manufacturer;
			PreferencesFactory.ApplicationName = "Programmer";
			PreferencesFactory.SetFactory(typeof(Preferences));
			// as the program starts: a saved connection looks its modem up among the TAPI devices
			if (FENROREX.Win32.Tapi2App.Instance == null) FENROREX.Win32.Tapi2App.Initialize();
			try
			{
				Preferences p = (Preferences)PreferencesFactory.Load();
				p.RemoteConnectionHistory.Add(new ConnectionInformation { CustomerName = "a" });
				PreferencesFactory.Persist(p);

				// a second such entry, under another name
				string file = Path.Combine(dir, "Programmer", "Preferences.xml");
				string xml = File.ReadAllText(file);
				// Copies the first anyType element, from its opening tag through its closing tag.
				// The copy has ">a<" changed to ">b<" and is inserted right after the original, so
				// the file holds two entries that differ only in CustomerName.
				int start = xml.IndexOf("<anyType"), end = xml.IndexOf("</anyType>") + "</anyType>".Length;
				File.WriteAllText(file, xml.Insert(end, xml.Substring(start, end - start).Replace(">a<", ">b<")));

				Preferences back = (Preferences)PreferencesFactory.Load();
				// Of the two entries in the file, Load is expected to give back exactly one.
				Assert.Single(back.RemoteConnectionHistory.ToArray());
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
