/*
 * Serializable pair of an index and a LAC number, both strings that start empty and are stored
 * without checks or conversion.
 */
using System;

namespace Pelbetro.Data
{
	/// <summary>
	/// LAC番号を扱う際のターゲットを保持するクラス。
	/// </summary>
	[Serializable]
	public class OptimizedRoutingLACInformation
	{
		/// <summary>
		/// インデックス番号を取得・設定。
		/// </summary>
		public string Index
		{
			get { return _index; }
			set { _index = value; }
		}

		/// <summary>
		/// LAC番号を取得・設定。
		/// </summary>
		public string AreaCode
		{
			get { return _ac; }
			set { _ac = value; }
		}

		private string		_index	= string.Empty;
		private string		_ac		= string.Empty;
	}
}
