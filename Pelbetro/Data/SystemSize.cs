using System;

namespace Pelbetro.Data
{
/// <summary>
/// システムの物理サイズを表します。
/// </summary>
[Serializable]
public class SystemSize
	{
		/// <summary>ポート数</summary>
	public int TotalPortCount;
		/// <summary>内線数（全体の内線ポート数のこと）</summary>
	public int StationCount;
		/// <summary>外線数（全体の外線ポート数のこと）</summary>
	public int TrunkCount;
		/// <summary>サブシステム数</summary>
	public int SubSystemCount = 1;
	}
}
