namespace Pelbetro.Data
{
	using System;
	using System.Collections;
	using System.Text;
	using System.Text.RegularExpressions;
    
    using FENROREX.Primitives;
    
	using Pelbetro.Data;

	/// <summary>
	/// Holds the lines of a voice mail segment.  The constructor takes the segment's
	/// text as bytes, one line per "\r\n", each line starting with its line number.
	/// Lines are kept in an array, and an index maps each key (item 1 to 4, line 1..n)
	/// to its line, so that a line is found in constant time.
	/// </summary>
	public class VMSegment
	{
		#region Data members
		private readonly string _name;
		private string[] _lines;
		private readonly Hashtable _index;
		private static Encoding ASCII_ENCODING = Encoding.ASCII;
		#endregion

		#region Constructors
		public VMSegment(string vmName, int capacity, byte[] buffer)
		{
			_name = vmName;
			// Lines are decoded as ASCII; the leading number of each line, 1-based, decides the
			// slot it fills.
			string content = ASCII_ENCODING.GetString(buffer, 0, buffer.Length);
			_lines = new string[capacity];
			// Every key of class 10 with item 1 to 4 and index 1..capacity maps to its 0-based
			// line.
			_index = indexLines(capacity);
			populateLines(Regex.Split(content, "\r\n"));
		}
		#endregion

		public string Name { get { return _name; } }

		public byte[] this[Key k]
		{
			get
			{
				// Item 0 reads or writes the whole segment as text.
				if(0 == k.Item)
				{
					return ToBytes();
				}
				else
				{
					int segmentLine = find(k);
					string[] lines = null;
					if(null != _lines[segmentLine])
					{
						lines = _lines[segmentLine].Split(new char[] {','});
					}
					// Fields are padded or cut to a fixed size for each item: 4, 15, 20 or 4 bytes
					// for items 1 to 4.
					int size = getAsciiSize(k);
					byte[] retVal = new byte[size];
					FENROREX.Primitives.ByteArrays.SetAsciiString(retVal, 0, size, getAsciiData(lines, k));
					return retVal;
				}
			}
			set
			{
				if(0 == k.Item)
				{
					FromBytes(value);
				}
				else
				{
					int segmentLine = find(k);
					// A blank line starts with its number, then four empty fields, so each item
					// can be set in turn.
					string s = (segmentLine + 1) + ", , , , ";
					string[] fields = (null == (string) _lines[segmentLine])
						? s.Split(new char[] {','}) : ((string) _lines[segmentLine]).Split(new char[]{','});
					int maxLength = getAsciiSize(k);
					if(value.Length > maxLength)
					{
						throw new InvalidValueLengthException(maxLength, value.Length, k.Class.ClassNo, k.Item, null);
					}
					else
					{
						fields[k.Item] = FENROREX.Primitives.ByteArrays.GetAsciiString(value, 0, value.Length);
						// A line whose fields 1 and 2 are both blank counts as empty and is
						// dropped from the output.
						if(fields[1].Trim() == String.Empty && fields[2].Trim() == String.Empty)
						{
							_lines[segmentLine] = null;
						}
						else
						{
							_lines[segmentLine] = string.Join(",", fields);
						}
					}
				}
			}
		}

		public byte[] ToBytes()
		{
			// Empty slots are skipped, so ToBytes writes only lines that hold data.
			StringBuilder buffer = new StringBuilder(_lines.Length * 45);
			foreach(string l in _lines)
			{
				if(null != l)
				{
					buffer.Append(l).Append("\r\n");
				}
			}
			return ASCII_ENCODING.GetBytes(buffer.ToString());
		}
		
		private void FromBytes(byte[] buffer)
		{
			if(null != buffer)
			{
				string content = ASCII_ENCODING.GetString(buffer, 0, buffer.Length);
				// NUL padding is removed before the lines are split.
				content = content.Trim(new char[] { '\0' });
				// reset the lines array...all of the lines that we have will be gone.
				initLines();
				populateLines(Regex.Split(content, "\r\n"));
			}
		}

		#region private semantic helping and support functions

		private void initLines()
		{
			for(int i = 0; i < _lines.Length; i++)
			{
				_lines[i] = null;
			}
		}

		private void populateLines(string[] lines)
		{
			for(int i = 0; i < lines.Length; i++)
			{
				string line = (string) lines[i];
				// Only lines starting with a digit are kept; a number outside 1..capacity throws
				// IndexOutOfRangeException, and a later line with the same number replaces an
				// earlier one.
				if(0 < line.Length && Char.IsDigit(line[0]))
				{
					string[] cols = line.Replace(" ", "").Split(new char[]{','});
					_lines[(int.Parse(cols[0]) - 1)] = line;
				}
			}
		}
		#endregion

		#region helpers to encapsulate ascii sizes of VMSegments and to figure out the line and index of any given key.
		/// <summary>
		/// Index the lines so that we can find them in constant time.
		/// </summary>
		private static Hashtable indexLines(int capacity)
		{
			Hashtable retVal = new Hashtable(capacity);
			for(int line = 0; line < capacity; line++)
			{
				for(int index = 0; index < 4; index++)
				{
					Key k = new Key(10, index + 1, line + 1);
					retVal.Add(k, line);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Routine to return the number of bytes a field of a specific item should
		/// be in the return encoding of 10.*.
		/// </summary>
		private static int getAsciiSize(Key key)
		{
			int item = key.Item;
			int size = 0;
			switch(item)
			{
				case 1:
				case 4:
					size = 4;
					break;
				case 2:
					size = 15;
					break;
				case 3:
					size = 20;
					break;
			}
			return size;
		}

		private static string getAsciiData(string[] fields, Key k)
		{
			if(null == fields)
			{
				return String.Empty;
			}
			else
			{
				// Throws if the line has fewer fields than the item number.
				string retVal = ((string) fields[k.Item]).Trim();
				return retVal;
			}
		}

		private int find(Key k)
		{
			// Only class, item and E1 are used to look up the line; E2 to E4 are ignored.
			Key key = new Key(k.Class.ClassNo, k.Item, k.E1);
			object retVal = _index[key];
			if(null == retVal)
			{
				throw new InvalidKeyException(k, "");
			}
			return (int) retVal;
		}
		#endregion
	}
}
