using System;
using System.Drawing.Printing;

namespace FENROREX.Win32
{
	/// <summary>
	/// One paper tray (paper source) of a printer: its name and the printer's number for it.
	/// </summary>
	public class PrinterTrayInformation
	{
		public string Name;
		public int ID;

		public PrinterTrayInformation(string name, int id)
		{
			Name = name;
			ID = id;
		}
	}

	public sealed class WinSpool
	{
		private WinSpool()
		{
		}

		/// <summary>
		/// Lists the paper trays of an installed printer, as the print system reports them.
		/// </summary>
		public static PrinterTrayInformation[] ListPrinterPaperTrays(string printerName)
		{
			PrinterSettings settings = new PrinterSettings();
			settings.PrinterName = printerName;
			PrinterTrayInformation[] trays = new PrinterTrayInformation[settings.PaperSources.Count];
			for (int i = 0; i < trays.Length; i++)
			{
				trays[i] = new PrinterTrayInformation(settings.PaperSources[i].SourceName, settings.PaperSources[i].RawKind);
			}
			return trays;
		}
	}
}
