/*
 * Loads a pipe-separated label file into KeyLabelData objects and writes the whole file back
 * whenever one of their abbreviations changes. GetKeyLabelData must run first, because it fills
 * lines, which the change callback later edits by line index before rewriting the stream from the
 * start. Lines whose code has no name in the enum list of class 15 item 1 are not returned but
 * stay in lines, so rewrites keep them.
 */
using System;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
	public class KeyLabel : IDisposable
	{
		string[] lines;
		/// <summary>
		/// Replaces one line by its index, then truncates the stream before writing all lines
		/// joined by CRLF. Truncating first means a shorter result leaves no old bytes behind.
		/// </summary>
		public void KeyLabelAbbrevChanged(int index, string data)
		{
			Console.WriteLine("Reached Callback");
			lines[index] = data;
			_writer.BaseStream.SetLength(0);
			_writer.BaseStream.Seek(0, SeekOrigin.Begin);
			string strData = string.Join("\r\n", lines);
			_writer.Write(strData);
			_writer.Flush();
		}
		private readonly Database _database;
		
		private readonly Stream _stream;
		private readonly StreamReader _reader;
		private readonly StreamWriter _writer;
		/// <summary>
		/// The reader and the writer share one stream opened for reading and writing, and the file
		/// must already exist.
		/// </summary>
		public KeyLabel(Database database, string filename)
		{
			_database = database;
			_stream = File.Open(filename, FileMode.Open, FileAccess.ReadWrite);
			_reader = new StreamReader(_stream);
			_writer = new StreamWriter(_stream);
		}

		public ArrayList GetKeyLabelData()
		{
			string data = _reader.ReadToEnd();
			lines = System.Text.RegularExpressions.Regex.Split(data, "\r\n");
			ArrayList arrayData = new ArrayList(Math.Max(0, lines.Length - 3));


			Element key = _database[new Key(15, 1, 1, 1)];
			EnumItemList itemList = null;
			// Without an enum list every description is empty, so no entry is returned.
			if (key.Metadata.FirstField is Selectable)
			{
				itemList = ((EnumMetadata)key.Metadata.FirstField).EnumItems;
			}


			for (int index = 0; index < lines.Length; index++)
			{
				string s = lines[index];
				if (s.Trim() == "")
					continue;
				if (s.StartsWith(";"))
					continue;

				// A non-blank line not starting with ';' must begin with a code that short.Parse
				// accepts. The second field is the abbreviation, and an optional nonempty third
				// field is the station parameter.
				string[] s1212split = s.Split('|');
				KeyLabelData data1 = new KeyLabelData(index);
				data1.ID = short.Parse(s1212split[0]);
				data1.Description = getKeyDescription(itemList, data1.ID);
				if (data1.Description != string.Empty)
				{
					data1.Abbreviation = s1212split[1];
					if (s1212split.Length > 2 && s1212split[2] != string.Empty)
						data1.StationParam = s1212split[2];
					((KeyLabelData) data1).onTextChanged += new KeyLabelData.OnTextChanged(KeyLabelAbbrevChanged);
					arrayData.Add(data1);
				}
			}
			
			return arrayData;
		}

		class KeyComparer : IComparer
		{
			#region IComparer Members

			public int Compare(object o1, object o2)
			{
				string d1 = ((KeyLabelData) o1).Description;
				string d2 = ((KeyLabelData) o2).Description;
				if (d1 != d2)
					return d1.CompareTo(d2);
				return 0;
			}

			#endregion
		}

		/// <summary>
		/// Returns an empty string for a missing list or an unknown code, which GetKeyLabelData
		/// treats as a line to skip.
		/// </summary>
		private string getKeyDescription(EnumItemList itemList, int code)
		{
			if (itemList == null)
			{
				return string.Empty;
			}
			EnumItem item = itemList[code];
			if (item == null)
				return string.Empty;
			return item.Name;
		}

		#region IDisposable Members

		public void Dispose()
		{
			_stream.Close();
		}

		~KeyLabel()
		{
			try
			{
				Dispose();
			}
			catch
			{
			} 
		}

		#endregion
	}
	
	
	/// <summary>
	/// Count holds the entry's line index in the file and is passed back to the change handler.
	/// </summary>
	public class KeyLabelData : IDisposable
	{
		public delegate void OnTextChanged(int count, string data);
		public event OnTextChanged onTextChanged;

		private int _id;
		private readonly int _count;
		private string _desc = string.Empty;
		private string _abbrev = string.Empty;
		private string _stationParam = string.Empty;

		public KeyLabelData(int count)
		{
			_count = count;
		}

		public int Count
		{
			get { return _count; }
		}

		public string Data
		{
			get
			{
				// Rebuilds the line as ID|Abbreviation|StationParam. Only the Abbreviation setter
				// raises onTextChanged, so a StationParam change reaches the file with the next
				// abbreviation change.
				return ID + "|" + Abbreviation + "|" + StationParam;
			}
		}

		public string Description
		{
			get { return _desc; }
			set { _desc = value; }
		}

		public string Abbreviation
		{
			get { return _abbrev; }
			set
			{
				_abbrev = value;
				if (onTextChanged != null)
					onTextChanged(Count, Data);
			}
		}

		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		public string StationParam
		{
			get { return _stationParam; }
			set { _stationParam = value; }
		}

		public void Dispose()
		{

		}

		~KeyLabelData()
		{
			try
			{
				Dispose();
			}
			catch
			{
			} 
		}
	}

}
