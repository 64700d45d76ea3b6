/*
 * Turns tab-separated report text into a DataTable and binds it to a Crystal Reports template
 * shown in a docked viewer. CreateReport must run before the dialog is shown, and the loaded
 * report is closed when the dialog is disposed.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Shows a report through a Crystal Reports template. The report lines are the same
	/// tab-separated lines the Word and Excel reports take: the first line names the fields.
	/// </summary>
	public class CrystalReportViewerDialog : Form
	{
		private CrystalReportViewer viewer;
		private ReportDocument _report;

		public CrystalReportViewerDialog()
		{
			InitializeComponent();
		}

		public void CreateReport(string templatePath, string lines)
		{
			string[] rows = Regex.Split(lines, "\r\n");
			DataTable table = new DataTable("Report");
			// Each header field becomes a string column with that name, and a duplicate name makes
			// Add throw.
			foreach (string name in rows[0].Split('\t'))
			{
				table.Columns.Add(name);
			}
			for (int i = 1; i < rows.Length; i++)
			{
				// Empty lines are skipped, such as the one a trailing CRLF leaves at the end.
				if (rows[i].Length == 0)
					continue;
				string[] fields = rows[i].Split('\t');
				DataRow row = table.NewRow();
				// Short rows leave their last columns null, and fields past the header count are
				// dropped: 5 fields under 3 headers fill columns 0 to 2.
				for (int c = 0; c < fields.Length && c < table.Columns.Count; c++)
				{
					row[c] = fields[c];
				}
				table.Rows.Add(row);
			}
			_report = new ReportDocument();
			_report.Load(templatePath);
			_report.SetDataSource(table);
			viewer.ReportSource = _report;
			this.Text = System.IO.Path.GetFileNameWithoutExtension(templatePath);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _report != null)
			{
				_report.Close();
				_report.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.viewer = new CrystalReportViewer();
			this.viewer.Dock = DockStyle.Fill;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.viewer);
			this.Name = "CrystalReportViewerDialog";
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
