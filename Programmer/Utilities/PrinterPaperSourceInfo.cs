/*
 * Lists every tray of each installed printer as a PrinterPaperSourceOffset, carrying over the
 * template offsets and last-selected flag stored in Preferences, and keeps stored entries for
 * printers that are not available in a separate list. The constructor builds both lists once. The
 * lookup methods filter the tray list by exact, case-sensitive printer and tray names, SetSelected
 * marks one tray per printer, and SaveOffsets writes the worthwhile entries back to Preferences.
 */
using System;
using System.Collections;

using FENROREX.Licensing;
using Programmer.Controls;

namespace Programmer.Utilities
{
	public class PrinterPaperSourceInfo
	{
		private PrinterPaperSourceOffset[] _data = null;
		private PrinterPaperSourceOffset[] _missingPrinterData = null;

		/// <summary>
		/// This cap applies only to the missing-printer entries that SaveOffsets adds.
		/// </summary>
		private readonly int MAX_PRINTER_PAPER_SOURCE_ELELMENTS = 40;
		public PrinterPaperSourceInfo(Preferences prefs)
		{
			_data = this.listAllPrinterPaperSources(prefs);
		}

		/// <summary>
		/// Returns each printer name once, in the order it is first met.
		/// </summary>
		public string[] GetPrinterNames()
		{
			System.Collections.ArrayList	names = new System.Collections.ArrayList();

			foreach(PrinterPaperSourceOffset offset in _data )
			{
				if (!names.Contains(offset.PrinterName))
					names.Add(offset.PrinterName);
			}

			string[] ret = new string[names.Count];
			names.CopyTo(ret);

			return ret;
		}

		/// <summary>
		/// Returns an empty array when no tray matches the printer name.
		/// </summary>
		public PrinterPaperSourceOffset[] GetPrinterTrays(string printer)
		{
			System.Collections.ArrayList	ret = new System.Collections.ArrayList();

			foreach(PrinterPaperSourceOffset offset in _data)
			{
				if(offset.PrinterName.Equals(printer))
					ret.Add(offset);
			}

			PrinterPaperSourceOffset[] r = new PrinterPaperSourceOffset[ret.Count];
			ret.CopyTo(r);

			return r;
		}

		/// <summary>
		/// If sel's tray is not among that printer's trays, every tray of that printer ends up
		/// unselected; trays of other printers are not touched.
		/// </summary>
		public void SetSelected(PrinterPaperSourceOffset sel)
		{
            // find all printers with the same name and set isSelected to true if the paper source
            // matches; otherwise, set it to false
			foreach( PrinterPaperSourceOffset offset in _data)
			{
				if(offset.PrinterName.Equals(sel.PrinterName))
				{
					offset.IsLastSelectedTray = offset.TrayName.Equals(sel.TrayName);
				}
			}
		}

		/// <summary>
		/// Returns the first matching entry, or null when nothing matches.
		/// </summary>
		public PrinterPaperSourceOffset GetInfo(string printer, string tray )
		{
			foreach(PrinterPaperSourceOffset offset in _data)
			{
				if(offset.PrinterName.Equals(printer) && offset.TrayName.Equals(tray))
				{
					return offset;
				}
			}

			return null;
		}

		public void SaveOffsets(Preferences prefs)
		{
			System.Collections.ArrayList	save = new System.Collections.ArrayList(_data.Length);

			foreach( PrinterPaperSourceOffset offset in _data )
			{
				foreach( TemplateOffset templOffset in offset.TemplateOffsets )
				{
					// An entry is kept when any one of its template offsets is non-zero. Entries
					// whose offsets are all zero are dropped, and their last-selected flag is lost
					// with them.
					if(templOffset.Horizontal != 0.0f || templOffset.Vertical != 0.0f)
					{
						save.Add(offset);
						break;
					}
				}
			}

			if(_missingPrinterData != null)
			{
				foreach(PrinterPaperSourceOffset offset in _missingPrinterData)
				{
					// The cap counts the installed entries already in save, so with 38 of them
					// only two missing entries fit; the installed entries themselves are never
					// capped.
					if(save.Count >= MAX_PRINTER_PAPER_SOURCE_ELELMENTS)
						break;

					save.Add(offset);
				}
			}

			prefs.PrinterOffsets = (PrinterPaperSourceOffset[]) save.ToArray(typeof(PrinterPaperSourceOffset));
		}

		private PrinterPaperSourceOffset[] listAllPrinterPaperSources(Preferences p)
		{
			// Stored offsets are indexed as printer name, then tray name, then entry; when an
			// entry repeats, the first one is kept.
			Hashtable	offsetsStored = new Hashtable(5);		

			if (p.PrinterOffsets != null)
			{
				foreach(PrinterPaperSourceOffset i in p.PrinterOffsets)
				{
					Hashtable	trayStored = (Hashtable) offsetsStored[i.PrinterName];

					if(trayStored == null)
					{
						trayStored = new Hashtable(10);
						offsetsStored.Add(i.PrinterName, trayStored);
					}

					if(!trayStored.ContainsKey(i.TrayName))
						trayStored.Add(i.TrayName, i);
				}
			}
            
			FENROREX.Win32.PrinterTrayInformation[] trays;

			System.Collections.ArrayList installedNames = new System.Collections.ArrayList();

			System.Collections.ArrayList ret = new System.Collections.ArrayList(10 * System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count);
			foreach(string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				installedNames.Add(printerName);


				trays = null;
				// A printer whose trays cannot be listed gets no rows and is not recorded as
				// installed, so its stored offsets are kept with the missing printers.
				try
				{
					trays = FENROREX.Win32.WinSpool.ListPrinterPaperTrays(printerName);
				}
				catch(System.Exception)
				{
					installedNames.Remove(printerName);
					trays = new FENROREX.Win32.PrinterTrayInformation[0];
				}

				foreach(FENROREX.Win32.PrinterTrayInformation tray in trays)
				{
					PrinterPaperSourceOffset	offset = new PrinterPaperSourceOffset(printerName, tray);

					if (offsetsStored.ContainsKey(printerName) && ((Hashtable) offsetsStored[printerName]).ContainsKey(tray.Name))
					{
						// The stored TemplateOffsets and flag are assigned to a fresh entry built
						// from the live tray information, so a stored tray that the printer no
						// longer reports loses its values.
						offset.TemplateOffsets = ((PrinterPaperSourceOffset) ((Hashtable) offsetsStored[printerName])[tray.Name]).TemplateOffsets;
						offset.IsLastSelectedTray = ((PrinterPaperSourceOffset) ((Hashtable) offsetsStored[printerName])[tray.Name]).IsLastSelectedTray;
					}

					ret.Add(offset);
				}
			}

			PrinterPaperSourceOffset[]	result = (PrinterPaperSourceOffset[]) ret.ToArray(typeof(PrinterPaperSourceOffset));

			System.Collections.ArrayList	missing = new System.Collections.ArrayList();

			if (p.PrinterOffsets != null)
			{
				foreach(PrinterPaperSourceOffset stored in p.PrinterOffsets)
				{
					// This also picks up stored entries for printers whose trays could not be
					// listed, because those names were removed from installedNames.
					if(installedNames.IndexOf(stored.PrinterName) < 0)
						missing.Add(stored);
				}
			}

			// SaveOffsets relies on this field, which is set here as a side effect of the
			// constructor's call.
			_missingPrinterData = (PrinterPaperSourceOffset[]) missing.ToArray(typeof(PrinterPaperSourceOffset));
			return result;

		}
	}
}
