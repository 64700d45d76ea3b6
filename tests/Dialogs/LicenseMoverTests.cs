/*
 * Tests copying licence files between a folder and the licence cache. CloseDialogs runs the import
 * or export while a Windows Forms timer closes every open form every 50 ms. It records the text of
 * each form and of its controls, so the job's dialogs cannot block it and their messages can be
 * asserted. Each test makes temp folders, clears the target file or moves cached files aside, and
 * restores them in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENROREX.Licensing;
using Programmer.Utilities;
using Xunit;

// Mono's Windows Forms take forms from one thread at a time, so the tests (many open forms) run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Programmer.Tests.Dialogs
{
	public class LicenseMoverTests
	{
		/// <summary>Runs the job, closing each dialog it shows; returns the texts the dialogs showed.</summary>
		internal static List<string> CloseDialogs(Action job)
		{
			List<string> shown = new List<string>();
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					// ToList copies the forms first, because closing one changes
					// Application.OpenForms while it is being walked.
					foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
					{
						shown.Add(form.Text);
						foreach (Control c in form.Controls)
							shown.Add(c.Text);
						form.Close();
					}
				};
				timer.Start();
				// The job runs on this thread, and the timer ticks only while a message loop runs,
				// such as one behind a dialog the job shows.
				job();
			}
			return shown;
		}

		[Fact]
		public void ImportCopiesOnlyLicenceFilesIntoTheCache()
		{
			string source = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			string cache = LicenseCache.GetDefaultDirectory();
			// The path is joined by plain concatenation, which relies on GetDefaultDirectory
			// returning a path that ends in a separator.
			string copied = cache + "Licenses123456.xml";
			Directory.CreateDirectory(cache);
			// A copy left over from an earlier run is removed so that the read below sees only
			// this import.
			File.Delete(copied);
			File.WriteAllText(Path.Combine(source, "Licenses123456.xml"), "<Licenses/>");
			// Only the first of the two files may be imported, and it keeps its name in the cache.
			File.WriteAllText(Path.Combine(source, "Licenses12345.xml"), "<Licenses/>");
			try
			{
				List<string> shown = CloseDialogs(() => LicenseMover.Import(source));
				Assert.Equal("<Licenses/>", File.ReadAllText(copied));
				Assert.False(File.Exists(cache + "Licenses12345.xml"));
				Assert.Contains("License Import Completed", shown);
				// The message counts the single file that was copied and names the source folder.
				Assert.Contains("One License File was copied from " + source, shown);
			}
			finally
			{
				File.Delete(copied);
				Directory.Delete(source, true);
			}
		}

		[Fact]
		public void ExportWithoutLicenceFilesCopiesNothing()
		{
			string target = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			string cache = Directory.CreateDirectory(LicenseCache.GetDefaultDirectory()).FullName;
			// licence files that a connection of another test cached are put aside meanwhile
			string aside = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			// Files already in the cache are moved aside so the export starts from an empty cache,
			// and finally moves them back.
			foreach (string f in Directory.GetFiles(cache))
				File.Move(f, Path.Combine(aside, Path.GetFileName(f)));
			try
			{
				List<string> shown = CloseDialogs(() => LicenseMover.Export(target));
				Assert.Empty(Directory.GetFiles(target));
				Assert.Contains("License Export Completed", shown);
				// When nothing is copied, no shown text may mention copying.
				Assert.DoesNotContain(shown, s => s.Contains("copied"));
			}
			finally
			{
				Directory.Delete(target, true);
				foreach (string f in Directory.GetFiles(aside))
					File.Move(f, Path.Combine(cache, Path.GetFileName(f)));
				Directory.Delete(aside);
			}
		}
	}
}
