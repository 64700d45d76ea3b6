/*
 * Shows one editing screen at a time, filling the panel. OpenScreen either refreshes the open
 * screen of the requested type with the current extension mode and tooltip setting, or builds a
 * new screen by reflection, sets it up, binds the database and change handler, disposes whatever
 * was shown, and docks the new control. The query methods treat the panel's first child control as
 * the screen.
 */
using Pelbetro.Data;
using Programmer.Controls;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
    public class EditPanel : Panel
    {
        public bool OpenScreen(Type screenType, Pelbetro.DB.Database db, Programmer.Utilities.Preferences preferences, ScreenChangeHandler handler)
        {
            bool stationIdEntryMode = (preferences.ViewStationMode == Programmer.Utilities.StationIdMode.Extension);
            bool toolTipText = preferences.DisplayToolTipText;
            // A screen of exactly this type is already shown, so only its modes are refreshed, and
            // false tells the caller that nothing new was opened.
            if (IsScreenOpen(screenType))
            {
                ((SupportsExtensionMode)GetScreen()).ChangeExtensionMode(stationIdEntryMode);
                ((ISupportsToggleToolTipText)GetScreen()).ToggleToolTipText(toolTipText);
                return false;
            }

            IScreen screen = constructIScreen(screenType);

            ((SupportsExtensionMode)screen).ChangeExtensionMode(stationIdEntryMode);
            ((ISupportsToggleToolTipText)screen).ToggleToolTipText(toolTipText);
            screen.BindDatabase(db);
            screen.ScreenChanged += handler;
            if (screen is Programmer.Controls.ISupportsNoTemplatePattern && preferences.KeyPatternNumber > 0)
            {
                ((ISupportsNoTemplatePattern)screen).KeyPatternNumber(preferences.KeyPatternNumber);
                // Resetting to zero hands a pending pattern number to a single screen, so later
                // screens don't apply it again.
                preferences.KeyPatternNumber = 0;
            }
            // Disposing the old children before parenting the new control keeps the new screen at
            // Controls[0], where GetScreen looks.
            CloseScreen();
            Control control = (Control)screen;
            control.Dock = DockStyle.Fill;
            control.Parent = this;
            control.Visible = true;
            return true;
        }

        public void CloseScreen()
        {
            // The copy is needed because disposing a child removes it from Controls during the
            // loop.
            foreach (Control control in new System.Collections.ArrayList(Controls))
                control.Dispose();
        }

        public IScreen GetScreen()
        {
            if (Controls.Count == 0)
                return null;
            return (IScreen)Controls[0];
        }

        public bool IsScreenOpen(Type screenType)
        {
            foreach (Control control in Controls)
                if (control.GetType() == screenType)
                    return true;
            return false;
        }

        public bool IsScreenOpen()
        {
            return Controls.Count > 0;
        }

        public bool IsScreenOpen(Key key)
        {
            if (!IsScreenOpen())
                return false;

            // The key counts as open when it specializes any element key of the shown screen.
            foreach (Key screenKey in GetScreen().GetElementKeys())
                if (key.Specializes(screenKey))
                    return true;

            return false;
        }

        private IScreen constructIScreen(Type screenType)
        {
            // The screen type needs a public parameterless constructor.
            ConstructorInfo ctor = screenType.GetConstructor(Type.EmptyTypes);
            object classInstance = ctor.Invoke(null);
            return (classInstance as IScreen);
        }
    }   // End of EditPanel
}   // End of Programmer.Dialogs Namespace
