// Stand-in for Microsoft.Office.Interop.Excel (Excel cannot be had here): only the members that
// FENROREX.Office calls. OpenText reads delimited text into a sheet of cells; showing Excel writes
// the active sheet as tab-separated text to a file in the temp folder and names it on the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlPlatform { xlMacintosh, xlWindows, xlMSDOS }
	public enum XlTextParsingType { xlDelimited, xlFixedWidth }
	public enum XlTextQualifier { xlTextQualifierNone, xlTextQualifierDoubleQuote, xlTextQualifierSingleQuote }

	public class Application
	{
		static int _shown;
		internal readonly List<_Workbook> Books = new List<_Workbook>();
		bool _visible;
		public Workbooks Workbooks { get { return new Workbooks(this); } }
		public _Workbook ActiveWorkbook { get { return Books.Count > 0 ? Books[Books.Count - 1] : null; } }
		public bool Visible
		{
			get { return _visible; }
			set
			{
				_visible = value;
				if (value && ActiveWorkbook != null)
				{
					string path = Path.Combine(Path.GetTempPath(), "excel-standin-" + (++_shown) + ".txt");
					File.WriteAllText(path, ((_Worksheet)ActiveWorkbook.ActiveSheet).ToText());
					Console.WriteLine("Excel stand-in: sheet shown: " + path);
				}
			}
		}
		/// <summary>
		/// Here Quit only forgets the workbooks; Excel's Quit closes the Excel application itself.
		/// </summary>
		public void Quit() { Books.Clear(); }
	}

	public class ApplicationClass : Application { }

	public class Workbooks
	{
		readonly Application _app;
		internal Workbooks(Application app) { _app = app; }
		/// <summary>Reads the file from StartRow into a new workbook of one sheet, splitting each line at
		/// tabs when Tab is true and taking text between the qualifier's quotes whole.</summary>
		public void OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier,
			object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other,
			object OtherChar, object FieldInfo, object TextVisualLayout)
		{
			// Of the delimiter flags only Tab is read. Semicolon, Comma, Space, Other,
			// ConsecutiveDelimiter and FieldInfo are ignored, and every cell stays a string.
			// Excel, by contrast, splits at each delimiter turned on and converts values as
			// FieldInfo says.
			var sheet = new _Worksheet();
			char quote = TextQualifier == XlTextQualifier.xlTextQualifierDoubleQuote ? '"' : TextQualifier == XlTextQualifier.xlTextQualifierSingleQuote ? '\'' : '\0';
			string[] lines = File.ReadAllText(Filename).Replace("\r\n", "\n").Split('\n');
			for (int i = (int)StartRow - 1; i < lines.Length; i++)
			{
				int col = 1;
				bool quoted = false;
				var cell = new StringBuilder();
				foreach (char ch in lines[i])
				{
					if (quote != '\0' && ch == quote) quoted = !quoted;
					else if (!quoted && ch == '\t' && true.Equals(Tab)) { sheet.Cells[Tuple.Create(i + 1, col++)] = cell.ToString(); cell.Clear(); }
					else cell.Append(ch);
				}
				sheet.Cells[Tuple.Create(i + 1, col)] = cell.ToString();
			}
			_app.Books.Add(new _Workbook(sheet));
		}
	}

	public class _Workbook
	{
		internal _Workbook(_Worksheet sheet) { ActiveSheet = sheet; }
		public object ActiveSheet { get; private set; }
	}

	public class _Worksheet
	{
		internal readonly Dictionary<Tuple<int, int>, string> Cells = new Dictionary<Tuple<int, int>, string>();
		public string Name { get; set; } = "Sheet1";
		/// <summary>Cells given as "A1" style names, one column letter.</summary>
		public Range get_Range(object Cell1, object Cell2)
		{
			string a = (string)Cell1, b = (string)Cell2;
			return new Range(this, int.Parse(a.Substring(1)), a[0] - 'A' + 1, int.Parse(b.Substring(1)), b[0] - 'A' + 1);
		}
		internal string ToText()
		{
			var sb = new StringBuilder();
			int rows = 0, cols = 0;
			foreach (var k in Cells.Keys) { rows = Math.Max(rows, k.Item1); cols = Math.Max(cols, k.Item2); }
			for (int r = 1; r <= rows; r++)
			{
				for (int c = 1; c <= cols; c++)
				{
					string v;
					sb.Append(Cells.TryGetValue(Tuple.Create(r, c), out v) ? v : "").Append(c < cols ? "\t" : "\r\n");
				}
			}
			return sb.ToString();
		}
	}

	public class Range
	{
		readonly _Worksheet _sheet;
		readonly int _r1, _c1, _r2, _c2;
		internal Range(_Worksheet sheet, int r1, int c1, int r2, int c2) { _sheet = sheet; _r1 = r1; _c1 = c1; _r2 = r2; _c2 = c2; }
		public Borders Borders { get; } = new Borders();
		public Font Font { get; } = new Font();
		public Interior Interior { get; } = new Interior();
		public Range Columns { get { return this; } }
		public Range Cells { get { return this; } }
		public Range EntireRow { get { return new Range(_sheet, _r1, 1, _r2, 256); } }
		public object this[object RowIndex, object ColumnIndex]
		{
			get { int r = _r1 + (int)RowIndex - 1, c = _c1 + (int)ColumnIndex - 1; return new Range(_sheet, r, c, r, c); }
		}
		/// <summary>
		/// Does nothing and returns true; Excel resizes the columns to fit their contents.
		/// </summary>
		public object AutoFit() { return true; }
	}

	public class Borders { public object Weight { get; set; } public object ColorIndex { get; set; } }
	public class Font { public object Bold { get; set; } }
	public class Interior { public object ColorIndex { get; set; } }
}
