/*
 * Container screen that hands clipboard, search, database binding, refresh, key lookup, selection
 * and extension-mode calls to its child controls that implement the matching interfaces.
 * Subclasses can add navigation controls through three virtual hooks, which run during binding,
 * selection and key collection. Search remembers the child that held the last match, so that
 * repeated calls resume there. A caption bar docked at the top starts hidden and is shown or
 * labelled through CaptionText and CaptionVisible.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;
using FENROREX;

namespace Programmer.Controls
{
	public class AbstractMasterScreen : UserControl, IScreen, Clipboardable, Searchable, SupportsExtensionMode, ISupportsToggleToolTipText
	{
		#region Fields

		private ScreenChangeHandler f_screenChanged = null;
		private IContainer components;

		#endregion

		#region Construction

		public AbstractMasterScreen()
		{
			InitializeComponent();
		}

		#endregion

		#region Clipboardable Members

		public void CopyToClipboard()
		{
			if (ActiveControl is Clipboardable) {
				((Clipboardable) ActiveControl).CopyToClipboard();
			}
		}

		public void PasteFromClipboard()
		{
			if (ActiveControl is Clipboardable) {
				((Clipboardable) ActiveControl).PasteFromClipboard();
			}
		}

		#endregion

		#region Searchable Members

		/// <summary>
		/// Child that produced the last match; null means the next search starts at the first
		/// child.
		/// </summary>
		Control searchControl = null;

		public bool FindData(string text, bool startNew)
		{
			if (startNew)
				searchControl = null;

			// if no search control has yet been specified, start from the top, else start from the search control
			bool start = (searchControl == null);

			// search all controls
			foreach (Control control in Controls) {
				// Children before the remembered one are skipped; once it is reached, it and every
				// later child are searched.
				if (start || control == searchControl) {
					start = true;

					// if found, store the found control and immediately abort search, else start from the next control
					if (control is Searchable && control.Visible && ((Searchable) control).FindData(text, startNew)) {
						// Kept so a follow-up call with startNew false continues inside this same
						// child.
						searchControl = control;
						return true;
					}

					// After the first child tried, each later child is searched from its start,
					// while the resumed child keeps the caller's flag.
					startNew = true;
				}
			}

			// not found, so return
			return false;
		}

		#endregion

		#region IScreen Members

		/// <summary>
		/// Disposes the focused child here, besides the designer components.
		/// </summary>
		override protected void Dispose(bool disposing)
		{
			if (disposing) {
				// dispose active control
				if (ActiveControl != null) {
					ActiveControl.Dispose();
				}

				// dispose base class components
				if (components != null) {
					components.Dispose();
				}
			}

			// go to base
			base.Dispose(disposing);
		}

		public void BindDatabase(Database database)
		{
			// The navigation hook runs before any child is bound.
			BindNavigationControls(database);

			foreach (Control control in Controls) {
				if (control is IScreen) {
					((IScreen) control).BindDatabase(database);
				}
			}
		}

		public void RefreshBinding(Database database)
		{
			foreach (Control control in Controls) {
				if (control is IScreen) {
					((IScreen) control).RefreshBinding(database);
				}
				else {
					// Children that are not screens are only repainted.
					control.Refresh();
				}
			}

			Refresh();
		}

		public Key[] GetElementKeys()
		{
			ArrayList keys = new ArrayList(Controls.Count * 10);

			foreach (Control control in Controls) {
				if (control is IScreen) {
					keys.AddRange(((IScreen) control).GetElementKeys());
				}
			}

			// Navigation keys come after all child keys in the result.
			keys.AddRange(GetNavigationElements());

			return (Key[]) keys.ToArray(typeof(Key));
		}

		/// <summary>
		/// The navigation hook always runs. After it, only the first visible child screen that
		/// accepts the key counts, and later children are not asked.
		/// </summary>
		public bool SelectElement(Key key)
		{
			// select navigation controls
			SelectNavigationControls(key);

			// select sub control
			foreach (Control control in Controls) {
				// element found
				if (control is IScreen && control.Visible && ((IScreen) control).SelectElement(key)) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Keys come from the first focused child: a screen gives its own select keys, and any
		/// other control gives a Key array stored in its Tag. If nothing matches, or a screen
		/// returns null, the loop goes on and can end with an empty array.
		/// </summary>
		public Key[] GetSelectKeys()
		{
			Key[] keys = null;

			// get sub control keys
			foreach (Control control in Controls) {
				if (control is IScreen && control.ContainsFocus) {
					keys = ((IScreen) control).GetSelectKeys();
				}
				// select control key (either IScreen or BindControl)
				else if (control.ContainsFocus && control.Tag != null && control.Tag is Key[]) {
					keys = (Key[]) control.Tag;
				}

				if (keys != null)
					return keys;
			}

			return new Key[0];
		}

		public void SetSelectedToDefault(Database database)
		{
			foreach (Control control in Controls) {
				// Only the focused child screen is reset.
				if (control is IScreen && control.ContainsFocus) {
					((IScreen) control).SetSelectedToDefault(database);
				}
			}
		}

		/// <summary>
		/// Raises ScreenChanged with this control as sender, if any handler is attached.
		/// </summary>
		protected void FireScreenChangeEvent(Object obj)
		{
			if (f_screenChanged != null)
				f_screenChanged(this, obj);
		}

		public event ScreenChangeHandler ScreenChanged { add { f_screenChanged += value; } remove { f_screenChanged -= value; } }

        #endregion

        #region Caption

        private CaptionBar caption;

        public string CaptionText { get { return caption.Text; } set { caption.Text = value; } }
        public bool CaptionVisible { get { return caption.Visible; } set { caption.Visible = value; } }

        #endregion

        #region Misc

        public void ChangeExtensionMode(bool extensionMode)
        {
            foreach (Control control in Controls) {
                if (control is IScreen) {
                    ((IScreen) control).ChangeExtensionMode(extensionMode);
                }
            }
        }

        #endregion

		#region ISupportsToggleToolTipText Members

		public void ToggleToolTipText(bool toggle)
		{
		}

		#endregion

        #region Subclasses

        /// <summary>
        /// Overridden by subclasses to bind their navigation controls, and called from
        /// BindDatabase.
        /// </summary>
        protected virtual void BindNavigationControls(Database database)
        {
            // empty
        }

        protected virtual void SelectNavigationControls(Key key)
        {
            // empty
        }

        protected virtual Key[] GetNavigationElements()
        {
            return new Key[0];
        }

        #endregion

		#region Component Designer generated code

		/// <summary>
		/// The caption is docked at the top and hidden until CaptionVisible is set, and AutoScroll
		/// lets larger content scroll.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			caption = new CaptionBar(components);
			SuspendLayout();
			// 
			// caption
			// 
			caption.Dock = DockStyle.Top;
			caption.Location = new Point(0, 0);
			caption.Name = "caption";
			caption.Size = new Size(800, 21);
			caption.TabIndex = 0;
			caption.Visible = false;
			// 
			// AbstractMasterScreen
			// 
			AutoScroll = true;
			Controls.Add(caption);
			Name = "AbstractFreeScreen";
			Size = new Size(800, 248);
			ResumeLayout(false);
		}

		#endregion
    }
}
