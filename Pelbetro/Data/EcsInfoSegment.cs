/*
 * Keeps a named block of ASCII text as a fixed table of nine lines split on CRLF, and lets callers
 * read or replace one line by Key or the whole block as bytes. A Hashtable built in the
 * constructor maps each accepted Key to a line slot, so the indexer goes Key, then find, then
 * slot, then _lines. A key with Item 0 instead goes to ToBytes or FromBytes. Lines past the ninth
 * are dropped when text is loaded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Text;
using System.Collections;
using FENROREX.Primitives;


namespace Pelbetro.Data
{
	public class EcsInfoSegment
	{
		public EcsInfoSegment(string infoName, byte[] buffer)
			: this(infoName, ASCII_ENCODING.GetString(buffer, 0, buffer.Length))
		{
		}
		public EcsInfoSegment(string infoName, string text)
		{
			_name = infoName;

			int size = 9;
			_lines = new string[size];
			_index = indexLines(size);

			populateLines(Regex.Split(text, endLine));
		}

		public string Name
		{
			get { return _name; }
		}

		public byte[] this[Key k]
		{
			get
			{
				if (k.Item == 0)
				{
					return ToBytes();
				}
				int index = find(k);
				string line = (index < _lines.Length && _lines[index] != null) ? _lines[index] : string.Empty;
				int size = getAsciiSize(k);
				byte[] b = new byte[size];
				// The stored line is trimmed and written into a buffer exactly getAsciiSize bytes
				// wide, so every read of an item has the same length; an empty slot reads as an
				// empty string.
				ByteArrays.SetAsciiString(b, 0, size, line.Trim());
				return b;
			}
			set
			{
				if (k.Item == 0)
				{
					FromBytes(value);
					return;
				}
				int index = find(k);
				string line = (index < _lines.Length && _lines[index] != null) ? _lines[index] : string.Empty;
				int size = getAsciiSize(k);

				// Values longer than the field width throw; shorter values are stored as given, so
				// a stored line can be shorter than its width.
				if (value.Length > size)
				{
					throw new InvalidValueLengthException(size, value.Length, k.Class.ClassNo, k.Item, null);
				}

				line = ByteArrays.GetAsciiString(value, 0, value.Length);

				_lines[index] = line;
			}
		}
		public byte[] ToBytes()
		{
			// Every non-null slot is written followed by CRLF, so non-empty output ends with CRLF
			// and null slots leave no blank line.
			StringBuilder sb = new StringBuilder(_lines.Length * 45);
			foreach (string s in _lines)
			{
				if (s != null)
				{
					sb.Append(s).Append(endLine);
				}
			}
			return ASCII_ENCODING.GetBytes(sb.ToString());
		}
		private void FromBytes(byte[] buffer)
		{
			if (buffer != null)
			{
				string text = ASCII_ENCODING.GetString(buffer, 0, buffer.Length);
				// A one-element char array holds '\0', so this trims NUL padding from both ends.
				// One trailing CRLF is then removed so Split does not yield an extra empty line.
				char[] nulls = new char[1];
				text = text.Trim(nulls);
				if (text.EndsWith(endLine, StringComparison.Ordinal))
				{
					text = text.Substring(0, text.Length - endLine.Length);
				}
				// Clears all slots first, so lines missing from the new text do not keep their old
				// values.
				initLines();
				populateLines(Regex.Split(text, endLine));
			}
		}
		private void initLines()
		{
			for (int i = 0; i < _lines.Length; i++)
			{
				_lines[i] = null;
			}
		}
		private void populateLines(string[] lines)
		{
			for (int i = 0; i < lines.Length; i++)
			{
				if (i < _lines.Length)
				{
					_lines[i] = lines[i];
				}
			}
		}

		private static Hashtable indexLines(int capacity)
		{
			Hashtable h = new Hashtable(capacity);

			for (int ix = 0; ix < capacity; ix++)
			{
				// Slots 0-2 map to Key(1, 1..3), slots 3-7 to Key(1, 4, 1..5) and slot 8 to Key(1,
				// 5); for example ix 5 gives Key(1, 4, 3).
				Key k = (ix >= 3 && ix <= 7) ?
					new Key(1, 4, ix - 2) :
					(ix >= 8) ?
						new Key(1, ix - 3) :
						new Key(1, ix + 1);
				h.Add(k, ix);
			}

			return h;
		}
		/// <summary>
		/// Width depends only on Item: 15 for items 1, 2 and 5, and 10 for every other item.
		/// </summary>
		private static int getAsciiSize(Key key)
		{
			int item = key.Item;
			int size = 0;
			switch (item)
			{
				case 1:
				case 2:
				case 5:
					size = 15;
					break;
				case 3:
				case 4:
					size = 10;
					break;
				default:
					size = 10;
					break;
			}
			return size;
		}

		private int find(Key k)
		{
			// Rebuilds the key from class number, item and E1 only, so the caller's E2 to E4 take
			// no part in the lookup, which relies on Key's Equals and GetHashCode. A key not in
			// the table throws InvalidKeyException.
			Key original = new Key(k.Class.ClassNo, k.Item, k.E1);
			object val = _index[original];
			if (val == null)
			{
				throw new InvalidKeyException(k, "");
			}
			return (int)val;
		}

		private const string endLine = "\r\n";

		private readonly string _name;
		private string[] _lines;
		private readonly Hashtable _index;
		private static System.Text.Encoding ASCII_ENCODING = System.Text.Encoding.ASCII;
	}
}
