/*
 * Stores print offsets for one printer tray: one horizontal and vertical offset for the tray, plus
 * an array of per-template offsets. Lookups scan that array for the first entry whose Template
 * equals the given name. Setters change that entry in place or add a new one by rebuilding the
 * array.
 */
using System;
using System.Collections;

using Pelbetro.Programming;
using FENROREX.Win32;

namespace Programmer.Utilities
{
	public sealed class PrinterPaperSourceOffset
	{
		public PrinterPaperSourceOffset () {}
		/// <summary>
		/// Only this constructor sets the tray information; after the parameterless one it is null,
		/// so TrayName, TrayID and DisplayName cannot be read until it is set.
		/// </summary>
		public PrinterPaperSourceOffset (string printerName, PrinterTrayInformation pti)
		{
			_printerName = printerName;
			_pti = pti;
		}

		private PrinterTrayInformation		_pti;
		private string						_printerName;
		private bool						_isLastSelectedTray = false;
		private float						_horizontalOffset = 0.0f;
		private float						_verticalOffset = 0.0f;
		private TemplateOffset []			_templateOffsets = new TemplateOffset [0];

		public string DisplayName { get { return PrinterName + " : " + TrayName;} }
		public string PrinterName { get {return _printerName;} set{_printerName=value;} }
		public string TrayName { get {return _pti.Name;} set{_pti.Name=value;} }
		public int TrayID { get {return _pti.ID;} set{_pti.ID=value;} }
		public bool IsLastSelectedTray { get {return _isLastSelectedTray;} set{_isLastSelectedTray=value;} }
		public TemplateOffset [] TemplateOffsets { get {return _templateOffsets;} set{_templateOffsets=value;} }
		public float HorizontalOffset { get {return _horizontalOffset;} set{_horizontalOffset=value;} }
		public float VerticalOffset { get {return _verticalOffset;} set{_verticalOffset=value;} }

		public float GetHorizontalOffset (string tmpl)
		{
			return getOffset (tmpl, true);
		}

		public float GetVerticalOffset (string tmpl)
		{
			return getOffset (tmpl, false);
		}

		private float getOffset (string tmpl, bool horiz)
		{
			foreach (TemplateOffset tmplOffset in _templateOffsets)
			{
				// The match is an exact, case-sensitive string comparison. With entries only for
				// "A", GetVerticalOffset("B") returns 0.0f, which looks the same as a stored zero.
				if (tmplOffset.Template.Equals(tmpl))
					return horiz ? tmplOffset.Horizontal : tmplOffset.Vertical;
			}
			return 0.0f;
		}

		public void SetHorizontalOffset (string tmpl, float val)
		{
			setOffset (tmpl, val, true);
		}

		public void SetVerticalOffset (string tmpl, float val)
		{
			setOffset (tmpl, val, false);
		}

		private void setOffset (string tmpl, float val, bool horiz)
		{
			// The list is only used when no entry matches; in the update path the changed entry is
			// already in the array.
			ArrayList al = new ArrayList();		
			foreach (TemplateOffset tmplOffset in _templateOffsets)
			{
				al.Add (tmplOffset);
				if (tmplOffset.Template.Equals(tmpl))
				{
					if (horiz)
						tmplOffset.Horizontal = val;
					else
						tmplOffset.Vertical = val;
					// TemplateOffset is a class, so the array holds the changed object and does
					// not need rebuilding.
					return;
				}
			}
			// A new entry gets only one axis set; the other stays 0.0f. Setting horizontal 1.5 for
			// "B" on [A] gives [A, B(1.5, 0)].
			TemplateOffset newOffset = new TemplateOffset();
			newOffset.Template = tmpl;
			if (horiz)
				newOffset.Horizontal = val;
			else
				newOffset.Vertical = val;
			al.Add (newOffset);
			// The array is replaced, so an array read earlier from TemplateOffsets does not see
			// the added entry.
			_templateOffsets = (TemplateOffset []) al.ToArray (typeof(TemplateOffset));
		}
	}
	public sealed class TemplateOffset
	{
		string		_template = "";
		float		_horizontalOffset = 0.0f;
		float		_verticalOffset = 0.0f;

		public TemplateOffset () {}
		public string Template {get {return _template;} set{_template=value;}}
		public float Horizontal {get {return _horizontalOffset;} set{_horizontalOffset=value;}}
		public float Vertical {get {return _verticalOffset;} set{_verticalOffset=value;}}
	}
}
