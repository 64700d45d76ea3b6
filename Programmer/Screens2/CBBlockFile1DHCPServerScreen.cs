/*
 * Form screen whose only content is the single key passed to the base: item 2, parts 3 and 2, in
 * block class CB (1, 1).
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

using Programmer.Models;

namespace Programmer.Screens2
{
    public class CBBlockFile1DHCPServerScreen: AbstractFormScreen
    {
        public CBBlockFile1DHCPServerScreen()
            : base( new Key[] { new Key( new ClassID( PelbetroBlock.CB, 1, 1 ), 2, 3, 2 ) } )
        {
        }
    }
}
