/*
 * Supplies the night variant of the incoming DID grid, taking rows from the night pool of DID
 * tables and reusing the base screen's cell keys with their third part replaced.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for COIncomingDIDNightScreen.
	/// </summary>
	public class COIncomingDIDNightScreen:COIncomingDIDAbstractScreen
	{
		#region Override(COIncomingDIDAbstractScreen)
		protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
		{
			return new Programmer.Models.JaltetraCOIncomingDIDNightPool(database).DIDTables;
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key=base.KeyForCell(row, col, style);
			// Class, Item and E1 come from the base key; only the third part is forced to 2, so
			// every cell of this screen addresses that value instead of whatever the base
			// produced.
			return new Key(key.Class, key.Item, 2, key.E1);
		}
		#endregion Override(COIncomingDIDAbstractScreen)
	}
}
