using System.Collections;
using System.Drawing.Printing;

namespace FENROREX.Win32
{
	/// <summary>
	/// One paper tray of a printer: its name and its bin id
	/// </summary>
	public class PrinterTrayInformation
	{
		public string Name;
		public int ID;
	}

	/// <summary>
	/// Printer queries
	/// </summary>
	public sealed class WinSpool
	{
		private WinSpool() { }

		/// <summary>
		/// Lists the paper trays (sources) of the named printer
		/// </summary>
		public static PrinterTrayInformation[] ListPrinterPaperTrays(string printerName)
		{
			PrinterSettings settings = new PrinterSettings();
			settings.PrinterName = printerName;
			ArrayList trays = new ArrayList();
			foreach (PaperSource source in settings.PaperSources)
			{
				PrinterTrayInformation tray = new PrinterTrayInformation();
				tray.Name = source.SourceName;
				tray.ID = source.RawKind;
				trays.Add(tray);
			}
			return (PrinterTrayInformation[])trays.ToArray(typeof(PrinterTrayInformation));
		}
	}
}
