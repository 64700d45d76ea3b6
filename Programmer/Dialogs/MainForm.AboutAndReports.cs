/*
 * Handles the main form's Help, Reports and Tools menu items. Each report handler shows a wait
 * cursor and builds a `Reports` object over `_database`. It fetches one string of data lines and
 * hands it to one of three helpers: a Word mail merge, an Excel sheet or a Crystal viewer. The
 * template for the chosen output is looked up by key through `FileManager`. The helpers open
 * nothing when the data string is empty, and every handler puts the default cursor back in a
 * `finally` block, even when fetching or output throws. The Class 9, 24 and 25 reports instead
 * merge two data sets into child templates inserted into a master template.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using Microsoft.Win32;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using FENROREX.Configuring;
using FENROREX.DataExchange;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Services;
using FENROREX.GUI;
using FENROREX.Win32;
using FENROREX.Office;
using FENROREX.Primitives;


using Programmer.Security;

using Programmer.Controls;
using Programmer.Branding;
using Programmer.Utilities;
using Programmer.Models;

#pragma warning disable 1591
namespace Programmer.Dialogs
{
	public sealed partial class MainForm : Form
	{
		#region Menu Event Handlers

		#region Help Menu

		/// <summary>
		/// Looks for the system information tool in two registry places under `LocalMachine`. It
		/// first reads `PATH` from the `MSINFO` key. If that is missing, it reads the `MSINFO`
		/// folder from the shared tools location and appends the program file name. Only this
		/// fallback path is checked on disk. When neither place yields a path, nothing is started
		/// and no message is shown.
		/// </summary>
		private void menuHelpSystemInformation_Click(object sender, EventArgs e)
		{
			try
			{
				// The cursor is set inside the `try` block, so the `finally` block restores it
				// even if a registry read or the process start throws; the exception itself still
				// reaches the caller.
				this.Cursor = Cursors.WaitCursor;
				
				object infoPath;
				RegistryKey infoKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Shared Tools\MSINFO");
				// `GetValue` returns null when the value name is absent, which is what moves the
				// search on to the second key.
				infoPath = infoKey != null ? infoKey.GetValue("PATH") : null;
				
				if(infoPath == null)
				{
					RegistryKey locationKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Shared Tools Location");
					infoPath = locationKey != null ? locationKey.GetValue("MSINFO") : null;
					if(infoPath != null)
					{
						// Concatenating an object with a string uses its `ToString`, so a folder
						// value of `C:\Tools` becomes `C:\Tools\MSINFO32.EXE`.
						infoPath = infoPath + @"\MSINFO32.EXE";
						// A fallback path that names no existing file is reset to null, so the
						// launch below is skipped rather than failing.
						if (File.Exists(infoPath.ToString()) == false)
						{
							infoPath = null;
						}
					}
				}
				
				if(infoPath != null)
				{
					// Started as a separate process, so the form does not wait for it to exit.
					System.Diagnostics.Process.Start(infoPath.ToString());
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuHelpTalvoliaWeb_Click(object sender, EventArgs e)
		{
			// Mono opens no web address by itself; there the desktop's opener is run with it.
			if (Type.GetType("Mono.Runtime") != null)
				System.Diagnostics.Process.Start("xdg-open", "http://www.vendor-website.example");
			else
				System.Diagnostics.Process.Start("http://www.vendor-website.example");
		}
		
		private void menuHelpAbout_Click(object sender, EventArgs e)
		{
			// Gathers the texts shown in the About box from the branding settings and the
			// localized GUI strings.
			BrandingManager brandMan = BrandingManager.GetInstance();
			
			// `StringDictionary` stores its keys lower-cased, so lookups by these names are
			// case-insensitive.
			StringDictionary custom = new StringDictionary();
			// The localized `AboutProgram` text is a format string; its `{0}` placeholder is
			// replaced with the application name.
			custom["about-program"] = string.Format(GUIText.GetString("AboutProgram"), brandMan.ApplicationName);
			custom["program"] = brandMan.ApplicationName;
			custom["version"] = brandMan.ApplicationVersion;
			custom["version-notice"] = GUIText.GetString("VersionNotice");
			custom["copyright"] = brandMan.CopyrightNotice;
			
			AboutBox dialog = new AboutBox(custom, brandMan.AboutImage);
			// Shown modally with the main form as owner, so the handler returns only after the box
			// is closed.
			dialog.ShowDialog(this);
		}

		#endregion
		
		#region Reports Menu

		/// <summary>
		/// Merges the data lines into one Word template and shows the result. An empty string skips
		/// everything, so no Word window opens for a report with no rows. A null string would throw
		/// on the length check.
		/// </summary>
		private void doMailMerge(string templateFile, string lines)
		{
			if(lines.Length > 0)
			{
				using(WordWrapper wrapper = new WordWrapper())
				{
					MailMergeInformation mmi = new MailMergeInformation(templateFile, lines);
					wrapper.MailMerge(mmi);
					// `ShowWindow` runs inside the `using` block, after the merge, so it happens
					// before the wrapper is disposed.
					wrapper.ShowWindow();
				}
			}
		}
		
		/// <summary>
		/// Passes a master template and a list of template/data pairs to the wrapper in one call,
		/// keeping the list order. Unlike `doMailMerge`, there is no empty-data check, so Word is
		/// opened even when every data string is empty.
		/// </summary>
		private void doMailMergeWithFileInsert(string masterTemplate, MailMergeInformation[] mmiList)
		{
			using(WordWrapper wrapper = new WordWrapper())
			{
				//Pass the information to the wrapper
				wrapper.MailMergeWithFileInsert(masterTemplate, mmiList);
				wrapper.ShowWindow();
			}
		}
		
		/// <summary>
		/// Writes the data lines and a header into a spreadsheet, then shows it. As with the mail
		/// merge, empty data opens nothing.
		/// </summary>
		private void doExcelExport(string lines, string header)
		{
			if(lines.Length > 0)
			{
				using(ExcelWrapper wrapper = new ExcelWrapper())
				{
					wrapper.WriteToSheet(lines, header);
					wrapper.ShowWindow();
				}
			}
		}
		
		/// <summary>
		/// The `header` string is not shown as text here. It is the key that picks the Crystal
		/// template, for example `"HardwareReport"`. The report is built from that template and the
		/// lines, then displayed modally, and the dialog is disposed once closed.
		/// </summary>
		private void doCrystalExport(string lines, string header)
		{
			if(lines.Length > 0)
			{
				using(CrystalReportViewerDialog cryExportDiag = new CrystalReportViewerDialog())
				{
					cryExportDiag.CreateReport(FileManager.GetCrystalReportTemplatePath(header), lines);
					cryExportDiag.ShowDialog(this);
				}
			}
		}
		
		//Hardware
		private void menuReportsHardwareExcel_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// A new `Reports` is created on every click over the form's current `_database`,
				// so each report reflects the data at that moment.
				Reports report = new Reports(_database);
				// Excel passes `false` to `GetHardwareData`, while the Word and Crystal hardware
				// reports pass `true` for the same data.
				string lines = report.GetHardwareData(false);
				
				doExcelExport(lines, "Hardware Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void menuReportsHardwareWord_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetHardwareData(true);
				
				// The Word template key `"Hardware Report"` is the same text used as the Excel
				// header above. The Crystal key below has no space.
				doMailMerge(FileManager.GetReportTemplatePath("Hardware Report"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void menuCrystalHardware_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetHardwareData(true);
				
				// Crystal template keys are written without spaces, unlike the Word keys for the
				// same report.
				doCrystalExport(lines, "HardwareReport");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		//Station
		private void menuReportsStationExcel_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Same pattern as hardware: `false` for the Excel output, `true` for the Word and
				// Crystal outputs.
				string lines = report.GetStationData(false);
				
				doExcelExport(lines, "Station Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void menuReportsStationWord_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetStationData(true);
				
				doMailMerge(FileManager.GetReportTemplatePath("Station Report"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void menuCrystalStation_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetStationData(true);
				
				doCrystalExport(lines, "StationReport");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		//Trunk
		private void menuReportsTrunkExcel_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Trunk data follows the same flag rule: `false` for Excel here, `true` in both
				// handlers below.
				string lines = report.GetTrunkData(false);
				
				doExcelExport(lines, "Trunk Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void menuReportsTrunkWord_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetTrunkData(true);
				
				doMailMerge(FileManager.GetReportTemplatePath("Trunk Report"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalTrunk_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetTrunkData(true);
				
				doCrystalExport(lines, "TrunkReport");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		//Common Crystal
		private void menuCrystalClass5_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// `GetClass5Data` also feeds the Word Class 5 report. Only the output helper and
				// template differ between the two menu items.
				string lines = report.GetClass5Data();
				
				doCrystalExport(lines, "Class5Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalClass7_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass7Data();
				
				doCrystalExport(lines, "Class7Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalClass25_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass25Data();
				
				doCrystalExport(lines, "Class25Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalClass35_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// The Crystal Class 35 report reads the same data method as the Word Class 35
				// handler.
				string lines = report.GetClass35();
				
				doCrystalExport(lines, "Class35Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalClass36IPNET_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// The Crystal Class 36 items use the keys `Class36-1Report` for IPNET and
				// `Class36-2Report` for IPOPX. The Word versions use the same data with the
				// matching `Template` keys.
				string lines = report.GetIPNET();
				
				doCrystalExport(lines, "Class36-1Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuCrystalClass36IPOPX_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetIPOPX();
				
				doCrystalExport(lines, "Class36-2Report");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass5_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass5Data();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class5Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass6_1_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Each Class 6 sub-report calls its own data method and its own numbered template
				// key. The three handlers differ only in those two names.
				string lines = report.GetClass6_1();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class6-1Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass6_2_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass6_2();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class6-2Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass6_3_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass6_3();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class6-3Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass7_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass7Data();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class7Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass8_1_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// The Class 8 sub-reports follow the same one-method, one-template pattern as
				// Class 6.
				string lines = report.GetClass8_1();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class8-1Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass8_2_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass8_2();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class8-2Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass8_3_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass8_3();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class8-3Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass9_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				
				// Both data sets are fetched before Word is started, and both entries are kept
				// even if one is empty. The first element pairs the day/night template with its
				// data, and the second pairs the additional-data template with its data.
				MailMergeInformation[] mmiList = {
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class9TemplateV720Aft-DayNite"), report.GetClass9Data_V720AFT()),
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class9TemplateV720Aft-Add"), report.GetClass9AddData())};
				
				// The master template receives the merged child documents, in array order.
				doMailMergeWithFileInsert(FileManager.GetReportTemplatePath("Class9TemplateMaster"), mmiList);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass18CallSeq_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Uses the call-sequence data method and template key, which differ in naming from
				// the other Class 18-style keys.
				string lines = report.GetClass18CallSeqData();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class18CallSeqTemplate"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass19_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass19Data();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class19Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass20_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass20Data();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class20Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass24_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Same two-part layout as Class 9: a day/night part and an additional-data part,
				// merged under the Class 24 master template.
				MailMergeInformation[] mmiList = {
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class24Template-DayNite"), report.GetClass24Data()),
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class24Template-Add"), report.GetClass24AddData())};
				
				doMailMergeWithFileInsert(FileManager.GetReportTemplatePath("Class24TemplateMaster"), mmiList);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass25_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				
				// Class 25 repeats the two-part layout. Its day/night data comes from
				// `GetClass25Data`, the same method the Crystal Class 25 item uses.
				MailMergeInformation[] mmiList = {
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class25Template-DayNite"), report.GetClass25Data()),
					new MailMergeInformation(FileManager.GetReportTemplatePath("Class25Template-Add"), report.GetClass25AddData())};
				
				doMailMergeWithFileInsert(FileManager.GetReportTemplatePath("Class25TemplateMaster"), mmiList);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass11IncomingDay_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// The day and night incoming reports are separate menu items, each with its own
				// data method and template.
				string lines = report.GetClass11IncomingCallDay();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class11Template-InCallProcDay"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass11IncomingNight_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass11IncomingCallNight();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class11Template-InCallProcNite"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsKeyTemplates_Click(object sender, EventArgs e)
		{
			try
			{
				// Lets the user pick key patterns and a key template before any report is built.
				// The dialog is disposed when the `using` block ends.
				using(KeyReportsDialog dlg = new KeyReportsDialog(_database))
				{
					dlg.ShowDialog(this);
					// `ShowDialog` blocks until the dialog closes. Only an OK result goes on, and
					// any other result leaves without output.
					if(dlg.DialogResult == DialogResult.OK)
					{
						int[] keys = dlg.GetKeyPatterns();
						// A null pattern array ends the handler without building a report.
						if(keys != null)
						{
							Reports report = new Reports(_database);
							string reportLines = string.Empty;
							string templateDB = string.Empty;
							// `GetKeyTemplate` fills both strings through `ref`. Because both
							// start empty, leaving either unset makes the check below skip the
							// merge.
							report.GetKeyTemplate(keys, dlg.GetKeyTemplate(), ref reportLines, ref templateDB);
							
							if(reportLines.Length > 0 && templateDB.Length > 0)
							{
								// Here the template key is not fixed: it is whatever name
								// `GetKeyTemplate` returned in `templateDB`.
								doMailMerge(FileManager.GetReportTemplatePath(templateDB), reportLines);
							}
						}
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass31_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass31();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class31Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass32_1_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass32_1();
				
				// The three Class 32 items use descriptive template keys instead of numbered ones,
				// so each key must match the template name exactly.
				doMailMerge(FileManager.GetReportTemplatePath("Class32BSAttritionTemplate"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass32_2_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass32_2();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class32GrpCommonTemplate"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass32_3_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass32_3();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class32MainCellTenGrp"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass36IPNet_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetIPNET();
				
				// Word counterpart of the Crystal IPNET item, reading the same `GetIPNET` data.
				doMailMerge(FileManager.GetReportTemplatePath("Class36-1Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass36IPOPX_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetIPOPX();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class36-2Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass34_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				// Class 34 has only this Word output in this part of the form.
				string lines = report.GetClass34();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class34Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuReportsClass35_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Reports report = new Reports(_database);
				string lines = report.GetClass35();
				
				doMailMerge(FileManager.GetReportTemplatePath("Class35Template"), lines);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		#endregion
		
		#region Tools Menu
		
		private void menuToolsKeyLabels_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the key label editor modally with the database and preferences, plus a
				// fixed string argument passed as it stands. The dialog is disposed after it
				// closes.
				using(KeyLabelsDialog dlg = new KeyLabelsDialog(_database, _preferences, "107872"))
				{
					dlg.ShowDialog(this);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void menuToolsDefaultKeyNames_Click(object sender, EventArgs e)
		{
			// Opens the default key name dialog modally. There is no cursor change and no
			// `try`/`finally` block here.
			using (KeyLabelsNameDialog dlg = new KeyLabelsNameDialog(_database, _preferences))
			{
				dlg.ShowDialog(this);
			}
		}

		#endregion
		
		#endregion

		/// <summary>
		/// Static and read-only, so each `ClassID` is built once and shared by every `MainForm`
		/// instance. The numbers are passed to the `ClassID` constructor as they stand.
		/// </summary>
		private static readonly ClassID _03 = new ClassID(3);
		private static readonly ClassID _26 = new ClassID(26);

		//Delegates

		private delegate void OnSelectElement(Key element);
		/// <summary>
		/// Takes the `IAsyncResult` of an asynchronous call, the same parameter shape as the
		/// framework's `AsyncCallback`.
		/// </summary>
		private delegate void SetAsyncResultCallback(IAsyncResult ar);
	}
}
#pragma warning restore
