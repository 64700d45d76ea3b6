using System;
using System.Collections;
using System.Text;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;

namespace Programmer.Utilities
{
	/// <summary>
	/// Builds the lines of the reports that go to Word (mail merge), Excel and Crystal Reports:
	/// tab-separated fields, lines joined by CR LF, the first line naming the fields. An empty
	/// string means there is nothing to report.
	/// </summary>
	public class Reports
	{
		private const int StationClass = 10;
		private const int TrunkClass = 11;
		private const int KeyTemplateClass = 14;
		private const int MaxColumns = 26;
		private readonly Database _database;

		public Reports(Database database)
		{
			_database = database;
		}

		/// <summary>
		/// mergeFields: fields named after the item numbers (Item2, Item7_1: usable as Word merge
		/// fields and the same in every version), as the Word and Crystal reports take them;
		/// otherwise after the item names, for Excel.
		/// </summary>
		public string GetHardwareData(bool mergeFields)
		{
			return table(1, _database.TdmPortCount, mergeFields);
		}

		public string GetStationData(bool mergeFields)
		{
			return table(StationClass, _database.StationCount, mergeFields);
		}

		public string GetTrunkData(bool mergeFields)
		{
			return table(TrunkClass, _database.TrunkCount, mergeFields);
		}

		public string GetClass5Data() { return listing(5, 1, int.MaxValue); }
		public string GetClass6_1() { return listing(6, 1, 2); }
		public string GetClass6_2() { return listing(6, 3, 6); }
		public string GetClass6_3() { return listing(6, 7, int.MaxValue); }
		public string GetClass7Data() { return listing(7, 1, int.MaxValue); }
		public string GetClass8_1() { return listing(8, 1, 3); }
		public string GetClass8_2() { return listing(8, 4, 4); }
		public string GetClass8_3() { return listing(8, 5, int.MaxValue); }
		public string GetClass9Data_V720AFT() { return listing(9, 1, 3); }
		public string GetClass9AddData() { return listing(9, 4, int.MaxValue); }
		public string GetClass11IncomingCallDay() { return listing(11, "Day", true); }
		public string GetClass11IncomingCallNight() { return listing(11, "Night", true); }
		public string GetClass18CallSeqData() { return listing(18, 1, int.MaxValue); }
		public string GetClass19Data() { return listing(19, 1, int.MaxValue); }
		public string GetClass20Data() { return listing(20, 1, int.MaxValue); }
		public string GetClass24Data() { return listing(24, 1, 3); }
		public string GetClass24AddData() { return listing(24, 4, int.MaxValue); }
		public string GetClass25Data() { return listing(25, 1, 3); }
		public string GetClass25AddData() { return listing(25, 4, int.MaxValue); }
		public string GetClass31() { return listing(31, 1, int.MaxValue); }
		public string GetClass32_1() { return listing(32, 1, 1); }
		public string GetClass32_2() { return listing(32, 2, 2); }
		public string GetClass32_3() { return listing(32, 3, int.MaxValue); }
		public string GetClass34() { return listing(34, 1, int.MaxValue); }
		public string GetClass35() { return listing(35, 1, int.MaxValue); }
		public string GetIPNET() { return listing(36, "OPX", false); }
		public string GetIPOPX() { return listing(36, "OPX", true); }

		/// <summary>
		/// One line per key of each chosen key pattern: its function and the extensions of the
		/// stations that use the pattern. templateDB names the Word template to merge into.
		/// </summary>
		public void GetKeyTemplate(int[] patterns, string template, ref string reportLines, ref string templateDB)
		{
			ClassMetadata cm = _database.Metadata.Classes[KeyTemplateClass];
			if (cm == null || cm.Items[1] == null)
				return;
			SettingsFactory factory = new SettingsFactory(_database);
			int keys = cm.Items[1].Dimensions[1];
			StringBuilder lines = new StringBuilder("Pattern\tKey\tFunction\tExtensions");
			foreach (int pattern in patterns)
			{
				string extensions = string.Join(", ", factory.FindStationExtensionsByKeyPattern(pattern));
				for (int key = 1; key <= keys; key++)
				{
					lines.AppendFormat("\r\n{0}\t{1}\t{2}\t{3}", pattern, key,
						string.Join(" ", _database[new Key(KeyTemplateClass, 1, pattern, key)].Value).Trim(), extensions);
				}
			}
			reportLines = lines.ToString();
			templateDB = template;
		}

