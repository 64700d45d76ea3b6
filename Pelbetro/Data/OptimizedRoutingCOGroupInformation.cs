/*
 * Serializable name-and-number pair for one CO group list entry; both are strings that start empty
 * and are stored without checks.
 */
using System;
using System.Resources;

namespace Pelbetro.Data
{
	/// <summary>
	/// CO番号の名称リストの情報を保持するクラス。
	/// </summary>
	[Serializable]
	public class OptimizedRoutingCOGroupInformation
	{
		/// <summary>
		/// CO名称リスト名称を取得・設定。
		/// </summary>
		public string COGroupName
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// CO名称リスト番号を取得・設定。
		/// </summary>
		public string COGroupNumber
		{
			get { return _number; }
			set { _number = value; }
		}

		/// <summary>
		/// OptimizedRoutingCOGrpNameHistory matches entries by the number and treats an empty name
		/// as removal.
		/// </summary>
		private string		_name		= string.Empty;
		private string		_number		= string.Empty;
	}
}
