/*
 * Drives an Excel instance to turn tab-separated text into a formatted worksheet. WriteToSheet
 * puts a short header block in front of the text, saves both to a temporary file and has Excel
 * open it as tab-delimited text. It then draws borders, bolds the header and field-name rows and
 * autofits the columns. Dispose, or the finalizer, quits Excel only while ShowWindow has not yet
 * handed the session to the user.
 */
using System;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

using Excel = Microsoft.Office.Interop.Excel;


namespace FENROREX.Office
{
    public sealed class ExcelWrapper : IDisposable
    {
        readonly Excel.Application _excel;
        /// <summary>
        /// True while Excel is hidden and ours to quit; ShowWindow clears it.
        /// </summary>
        bool _owner;


        #region Create
        /// <summary>
        /// Constructor
        /// </summary>
        public ExcelWrapper()
        {
            _excel = new Excel.ApplicationClass();
            _owner = true;
        }
        #endregion Create

        #region Dispose

        /// <summary>
        /// Destructor to close Excel session.
        /// </summary>
        public void Dispose()
        {
            if (_owner)  // If the object is mine, then close it.
                _excel.Quit();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls Dispose if the caller never did, and swallows errors because an exception escaping
        /// a finalizer would end the process.
        /// </summary>
        ~ExcelWrapper() { try { Dispose(); } catch { } }
        #endregion Dispose










        #region createMailMergeDataSource
        static string createMailMergeDataSource(string lines)
        {
            // GetTempFileName creates an empty file; the text overwrites it and the path goes to
            // OpenText.
            string path = Path.GetTempFileName();

            using (StreamWriter sw = new StreamWriter(path))
            {
                sw.Write(lines);
            }
            return path;
        }
        #endregion createMailMergeDataSource



        #region WriteToSheet
        public void WriteToSheet(string lines, string header)
        {
            object missing = System.Reflection.Missing.Value;

            header = string.Format("{0}\r\nProgrammer\r\nDate: {1}\r\n\r\n",
             header, DateTime.Now.ToString());
            int headerOffset = 0;
            // The header block is four lines (header text, Programmer, Date, blank), so the first
            // data line, the field names, lands on row 5; a header that contains its own line
            // breaks pushes the data below this row.
            int startingRow = 5;
            headerOffset = startingRow;
            string path = createMailMergeDataSource(header + lines);
            Excel.Workbooks mailMergeDataSources = _excel.Workbooks;
            mailMergeDataSources.OpenText(path
             , 65001            // Origin (UTF-8 code page, matching the file written above)
             , 1                // StartRow
             , Excel.XlTextParsingType.xlDelimited
             , Excel.XlTextQualifier.xlTextQualifierDoubleQuote
             , false            // ConsecutiveDelimiter
             , true             // Tab is a delimiter
             , false, false
             , false            // Space
             , false            // Other
             , missing          // OtherChar
             , missing          // FieldInfo
             , missing);        // TextVisualLayout
            // Relies on the workbook that OpenText just opened being the active one.
            Excel._Workbook workSheet = _excel.ActiveWorkbook;
            Excel._Worksheet Datasheet = (Excel._Worksheet)workSheet.ActiveSheet;
            Datasheet.Name = "Sheet 1";

            string[] allLines = Regex.Split(lines, "\r\n");
            // Three data lines give rows 5 to 7; a trailing CRLF adds an empty element and one
            // more row.
            int endRow = allLines.Length + headerOffset - 1;
            int nFieldsEachRow = allLines[0].Split('\t').Length;
            // Turns the count into column letters, 3 giving "C" and 27 giving "AA".
            string endColumn = columnLetters(nFieldsEachRow);
            Excel.Range chartRange;
            chartRange = Datasheet.get_Range("A" + headerOffset.ToString(), endColumn + endRow.ToString());
            chartRange.Borders.Weight = 2;
            chartRange.Columns.Borders.ColorIndex = 0;
            ((Excel.Range)Datasheet.get_Range("A1", "A1").Cells[1, 1]).EntireRow.Font.Bold = true;
            // Row 1 was bolded above; this range is only the field-name row, which is bolded and
            // shaded.
            chartRange = Datasheet.get_Range("A" + headerOffset.ToString(), endColumn + headerOffset.ToString());
            ((Excel.Range)chartRange.Cells[1, 1]).EntireRow.Font.Bold = true;
            ((Excel.Range)chartRange.Cells[1, 1]).EntireRow.Interior.ColorIndex = 15;
            chartRange = Datasheet.get_Range("A" + headerOffset.ToString(), endColumn + endRow.ToString());
            chartRange.Columns.AutoFit();
        }
        #endregion WriteToSheet

        /// <summary>
        /// Decrementing before each digit makes 26 give Z. For 28, n becomes 27, giving B and
        /// leaving 1, then 0, giving A, so the result is "AB". Zero or a negative number gives an
        /// empty string.
        /// </summary>
        static string columnLetters(int n)
        {
            string s = "";
            while (n > 0)
            {
                n--;
                s = (char)('A' + n % 26) + s;
                n /= 26;
            }
            return s;
        }

        /// <summary>
        /// Gives up ownership, so Dispose leaves the visible session open.
        /// </summary>
        public void ShowWindow()
        {
            _excel.Visible = true;
            _owner = false;
        }
    }
}
