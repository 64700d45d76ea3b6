using System;

namespace Pelbetro.Data
{
	/// <summary>
	/// 選択番号を扱う際のターゲットを保持するクラス。
	/// </summary>
	[Serializable]
	public class OptimizedRoutingDialInformation	: ICloneable
	{
		/// <summary>
		/// パターン番号を取得・設定。
		/// </summary>
		public string  PatternNo
		{
			get { return _patternNo; }
			set { _patternNo = value; }
		}

		/// <summary>
		/// 1+を取得・設定。
		/// </summary>
		public string  OnePlus
		{
			get { return _onePlus; }
			set { _onePlus = value; }
		}

		/// <summary>
		/// AC番号を取得・設定。ルーティング先の先頭につける番号。
		/// </summary>
		public string  Prefix
		{
			get { return _prefix; }
			set { _prefix = value; }
		}

		/// <summary>
		/// SMDR先のAC番号を取得・設定。
		/// </summary>
		public string  SMDR
		{
			get { return _smdr; }
			set { _smdr = value; }
		}

		/// <summary>
		/// AC番号の削除を取得・設定。
		/// </summary>
		public string  DelAC
		{
			get { return _dltAC; }
			set { _dltAC = value; }
		}

		/// <summary>
		/// AC/疑似AC/固有番号の削除を取得・設定。
		/// </summary>
		public string  DelETC
		{
			get { return _dltETC; }
			set { _dltETC = value; }
		}

		/// <summary>
		/// ダイヤル変更（LCR）のON/OFFを取得・設定。
		/// </summary>
		public bool  ChangeDial
		{
			get { return _changeDial; }
			set { _changeDial = value; }
		}

		/// <summary>
		/// 桁数を取得・設定。
		/// </summary>
		public Digit  Digit
		{
			get { return _digit; }
			set { _digit = value; }
		}

		/// <summary>
		/// 追加設定を取得・設定。
		/// </summary>
		public string  AddData
		{
			get { return _addData; }
			set { _addData = value; }
		}

		/// <summary>
		/// 機能を取得・設定。
		/// </summary>
		public ChangeMode  ChangeMode
		{
			get { return _changeMode; }
			set { _changeMode = value; }
		}

		/// <summary>
		/// COグループ名・コード内容を取得・設定。
		/// </summary>
		public string  COGroupName
		{
			get { return _cOGroupName; }
			set { _cOGroupName = value; }
		}
		#region private
		/// <summary>
		/// Every string defaults to empty, not null, which is what the non-empty checks in
		/// OptimizedRoutingDialHistory.Add rely on.
		/// </summary>
		private string _patternNo		= string.Empty;
		private string _onePlus			= string.Empty;
		private string _prefix			= string.Empty;
		private string _smdr			= string.Empty;
		private string _dltAC			= string.Empty;
		private string _dltETC			= string.Empty;
		private bool _changeDial		= false;
		/// <summary>
		/// Digit and ChangeMode start at Invalid (-1), outside their Min to Max range.
		/// </summary>
		private Digit _digit			= Digit.Invalid;
		private string _addData			= string.Empty;
		private ChangeMode _changeMode	= ChangeMode.Invalid;
		private string _cOGroupName		= string.Empty;
		#endregion

		#region ICloneable メンバ
		/// <summary>
		/// 現在のオブジェクトのシャローコピーである新しいオブジェクトを作成、返す。
		/// </summary>
		/// <returns>現在のオブジェクトのシャローコピー。</returns>
		public object Clone()
		{
			// Every field is a string, bool or enum, so changing a property on the copy never
			// changes the original.
			return this.MemberwiseClone();
		}

		#endregion

	}
	/// <summary>
	/// 桁数を表す値。
	/// </summary>
	public enum Digit
	{
		/// <summary>
		/// 無効値。
		/// </summary>
		Invalid = -1,
		/// <summary>
		/// 4桁固定。
		/// </summary>
		Digit4,
		/// <summary>
		/// 5桁固定。
		/// </summary>
		Digit5,
		/// <summary>
		/// 6桁固定。
		/// </summary>
		Digit6,
		/// <summary>
		/// 7桁固定。
		/// </summary>
		Digit7,
		/// <summary>
		/// 8桁固定。
		/// </summary>
		Digit8,
		/// <summary>
		/// 9桁固定。
		/// </summary>
		Digit9,
		/// <summary>
		/// 10桁固定。
		/// </summary>
		Digit10,
		/// <summary>
		/// 11桁固定。
		/// </summary>
		Digit11,
		/// <summary>
		/// 12桁固定。
		/// </summary>
		Digit12,
		/// <summary>
		/// 13桁固定。
		/// </summary>
		Digit13,
		/// <summary>
		/// 14桁固定。
		/// </summary>
		Digit14,
		/// <summary>
		/// 15桁固定。
		/// </summary>
		Digit15,
		/// <summary>
		/// 最小設定値。
		/// </summary>
		Min = Digit4,
		/// <summary>
		/// 最大設定値。
		/// </summary>
		Max = Digit15,
	}

	/// <summary>
	/// 機能を表す値。
	/// </summary>
	public enum ChangeMode
	{
		/// <summary>
		/// 無効値。
		/// </summary>
		Invalid = -1,
		/// <summary>
		/// パターン番号。
		/// </summary>
		PatternNo,
		/// <summary>
		/// LAC番号。
		/// </summary>
		LAC,
		/// <summary>
		/// CND。
		/// </summary>
		CND,
		/// <summary>
		/// ACNT。
		/// </summary>
		ACNT,
		/// <summary>
		/// CO番号グループ選択。
		/// </summary>
		OptCO,
		/// <summary>
		/// ダイヤル変更（LCR）。
		/// </summary>
		LCR,
		/// <summary>
		/// 最小設定値。
		/// </summary>
		Min = PatternNo,
		/// <summary>
		/// 最大設定値。
		/// </summary>
		Max = LCR,
	}
}
