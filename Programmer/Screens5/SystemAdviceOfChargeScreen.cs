/*
 * Defines a form screen whose constructor passes the base class an array holding a single Key, the
 * only key this screen supplies.
 */
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    /// <summary>
    /// 'Form-2' Screen description for Modus5/300/400 SystemAdviceOfCharge.
    /// </summary>
    public class SystemAdviceOfChargeScreen : AbstractFormScreen
    {
        public SystemAdviceOfChargeScreen() : base(
            new Key[] 
            {
                new Key(4, 66)
            }
        )
        {
        }
    }
}
