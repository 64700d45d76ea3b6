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
				Assert.Equal(new object[] { "b.pbx", "a.pbx" }, back.RecentDatabaseFiles.ToArray());
				Assert.False(back.ViewToolbar);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
