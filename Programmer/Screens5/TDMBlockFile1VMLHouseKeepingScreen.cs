/*
 * A form screen with editors for three keys of one TDM class, which differ only in their last
 * argument; the class adds nothing beyond its constructor.
 */
using Pelbetro.Data;

namespace Programmer.Screens5
{
    public class TDMBlockFile1VMLHouseKeepingScreen : Programmer.Controls.AbstractFormScreen
    {
        public TDMBlockFile1VMLHouseKeepingScreen()
            : base(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 2, 1),
                new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 2, 2),
                new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 1, 2, 3))
        {
        }
    }
}
