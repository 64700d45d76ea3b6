/*
 * Declares a form screen whose base constructor receives three keys. All three share one ClassID
 * built from block value 1, and they differ only in their last part, which runs 1 to 3.
 */
using Pelbetro.Data;

namespace Programmer.Screens5 {

    /// <summary>
    /// Card Block File 1 P.P.P. Configuration Screen (16-00-08)
    /// </summary>
    public class CBBlockFile1PPPConfigScreen : Programmer.Controls.AbstractFormScreen {

        public CBBlockFile1PPPConfigScreen()
            : base(
            new Key(new ClassID((PelbetroBlock) 1, 1, 1), 3, 3, 1),
            new Key(new ClassID((PelbetroBlock) 1, 1, 1), 3, 3, 2),
            new Key(new ClassID((PelbetroBlock) 1, 1, 1), 3, 3, 3)){
        }
    }

}
