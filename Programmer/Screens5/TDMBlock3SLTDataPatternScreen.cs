/*
 * Defines a form screen whose base receives two keys in TDM class (3, 3) that differ only in their
 * second index, 1 then 2.
 */
using System.Windows.Forms;
using FENROREX.Configuring;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
    public class TDMBlock3SLTDataPatternScreen : AbstractFormScreen
    {
        public TDMBlock3SLTDataPatternScreen()
            : base(new Key(new ClassID(PelbetroBlock.TDM, 3, 3), 1, 1, 1),
                   new Key(new ClassID(PelbetroBlock.TDM, 3, 3), 1, 2, 1)) {}
    }
}
