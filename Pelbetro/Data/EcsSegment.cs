/*
 * Holds one CSV-format data file in memory as its text lines and reads or rewrites single fields
 * in place. The constructor decodes the bytes with TextEncoding.JIS, splits them on CRLF and
 * builds an index from each data line's first four numbers to that line's position. find resolves
 * a Key through that index, and the indexer, the three Get...Bytes methods and GetLicenses all
 * work on the seventh field of the line it finds. The indexer setter changes the stored lines, so
 * ToBytes shows the edit, while the Get...Bytes methods edit a copy and leave the stored lines
 * unchanged.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Resources;

namespace Pelbetro.Data
{
/// <summary>
/// CSVフォーマットの情報種別ファイルを保持する。
/// </summary>
public class EcsSegment
	{
		private static readonly Encoding JIS=TextEncoding.JIS;
		private readonly string _name;
		/// <summary>
		/// Every line of the file without its CRLF, header lines included; the indexer setter
		/// replaces entries in place, so this array holds the edited state.
		/// </summary>
		private readonly string[] _lines;
		/// <summary>
		/// Maps a Key built from a data line's first four fields to that line's index in _lines.
		/// </summary>
		private readonly Hashtable _index;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="csvName">情報ファイル名。</param>
		/// <param name="buffer">情報ファイルの中身。</param>
		public EcsSegment(string csvName, byte[] buffer)
		{
			_name								= csvName;
			string s							= JIS.GetString(buffer, 0, buffer.Length);
			// Splitting on CRLF drops the separators; ToBytes puts them back between lines, so an
			// unedited segment rejoins to the same text.
			_lines								= Regex.Split(s, "\r\n");
			_index								= indexLines(_lines);
		}

		/// <summary>
		/// ファイルの名前を取得する。
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// 指定されたセグメントの中身を取得/設定する。
		/// </summary>
		/// <param name="k">セグメントのキー。</param>
		/// <returns></returns>
		public byte[] this[Key k]
		{
			get
			{
				int lineIndex					= find(k);
				string line						= _lines[lineIndex];
				string[] fields					= line.Split(',');
				
				// The array is sized from the line's count and type fields, not from the stored
				// value; for example, count 2 with type '2' gives 2*4*2 = 16 bytes.
				int byteSize					= getAsciiSize(fields);
				byte[] buffer					= new byte[byteSize];
				FENROREX.Primitives.ByteArrays.SetAsciiString(buffer, 0, byteSize, getAsciiData(fields));
				return buffer;
			}
			set
			{
				int lineIndex					= find(k);
				string line						= _lines[lineIndex];
				string[] fields					= line.Split(',');
				
				int byteSize					= getAsciiSize(fields);
				// The new value is checked against that same computed size, so it may be shorter
				// but never longer.
				if (value.Length > byteSize) throw new InvalidValueLengthException(byteSize, value.Length, k.Class.ClassNo, k.Item, null);
				fields[6]						= FENROREX.Primitives.ByteArrays.GetAsciiString(value, 0, value.Length);
				// Rejoining replaces the stored line, so later reads and ToBytes see the new
				// value; the other fields keep what they had.
				_lines[lineIndex]				= string.Join(",", fields);
			}
		}

		/// <summary>
		/// メモリ上の情報をバイナリ形式に変換する。
		/// </summary>
		/// <returns></returns>
		public byte[] ToBytes()
		{
			StringBuilder sb					= new StringBuilder(_lines.Length * 256);
			foreach(string line in _lines)	{ sb.Append(line).Append("\r\n"); }
			// Drops the CRLF appended after the last line, so a file split into n lines gets n-1
			// separators back.
			sb									= sb.Remove(sb.Length - 2, 2);
			return JIS.GetBytes(sb.ToString());
		}

		public byte[] GetCB1DefaultwithLan2Bytes(params string[] parameters)
		{
			// Works on a copy, so the segment's own lines stay unchanged and the edits appear only
			// in the returned bytes.
			string[] tempLines					= new string[_lines.Length];
			Array.Copy(_lines, tempLines, _lines.Length);

			Key[] keys							=	new Key[] {
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 1),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 3),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 6)
													};
			
			foreach(Key key in keys)
			{
				int lineIndex					= find(key);
				string line						= tempLines[lineIndex];
				string[] fields					= line.Split(',');
				int byteSize					= getAsciiSize(fields);
				// Each parameter is paired with the key at the same position in keys, so at least
				// three parameters are needed; its character count is checked against the field's
				// computed byte size.
				if (parameters[Array.IndexOf(keys, key)].Length > byteSize) throw new InvalidValueLengthException(byteSize, parameters[Array.IndexOf(keys, key)].Length, key.Class.ClassNo, key.Item, null);
				fields[6]						= parameters[Array.IndexOf(keys, key)];
				tempLines[lineIndex]			= string.Join(",", fields);
			}

			StringBuilder sb = new StringBuilder(tempLines.Length * 256);
			
			foreach(string line in tempLines)	{ sb.Append(line).Append("\r\n"); }
			sb = sb.Remove(sb.Length - 2, 2);
			return JIS.GetBytes(sb.ToString());
		}

		public byte[] GetEUCB1DefaultwithLan2Bytes(params string[] parameters)
		{
			string[] tempLines = new string[_lines.Length];
			Array.Copy(_lines, tempLines, _lines.Length);

			// The same three keys as the CB1 variant, followed by two entries with E1 = 1, so five
			// parameters are consumed in this order.
			Key[] keys	=	new Key[] {
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 1),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 3),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 2, 6),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 1, 1),
													new Key(new ClassID(PelbetroBlock.CB, 1, 1), 3, 1, 3)
													};
			
			foreach(Key key in keys)
			{
				int lineIndex = find(key);
				string line = tempLines[lineIndex];
				string[] fields=line.Split(',');
				int byteSize=getAsciiSize(fields);
				if (parameters[Array.IndexOf(keys, key)].Length > byteSize) throw new InvalidValueLengthException(byteSize, parameters[Array.IndexOf(keys, key)].Length, key.Class.ClassNo, key.Item, null);
				fields[6]=parameters[Array.IndexOf(keys, key)];
				tempLines[lineIndex]=string.Join(",", fields);
			}

			StringBuilder sb = new StringBuilder(tempLines.Length * 256);
			
			foreach(string line in tempLines)	{ sb.Append(line).Append("\r\n"); }
			sb = sb.Remove(sb.Length - 2, 2);
			return JIS.GetBytes(sb.ToString());
		}

		public byte[] GetEUIP1DefaultwithLan2Bytes(params string[] parameters)
		{
			string[] tempLines= new string[_lines.Length];
			Array.Copy(_lines, tempLines, _lines.Length);

			Key[] keys=	new Key[] {
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 6),
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 16),
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 8),
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 18),
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2, 1, 7),
				new Key(new ClassID(PelbetroBlock.IP, 1, 2), 20, 1, 17)
			};
			
			foreach(Key key in keys)
			{
				int lineIndex = find(key);
				string line = tempLines[lineIndex];
				string[] fields=line.Split(',');
				int byteSize=getAsciiSize(fields);
				if (parameters[Array.IndexOf(keys, key)].Length > byteSize) throw new InvalidValueLengthException(byteSize, parameters[Array.IndexOf(keys, key)].Length, key.Class.ClassNo, key.Item, null);
				// The length check ran on the bare parameter, and the stored field gets an 0x
				// prefix, two characters more than what was checked.
				fields[6]="0x"+parameters[Array.IndexOf(keys, key)];
				tempLines[lineIndex]=string.Join(",", fields);
			}

			StringBuilder sb = new StringBuilder(tempLines.Length * 256);
			
			foreach(string line in tempLines)	{ sb.Append(line).Append("\r\n"); }
			sb = sb.Remove(sb.Length - 2, 2);
			return JIS.GetBytes(sb.ToString());
		}
		
		/// <summary>
		/// 使用可能オプションに関する情報を返す。取得対象の情報は100件まで。
		/// </summary>
		/// <returns>使用可能オプション名の配列</returns>
		public string[] GetLicenses()
		{
			ArrayList list						= new ArrayList();
			ClassID class090					= new ClassID(PelbetroBlock.CB, 2, 1);
			// Covers items 1..10 with E2 1..10: i = 0 gives (1, 1, 1), i = 9 gives (1, 1, 10), i =
			// 10 gives (2, 1, 1) and i = 99 gives (10, 1, 10).
			for (int i = 0; i < 100; i++)
			{
				Key key							= new Key(class090, i / 10 + 1, 1, i % 10 + 1);
				int idx							= find(key);
				string rawLine					= _lines[idx];
				string[] fields					= rawLine.Split(',');
				string license					= fields[6];
				// The first empty seventh field ends the list; a key with no matching line makes
				// find throw instead.
				if (license == string.Empty) break;
				list.Add(license);
			}
			return (string[])list.ToArray(typeof(string));

		}

		private static Hashtable indexLines(string[] lines)
		{
			Hashtable items						= new Hashtable(lines.Length);
			for (int i = 0; i < lines.Length; i++)
			{
				string currentLine				= lines[i];
				// Only lines that start with a digit are data lines; other lines stay in _lines
				// but get no index entry.
				if (0 < currentLine.Length && Char.IsDigit(currentLine[0]))
				{
					// Spaces are removed only to parse the key; the stored line keeps them.
					currentLine					= currentLine.Replace(" ", "");
					string[] fields				= currentLine.Split(',');
					Key key						= new Key(int.Parse(fields[0]), int.Parse(fields[1]), int.Parse(fields[2]), int.Parse(fields[3]));
					// Hashtable.Add throws on a key that is already present, so two lines with the
					// same four numbers make the constructor fail.
					items.Add(key, i);
				}
			}
			return items;
		}

		private static int getAsciiSize(string[] fields)
		{
			char charType						= fields[5].Trim()[0];
			// Field 4 is multiplied by 4, and the first character of field 5 picks the bytes per
			// unit: '1' gives 3, '2' gives 2, '3' gives 1, and any other type gives size 0. For
			// example, count 1 with type '1' gives 12.
			int charCount						= short.Parse(fields[4].Trim()) * 4;
			int byteSize						= 0;
			switch (charType)
			{
				case '1':
					byteSize					= (int)Math.Round(charCount * 3d);
					break;
				case '2':
					byteSize					= charCount * 2;
					break;
				case '3':
					byteSize					= charCount;
					break;
			}
			return byteSize;
		}

		private static string getAsciiData(string[] fields)
		{
			char charType						= fields[5].Trim()[0];
			string source 						= fields[6];
			// A lone backslash in the field stands for an empty value.
			if(source == @"\") source = string.Empty;
			switch(charType)
			{
				case '2':
					// For type '2' the data is hex text: an 0x prefix is stripped and an odd
					// length is padded with a leading zero, so 0xABC becomes 0ABC.
					if (fields[6].Length > 2 && fields[6].Substring(0, 2) == "0x") 
						source 					= fields[6].Substring(2, fields[6].Length - 2);
					if (source.Length % 2 == 1)
						source 					= "0" + source;
					break;
			}
			return source;
		}

		private int find(Key k)
		{
			// The index was built from class number, item and the two element numbers only, so the
			// block and file number of k play no part in the lookup.
			Key newKey							= new Key(k.Class.ClassNo, k.Item, k.E1, k.E2);
			object o							= _index[newKey];
			// The exception carries the caller's original key.
			if (o == null) throw new InvalidKeyException(k, "");
			return (int)o;
		}
    }
}
