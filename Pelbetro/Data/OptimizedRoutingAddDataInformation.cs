/*
 * Serializable holder for one routing pattern's settings for adding and deleting digits, where
 * each property reads and writes its own backing field without checks or conversion.
 */
using System;

namespace Pelbetro.Data
{
	/// <summary>
	/// AC削除・追加データの情報を表す。
	/// </summary>
	[Serializable]
	public class OptimizedRoutingAddDataInformation
	{
		/// <summary>パターン番号</summary>
		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>1+を電話番号先頭に追加する場合はtrue。してない場合は、false。</summary>
		public bool OnePlus
		{
			get { return _onePlus; }
			set { _onePlus = value; }
		}
		/// <summary>ルーティング先AC番号</summary>
		public string Prefix
		{
			get { return _prefix; }
			set { _prefix = value; }
		}
		/// <summary>SMDR先AC番号</summary>
		public string SMDR
		{
			get { return _smdr; }
			set { _smdr = value; }
		}
		/// <summary>ルーティングパターンで読み書きする文字列。</summary>
		public string AddData
		{
			get { return _addData; }
			set { _addData = value; }
		}
		/// <summary>AC番号の削除</summary>
		public bool DeleteAC
		{
			get { return _deleteAC; }
			set { _deleteAC = value; }
		}
		#region Private Fields
		/// <summary>
		/// The defaults leave both flags off, all strings empty and the index at 0, so a new
		/// instance is pattern 0 with nothing added, prefixed or deleted until the properties are
		/// set.
		/// </summary>
		private bool _onePlus						= false;
		private string _prefix						= string.Empty;
		private string _smdr								= string.Empty;
		private int _index							= 0;
		private string _addData						= string.Empty;
		private bool _deleteAC						= false;
		#endregion		
	}
}
