/*
 * Keeps a block of most-recent connection entries inside an existing menu, between two fixed
 * marker items. The constructor subscribes to the history's Changed event and fills the block;
 * each change clears it and fills it again from the ten newest entries. A click turns the item's
 * position back into an index into the stored choices and passes that connection to the callback.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Programmer.Branding;

namespace Programmer.Utilities
{
	public class MRUConnectionMenu
	{
		public delegate void ConnectionCallback(object sender, ConnectionInformation e);


		/// <summary>
		/// The items strictly between _previous and _next belong to this class, and both markers
		/// must be in _container with _previous first.
		/// </summary>
		private readonly Menu _container;
		private readonly MenuItem _previous;
		private readonly MenuItem _next;
		private readonly ConnectionHistory _list;
		private readonly ConnectionCallback _callback;

		/// <summary>
		/// Snapshot kept in the same order as the inserted items, so a clicked item's offset after
		/// _previous indexes into it.
		/// </summary>
		private ConnectionInformation[] _choices;


		public MRUConnectionMenu(Menu container, MenuItem previous, MenuItem next,
			ConnectionHistory list, ConnectionCallback callback)
		{
			list.Changed += onChange;

			_container = container;
			_previous = previous;
			_next = next;
			_list = list;
			_callback = callback;

			addMenuItems();
		}


		/// <summary>
		/// Removing at the same index works because each removal shifts the later items down; with
		/// markers at 2 and 6, the items at positions 3 to 5 are removed.
		/// </summary>
		private void removeMenuItems()
		{
			int start = _previous.Index + 1;
			int length = _next.Index - start;
			for (int c = 0; c < length; c++)
			{
				_container.MenuItems.RemoveAt(start);
			}
		}

		private void addMenuItems()
		{
			int index = _previous.Index + 1;
			int count = 1;

			_choices = _list.GetMostRecent(10);

			foreach (ConnectionInformation ci in _choices)
			{
				MenuItem mi = new MenuItem(
					string.Format("&{0} {1}", count%10, ci.DisplayName), onMenu);
				if(count>=10) mi.Text = "1" + mi.Text;

				_container.MenuItems.Add(index, mi);

				index++;
				count++;
			}
		}


		private void onMenu(object sender, EventArgs e)
		{
			int i = ((MenuItem)sender).Index;
			// The item at _previous.Index + 1 maps to choice 0.
			i -= 1 + _previous.Index;

			if (_callback != null) _callback(this, _choices[i]);
		}

		/// <summary>
		/// Rebuilds the whole block, keeping _choices and the menu items in step.
		/// </summary>
		private void onChange(object sender, EventArgs e)
		{
			removeMenuItems();
			addMenuItems();
		}


		/// <summary>
		/// Maps 0 to 9 onto Ctrl0 to Ctrl9; any other value yields Ctrl0.
		/// </summary>
		private Shortcut getShortcut(int menu)
		{
			Shortcut sc = Shortcut.Ctrl0;

			if (menu == 0) { sc = Shortcut.Ctrl0; }
			else if (menu == 1) { sc = Shortcut.Ctrl1; }
			else if (menu == 2) { sc = Shortcut.Ctrl2; }
			else if (menu == 3) { sc = Shortcut.Ctrl3; }
			else if (menu == 4) { sc = Shortcut.Ctrl4; }
			else if (menu == 5) { sc = Shortcut.Ctrl5; }
			else if (menu == 6) { sc = Shortcut.Ctrl6; }
			else if (menu == 7) { sc = Shortcut.Ctrl7; }
			else if (menu == 8) { sc = Shortcut.Ctrl8; }
			else if (menu == 9) { sc = Shortcut.Ctrl9; }

			return sc;
		}
	}
}
