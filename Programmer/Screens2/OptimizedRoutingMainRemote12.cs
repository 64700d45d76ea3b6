using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// A derivative of the main route screen with some items hidden and specialized caption.
	/// </summary>
	public class OptimizedRoutingMainRemote12 : OptimizedRoutingMainBaseScreen
	{
        /// <summary>
        /// Passes 12 to the base route screen as its fixed index.
        /// </summary>
        public OptimizedRoutingMainRemote12()
            : base(12)
		{
		}
	}
}
