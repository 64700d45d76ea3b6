/*
 * Drives ListForm's File menu against a temporary tab-separated file, checking how MAC/IP lists
 * are read and written. Each menu click runs with a timer that finds the modal file dialog, types
 * the file path into it and presses its Open or Save button. The loaded list arrives in _loaded
 * through onNewMACIPList.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lorrivio;
using Xunit;

namespace Programmer.Tests.Lorrivio
{
	/// <summary>
	/// The MAC/IP list files of ListForm, loaded and saved through its File menu; the file dialog
	/// is answered with a path by typing it and pressing its button.
	/// </summary>
	public class ListFormTests : IDisposable
	{
		/// <summary>
		/// The line a save writes first, which a load does not read as an entry.
		/// </summary>
		const string Header = "Name\tExt.\tLogical No.\tMAC Address\tIP Address";
		readonly string _file = Path.GetTempFileName();
		readonly ListForm _form = new ListForm();
		MACIP[] _loaded;

		public ListFormTests()
		{
			// Set only when a load raises the event; a test that loads nothing leaves it null.
			_form.onNewMACIPList += macs => _loaded = macs;
		}

		public void Dispose()
		{
			_form.Dispose();
			File.Delete(_file);
		}

		void click(string menuItem)
		{
			string answer = _file;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// PerformClick blocks in the dialog's own message loop, so this tick is what
				// answers it; the path is typed once, after which answer is null and later ticks
				// do nothing.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (dialog == null || answer == null)
					return;
				Control[] controls = all(dialog).ToArray();
				// The exact-type check skips ComboBox subclasses, leaving the first plain editable
				// box.
				controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
				answer = null;
				// BeginInvoke defers the click until the tick handler has returned.
				dialog.BeginInvoke((MethodInvoker)controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick);
			};
			timer.Start();
			try
			{
				((MenuItem)typeof(ListForm).GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form)).PerformClick();
			}
			finally
			{
				timer.Dispose();
			}
		}

		static System.Collections.Generic.IEnumerable<Control> all(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in all(c))
					yield return d;
			}
		}

		[Fact]
		public void LoadReadsLinesWithAndWithoutTheExtension()
		{
			// The second line has four fields, so its extension is read as empty.
			File.WriteAllText(_file, Header + "\r\nLobby\t201\t3\t00-50-51-12-00-01\t10.0.0.3\r\nDesk\t4\t00-50-51-12-00-02\t10.0.0.4");
			click("menuFileOpen");
			Assert.Equal(2, _loaded.Length);
			Assert.Equal(new[] { "Lobby", "201", "3", "00-50-51-12-00-01", "10.0.0.3" },
				new[] { _loaded[0].Name, _loaded[0].Ext, _loaded[0].Logical, _loaded[0].MAC, _loaded[0].IP });
			Assert.Equal(new[] { "Desk", "", "4", "00-50-51-12-00-02", "10.0.0.4" },
				new[] { _loaded[1].Name, _loaded[1].Ext, _loaded[1].Logical, _loaded[1].MAC, _loaded[1].IP });
		}

		[Fact]
		public void ALineOfFewerThanFourFieldsIsSkipped()
		{
			File.WriteAllText(_file, Header + "\r\nLobby\t201\t3\t00-50-51-12-00-01\t10.0.0.3\r\n00-50-51-12-00-02\t10.0.0.4");
			click("menuFileOpen");
			Assert.Equal("Lobby", _loaded.Single().Name);
		}

		[Fact]
		public void SaveWritesTheHeaderAndOneLineAnEntryThatLoadReadsBack()
		{
			_form.SetDataSource(new[] { new MACIP("00-50-51-12-00-01", "10.0.0.3", "Lobby", "3", "201"), new MACIP("00-50-51-12-00-02", "10.0.0.4") });
			File.Delete(_file);
			click("menuFileSaveAs");
			// The entry made with only MAC and IP saves an empty name, extension and logical
			// number, hence three leading tabs; no newline follows the last line.
			Assert.Equal(Header + "\r\nLobby\t201\t3\t00-50-51-12-00-01\t10.0.0.3\r\n\t\t\t00-50-51-12-00-02\t10.0.0.4", File.ReadAllText(_file));
			click("menuFileOpen");
			Assert.Equal("00-50-51-12-00-02", _loaded[1].MAC);
			Assert.Equal("201", _loaded[0].Ext);
		}
	}
}
