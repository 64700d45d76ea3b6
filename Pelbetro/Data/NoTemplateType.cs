/*
 * Immutable pair of a screen class's Type and a pattern number, both fixed at construction.
 */
using System;

namespace Pelbetro.Data
{
	/// <summary>
	/// ウィンドウタイプ、パターン番号を保持する。
	/// </summary>
	public class NoTemplateType
	{
		private readonly Type _screenType;
		private readonly int _pattern;
		/// <summary>
		/// Neither argument is checked; a null screenType is stored as given.
		/// </summary>
		public NoTemplateType(Type screenType, int pattern)
		{
			_screenType			= screenType;
			_pattern			= pattern;
		}

		/// <summary>
		/// 画面クラスの型情報。
		/// </summary>
		public Type ScreenType
		{
			get { return _screenType; }
		}

		/// <summary>
		/// パターン番号。
		/// </summary>
		public int Pattern
		{
			get { return _pattern; }
		}
	}
}
