/*
 * Shows a form screen over the eight records of class 2, item 98, keyed with E1 from 1 to 8; the
 * keys go to the AbstractFormScreen base, and the constructor body adds nothing.
 */
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens1
{
	public class JaltetraClass2Item98Screen : AbstractFormScreen
	{
        public JaltetraClass2Item98Screen() : base(
            new Key[]
                {
                    new Key(2, 98, 1),
                    new Key(2, 98, 2),
                    new Key(2, 98, 3),
                    new Key(2, 98, 4),
                    new Key(2, 98, 5),
                    new Key(2, 98, 6),
                    new Key(2, 98, 7),
                    new Key(2, 98, 8)
                }
            )
        {
           
        }
	}

}
