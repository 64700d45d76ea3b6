/*
 * Trunk grid that adds three columns bound to items 36, 37 and 38 of class 11, each named after
 * its item.
 */
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using System.Windows.Forms;

namespace Programmer.Screens5
{
	public class TrunkAutoAnswerScreen : TrunkAbstractScreen
	{
		public TrunkAutoAnswerScreen():base()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 36), "Item36"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 37), "Item37"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 38), "Item38"));
		}
	}
}
