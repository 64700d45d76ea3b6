// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), which this machine lacks: only the
// members the Programmer's report viewer calls. A report template (.rpt) here is plain text: the
// first line is the title, each further line names a column of the data to show (none: all).
// ReportDocument fills it with the data; CrystalReportViewer shows the result as text.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CrReports
{
	/// <summary>A plain report template: a title and the columns to print.</summary>
	public sealed class ReportTemplate
	{
		public readonly string Title;
		public readonly string[] Columns;

		public ReportTemplate(string path)
		{
			string[] lines = File.ReadAllLines(path);
			Title = lines.Length > 0 ? lines[0].Trim() : Path.GetFileNameWithoutExtension(path);
			Columns = new string[Math.Max(0, lines.Length - 1)];
			Array.Copy(lines, 1, Columns, 0, Columns.Length);
			Columns = Array.FindAll(Columns, l => l.Trim().Length > 0);
		}

		/// <summary>Prints the rows of data, one line per row, tab between columns.</summary>
		public string Render(DataTable data)
		{
			StringBuilder text = new StringBuilder(Title).Append("\r\n\r\n");
			string[] columns = Columns;
			if (columns.Length == 0)
			{
				columns = new string[data.Columns.Count];
				for (int i = 0; i < columns.Length; i++)
					columns[i] = data.Columns[i].ColumnName;
			}
			text.Append(string.Join("\t", columns)).Append("\r\n");
			foreach (DataRow row in data.Rows)
			{
				text.Append(string.Join("\t", Array.ConvertAll(columns, c => data.Columns.Contains(c) ? row[c].ToString() : string.Empty))).Append("\r\n");
			}
			return text.ToString();
		}
	}
}

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument : IDisposable
	{
		private CrReports.ReportTemplate _template;
		private DataTable _data = new DataTable();

		public void Load(string filename)
		{
			_template = new CrReports.ReportTemplate(filename);
		}

		public void SetDataSource(DataTable dataTable)
		{
			_data = dataTable;
		}

		/// <summary>The filled report as text.</summary>
		public override string ToString()
		{
			return _template == null ? string.Empty : _template.Render(_data);
		}

		public void Close()
		{
			_template = null;
		}

		public void Dispose()
		{
			Close();
		}
	}
}

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private readonly TextBox _page = new TextBox();
		private object _source;

		public CrystalReportViewer()
		{
			_page.Multiline = true;
			_page.ReadOnly = true;
			_page.ScrollBars = ScrollBars.Both;
			_page.WordWrap = false;
			_page.Dock = DockStyle.Fill;
			_page.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
			Controls.Add(_page);
		}

		public object ReportSource
		{
			get { return _source; }
			set
			{
				_source = value;
				_page.Text = value == null ? string.Empty : value.ToString();
			}
		}
	}
}
