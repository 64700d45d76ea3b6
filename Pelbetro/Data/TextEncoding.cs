using System;
using System.Text;

namespace Pelbetro.Data
{
	/// <summary>
	/// EUC-JP、JISの定義を集めたクラス。
	/// </summary>
	public sealed class TextEncoding
	{
		/// <summary>
		/// Sets JIS once, before first use.
		/// </summary>
		static TextEncoding()
		{
			try
			{
				// Without code page 932 on the platform the fallback is ASCII, so non-ASCII text
				// will not round-trip.
				JIS							= Encoding.GetEncoding(932);
			}
			catch(System.NotSupportedException)
			{
				JIS							= Encoding.ASCII;
			}
			catch(System.ArgumentException)
			{
				JIS							= Encoding.ASCII;
			}
		}
		/// <summary>
		/// codepage932(SJIS)エンコード
		/// </summary>
		public static readonly Encoding JIS;
	}
}
