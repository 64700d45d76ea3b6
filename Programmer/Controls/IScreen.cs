/*
 * The contract for a screen: disposal, clipboard, search, extension mode and tooltip toggling,
 * plus database binding, key-based element selection and a ScreenChanged event that passes the
 * screen and an object.
 */
using System;

using Programmer.Models;

using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Controls
{
	public interface ISupportsNoTemplatePattern
	{
		void KeyPatternNumber(int pattern);
	}

	public interface ISupportsToggleToolTipText
	{
		void ToggleToolTipText(bool toggle);
	}

	public interface IScreen : IDisposable, Clipboardable, Searchable, SupportsExtensionMode, ISupportsToggleToolTipText
	{
		void BindDatabase(Database database);

		void RefreshBinding(Database database);

		Key[] GetElementKeys();

		bool SelectElement(Key key);

		Key[] GetSelectKeys();

		void SetSelectedToDefault(Database database);

		event ScreenChangeHandler ScreenChanged;
	}

	public delegate void ScreenChangeHandler(IScreen sender, object obj);
}
