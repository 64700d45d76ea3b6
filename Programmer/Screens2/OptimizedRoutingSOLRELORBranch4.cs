using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Screens2
{
    /// <summary>
    /// A derivative of the main route screen with some items hidden and specialized caption.
    /// </summary>
    public class OptimizedRoutingSOLRELORBranch4 : OptimizedRoutingMainBaseScreen
    {
        /// <summary>
        /// Passes 20 to the base route screen, not 4 as the class name might suggest.
        /// </summary>
        public OptimizedRoutingSOLRELORBranch4()
            : base(20)
        {
        }
    }
}
