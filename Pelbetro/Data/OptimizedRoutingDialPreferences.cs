using System;

namespace Pelbetro.Data
{
	/// <summary>
	/// 168LTEが保有するXMLファイルを表す。
	/// </summary>
	[Serializable]
	public class OptimizedRoutingDialPreferences
	{
		/// <summary>
		/// 168LTEが保有するXMLファイルを表す。
		/// </summary>
		public OptimizedRoutingDialHistory OptimizedRoutingDialHistory = new OptimizedRoutingDialHistory();
	}
}
