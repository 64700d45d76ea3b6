/*
 * Adds one column to the trunk grid, bound to class 11 item 11 as property Item11, with default
 * header and width.
 */
namespace Programmer.Screens5
{
	using System.Runtime.InteropServices;		// StructLayout, FieldOffset

	using System.Windows.Forms;



	using Programmer.Controls;
	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Pelbetro.DB;		// Database


	/// <summary>
	///	Summary of TrunkLineParameterScreen.
	/// </summary>
	public class TrunkLineParameterScreen : TrunkAbstractScreen
	{
		public TrunkLineParameterScreen()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 11), "Item11"));
		}
	}
}
