using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExtendedInterface
{
	/// <summary>
	/// Ties toolbar buttons to menu items: a click on the button clicks its menu item.
	/// </summary>
	public class ToolbarFunction : Component
	{
		private readonly Hashtable _items = new Hashtable();
		private readonly ArrayList _toolbars = new ArrayList();

		public ToolbarFunction()
		{
		}

		/// <summary>
		/// The button must already be on its toolbar. A null item leaves the button without a
		/// function (separators).
		/// </summary>
		public void SetToolbarFunction(ToolBarButton button, MenuItem item)
		{
			_items[button] = item;
			ToolBar toolbar = button.Parent;
			if (toolbar != null && !_toolbars.Contains(toolbar))
			{
				_toolbars.Add(toolbar);
				toolbar.ButtonClick += new ToolBarButtonClickEventHandler(onButtonClick);
			}
		}

		private void onButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			MenuItem item = _items[e.Button] as MenuItem;
			if (item != null)
				item.PerformClick();
		}
	}
}
