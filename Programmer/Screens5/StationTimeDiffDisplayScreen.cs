/*
 * Station screen that adds two columns, both bound to Key(10,97), to the base binders.
 */
using System.Windows.Forms;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens5
{
	/// <summary>
	/// Summary description for StationTimeDiffDisplayScreen.
	/// </summary>
	public class StationTimeDiffDisplayScreen : StationAbstractScreen
	{
		public StationTimeDiffDisplayScreen()
		{
			this.Binders.Add( new ColumnBindingDescriptor( new Key(10,97), "Item97_1" ) );
			// Same key as the line above, but SetFieldNumber(1) selects field 1; the first binding
			// sets no field number.
			this.Binders.Add( new ColumnBindingDescriptor( new Key(10,97), "Item97_2" ).SetFieldNumber(1) );
		}
	}
}
