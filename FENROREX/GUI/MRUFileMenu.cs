/*
 * Keeps the menu items between two marker items of a container menu in step with an MRUList of
 * file paths. Each push onto the list removes and rebuilds those items, and paths whose files no
 * longer exist are dropped from the list. Clicking an item maps its position back to a list entry
 * and passes that path to the callback.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using FENROREX.Primitives;

namespace FENROREX.GUI {
	
	public class MRUFileMenu {
		
		#region Members

		readonly MenuItem _container;
		readonly MenuItem _previous;
		readonly MenuItem _next;
		readonly MRUList _list;
		readonly FileCallback _callback;
		
		#endregion

		#region Methods

		public MRUFileMenu(MenuItem container, MenuItem previous, MenuItem next, MRUList list, FileCallback callback) {
			list.Pushed += onPush;
			_container = container;
			_previous = previous;
			_next = next;
			_list = list;
			_callback = callback;
			addMenuItems();
		}

		void removeMenuItems() {
			int begin = _previous.Index + 1;
			// Counts only the items strictly between the markers: previous at 2 and next at 6
			// gives begin 3 and count 3.
			int count = _next.Index - begin;
			for(int i = 0;i < count;i ++)
				_container.MenuItems.RemoveAt(begin);
		}

		void addMenuItems() {
			int begin = _previous.Index + 1;
			int index = 1;
			var invalid = new ArrayList();
			foreach(string filename in (Stack)_list) {
				if(File.Exists(filename)) {
					// The accelerator digit is index mod 10. The tenth item gets &0 and then a
					// leading 1, giving "1&0 name".
					var item = new MenuItem(string.Format("&{0} {1}", index % 10, Path.GetFileName(filename)), onMenu);
					if(index >= 10)
						item.Text = "1" + item.Text;
					_container.MenuItems.Add(begin, item);
					begin ++;
					index ++;
				} else
					invalid.Add(filename);
			}
			// Missing paths are removed after the loop rather than while the list is being
			// enumerated.
			foreach(object filename in invalid)
				_list.Remove(filename);
		}

		#endregion

		#region Events

		void onMenu(object sender, EventArgs e) {
			// This is the zero-based position after previous. It matches the Peek index once
			// missing paths are gone from the list.
			int index = ((MenuItem)sender).Index - 1 - _previous.Index;
			string filename = _list.Peek(index).ToString();
			if(_callback != null)
				_callback(this, filename);
		}

		void onPush(object sender, EventArgs e) {
			removeMenuItems();
			addMenuItems();
		}

		#endregion

		#region Declaration

		public delegate void FileCallback(object sender, string filename);
		
		#endregion

	}

}
