// Stand-in for Microsoft.Office.Interop.Word (Word cannot be had here): only the members that
// FENROREX.Office calls. A document is plain text; showing Word writes each open document to a text
// file in the temp folder and names the file on the console.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
	public enum WdPaperTray { wdPrinterDefaultBin = 0 }
	public enum WdMailMergeMainDocType { wdNotAMergeDocument = -1, wdCatalog = 3 }
	public enum WdMailMergeDestination { wdSendToNewDocument = 0 }
	public enum WdCollapseDirection { wdCollapseEnd = 0, wdCollapseStart = 1 }

	public interface _Application { void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument); }
	public interface _Document { void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument); }

	public class Application : _Application
	{
		internal readonly List<Document> Open = new List<Document>();
		bool _visible;
		public Documents Documents { get { return new Documents(this); } }
		public Document ActiveDocument
		{
			get
			{
				// Word reports a COM error when no document is open; this stub throws
				// InvalidOperationException instead.
				if (Open.Count == 0) throw new InvalidOperationException("No document is open.");
				return Open[Open.Count - 1];
			}
		}
		/// <summary>
		/// Always "12.0" here; Word gives the version that is installed.
		/// </summary>
		public string Version { get { return "12.0"; } }
		public string ActivePrinter { get; set; } = "";
		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; if (value) foreach (Document d in Open) d.WriteOut("shown"); }
		}
		public float MillimetersToPoints(float mm) { return mm * 72f / 25.4f; }
		/// <summary>
		/// saveChanges and the other arguments are ignored and nothing is saved, whereas Word saves
		/// changed documents or prompts for them according to saveChanges.
		/// </summary>
		public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument) { Open.Clear(); }
	}

	public class Documents
	{
		readonly Application _app;
		internal Documents(Application app) { _app = app; }
		public Document Open(ref object FileName, ref object a, ref object b, ref object c, ref object d,
			ref object e, ref object f, ref object g, ref object h, ref object i)
		{
			// Every option is ignored and the file is read as plain text; Word parses the document
			// format and honours options such as ReadOnly.
			return new Document(_app, File.ReadAllText((string)FileName));
		}
	}

	public class Document : _Document
	{
		static int _shown;
		internal string Text;
		public Document(Application app, string text)
		{
			Application = app;
			Text = text;
			MailMerge = new MailMerge(this);
			app.Open.Add(this);
		}
		public Application Application { get; private set; }
		public bool Saved { get; set; }
		public MailMerge MailMerge { get; private set; }
		public PageSetup PageSetup { get; } = new PageSetup();
		public Sentences Sentences { get { return new Sentences(this); } }
		public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument) { Application.Open.Remove(this); }
		public void SaveAs(ref object FileName, ref object a, ref object b, ref object c, ref object d, ref object e,
			ref object f, ref object g, ref object h, ref object i, ref object j)
		{
			File.WriteAllText((string)FileName, Text);
			Saved = true;
		}
		public void PrintOut(ref object Background, ref object a, ref object b, ref object c, ref object d, ref object e,
			ref object f, ref object g, ref object h, ref object i, ref object j, ref object k, ref object l, ref object m)
		{
			// Nothing is printed, and every argument is ignored; the text only goes to a temp
			// file, as when the application is made visible.
			WriteOut("printed on " + Application.ActivePrinter);
		}
		internal void WriteOut(string what)
		{
			string path = Path.Combine(Path.GetTempPath(), "word-standin-" + (++_shown) + ".txt");
			File.WriteAllText(path, Text);
			Console.WriteLine("Word stand-in: document " + what + ": " + path);
		}
	}

	/// <summary>A catalog merge: the template once per data record, each «Field» replaced by that
	/// record's value; the first line of the tab-delimited data source names the fields.</summary>
	public class MailMerge
	{
		readonly Document _doc;
		string[] _data = new string[0];
		internal MailMerge(Document doc) { _doc = doc; }
		public WdMailMergeMainDocType MainDocumentType { get; set; } = WdMailMergeMainDocType.wdNotAMergeDocument;
		public WdMailMergeDestination Destination { get; set; }
		public void OpenDataSource(string Name, ref object a, ref object b, ref object c, ref object d, ref object e, ref object f,
			ref object g, ref object h, ref object i, ref object j, ref object k, ref object l, ref object m)
		{
			_data = File.ReadAllText(Name).Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
		}
		public void Execute(ref object Pause)
		{
			string[] fields = _data[0].Split('\t');
			var sb = new System.Text.StringBuilder();
			for (int r = 1; r < _data.Length; r++)
			{
				string[] values = _data[r].Split('\t');
				string t = _doc.Text;
				for (int f = 0; f < fields.Length; f++)
					t = t.Replace("\u00AB" + fields[f] + "\u00BB", f < values.Length ? values[f] : "");
				sb.Append(t);
			}
			new Document(_doc.Application, sb.ToString());
		}
	}

	/// <summary>Sentences are taken as the lines of the text.</summary>
	public class Sentences
	{
		readonly Document _doc;
		internal Sentences(Document doc) { _doc = doc; }
		public int Count { get { return _doc.Text.Split('\n').Length; } }
		public Range Item(int index) { return new Range(_doc, index); }
	}

	public class Range
	{
		readonly Document _doc;
		readonly int _index;
		object _collapsed;
		internal Range(Document doc, int index) { _doc = doc; _index = index; }
		public void Collapse(ref object Direction) { _collapsed = Direction; }
		/// <summary>Puts the file's text in place of this sentence, or, once the range is collapsed,
		/// before or after it.</summary>
		public void InsertFile(string FileName, ref object a, ref object b, ref object c, ref object d)
		{
			var lines = new List<string>(_doc.Text.Split('\n'));
			if (_collapsed == null) lines.RemoveAt(_index - 1);
			bool afterIt = _collapsed != null && (WdCollapseDirection)_collapsed == WdCollapseDirection.wdCollapseEnd;
			lines.Insert(afterIt ? _index : _index - 1, File.ReadAllText(FileName));
			_doc.Text = string.Join("\n", lines);
		}
	}

	public class PageSetup
	{
		public float LeftMargin { get; set; } = 72;
		public float RightMargin { get; set; } = 72;
		public float TopMargin { get; set; } = 72;
		public float BottomMargin { get; set; } = 72;
		public WdPaperTray OtherPagesTray { get; set; }
		public TextColumns TextColumns { get; } = new TextColumns();
	}

	public class TextColumns
	{
		readonly List<TextColumn> _cols = new List<TextColumn> { new TextColumn { Width = 468 } };
		public int Count { get { return _cols.Count; } }
		public TextColumn Item(int index) { return _cols[index - 1]; }
	}

	public class TextColumn
	{
		public float Width { get; set; }
		public float SpaceAfter { get; set; }
	}
}