		/// <summary>
		/// Lists the elements of the items numbered from first to last of a class that hold a
		/// value: key, item name, fields.
		/// </summary>
		private string listing(int classNo, int first, int last)
		{
			ClassMetadata cm = _database.Metadata.Classes[classNo];
			if (cm == null)
				return string.Empty;
			ArrayList items = new ArrayList();
			foreach (ItemMetadata im in cm.Items)
			{
				if (im != null && im.ID >= first && im.ID <= last)
					items.Add(im);
			}
			return listing(items);
		}

		/// <summary>The same for the items whose name holds (or, with has false, lacks) a word.</summary>
		private string listing(int classNo, string word, bool has)
		{
			ClassMetadata cm = _database.Metadata.Classes[classNo];
			if (cm == null)
				return string.Empty;
			ArrayList items = new ArrayList();
			foreach (ItemMetadata im in cm.Items)
			{
				if (im != null && (im.Name.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0) == has)
					items.Add(im);
			}
			return listing(items);
		}

		private string listing(ArrayList items)
		{
			StringBuilder lines = new StringBuilder();
			foreach (ItemMetadata im in items)
			{
				foreach (Key k in _database.GenerateElementKeys(im))
				{
					string[] fields = _database[k].Value;
					string value = string.Join(", ", fields);
					if (string.Concat(fields).Trim().Length > 0)
						lines.AppendFormat("\r\n{0}\t{1}\t{2}", k, im.Name, value);
				}
			}
			return lines.Length == 0 ? string.Empty : "Key\tName\tValue" + lines.ToString();
		}

		/// <summary>
		/// One line per station (trunk, port) 1 to count of a class held per station: the
		/// elements of the class, in item order, become the columns, named after their item and
		/// further element numbers.
		/// </summary>
		private string table(int classNo, int count, bool mergeFields)
		{
			ClassMetadata cm = _database.Metadata.Classes[classNo];
			if (cm == null || count <= 0)
				return string.Empty;
			ArrayList columns = new ArrayList();
			Hashtable[] rows = new Hashtable[count + 1];
			foreach (ItemMetadata im in cm.Items)
			{
				if (im == null)
					continue;
				foreach (Key k in _database.GenerateElementKeys(im))
				{
					if (k.E1 < 1 || k.E1 > count)
						continue;
					string column = (mergeFields ? "Item" + im.ID : im.Name)
						+ (k.E2 > 0 ? (mergeFields ? "_" : " ") + k.E2 : string.Empty)
						+ (k.E3 > 0 ? (mergeFields ? "_" : " ") + k.E3 : string.Empty);
					if (!columns.Contains(column))
					{
						// The sheet takes at most 26 columns (A to Z), the number first.
						if (columns.Count == MaxColumns - 1)
							continue;
						columns.Add(column);
					}
					if (rows[k.E1] == null)
						rows[k.E1] = new Hashtable();
					rows[k.E1][column] = string.Join(" ", _database[k].Value).Trim();
				}
			}
			StringBuilder lines = new StringBuilder("No");
			foreach (string column in columns)
			{
				lines.Append('\t').Append(column);
			}
			for (int e1 = 1; e1 <= count; e1++)
			{
				lines.Append("\r\n").Append(e1);
				foreach (string column in columns)
				{
					lines.Append('\t').Append(rows[e1] == null ? null : rows[e1][column]);
				}
			}
			return lines.ToString();
		}
	}
}
