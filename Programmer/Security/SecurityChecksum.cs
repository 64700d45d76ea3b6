/*
 * CategoryChecksum summarises a list of strings by count, total length and summed hash codes, so
 * two lists can be compared cheaply. SecManKeyNfo writes and verifies characters at fixed
 * positions of a key string.
 */
using System;
using System.Collections;

namespace Programmer.Security
{
	internal class CategoryChecksum
	{
		private int count;
		private long length;
		private long hashsum;

		/// <summary>
		/// Every element must be a non-null string; otherwise s is null and s.Length throws.
		/// </summary>
		public CategoryChecksum(ArrayList list)
		{
			count = list.Count;
			for(int i=0; i<count; i++)
			{
				string s = list[i] as string;
				length += s.Length;
				hashsum += s.GetHashCode();
			}
		}

		public int Count
		{
			get
			{
				return count;
			}
		}

		public long Length
		{
			get
			{
				return length;
			}
		}

		public long Hash
		{
			get
			{
				return hashsum;
			}
		}

		public bool Equals(CategoryChecksum ccs)
		{
			// Matching totals do not prove the lists are equal: the same strings in any order give
			// the same three values. ccs must not be null.
			if(Count == ccs.Count && Length == ccs.Length && Hash == ccs.Hash)
				return true;

			return false;
		}
	}

	internal class SecManKeyNfo
	{
		static int[] markers = {13, 27, 42, 67, 97, 111, 123, 145, 172, 186, 195, 202, 212};
		static string[] msets = {"2w#EhN§",
									"aw3$Rd®",
									"Zs8&yHÙ",
									"Iop)0L©",
									"(*yhB5£",
									"bGhFwAÔ",
									"tgbj78¶",
									"JsW!zaÎ",
									"Bnm4%6Ð",
									"lIOQ01Þ",
									"}ert^fÏ",
									"cvb5+[Ç",
									"|~vKf:¥"};
		/// <summary>
		/// Replaces the character at each of the 13 positions with one of the first six characters
		/// of the matching set. The key must therefore be longer than the largest position, 212.
		/// </summary>
		public static string SetMarkers(string key)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(key);
			Random r = new Random((int)(System.DateTime.Now.Ticks));
			int i;
			for(i=0; i<13; i++)
				sb[markers[i]] = msets[i][r.Next(6)];

			return sb.ToString();
		}

		/// <summary>
		/// Returns true only when every position holds one of the seven characters of its set.
		/// </summary>
		public static bool CheckMarkers(string key)
		{
			bool b = false;
			bool[] ba = new bool[markers.Length];

			for(int i=0; i<markers.Length; i++)
			{
				for(int j=0; j<msets[i].Length; j++)
				{
					if(key[markers[i]] == msets[i][j])
					{
						ba[i] = true;
						break;
					}
					else
						ba[i] = false;
				}
			}
			for(int i=0; i<markers.Length; i++)
			{
				if(ba[i])
					b = true;
				else
				{
					b = false;
					break;
				}
			}	
			return b;
		}
	}

} //namespace
