/*
 * Trunk grid that adds eight columns from class 11. Items 17 and 18 each get two columns for two
 * fields of the same key.
 */
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TrunkLineParamDialScreen : TrunkAbstractScreen
	{
		public TrunkLineParamDialScreen():base()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 4), "Item4"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 7), "Item7"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_1"));
			// The _2 column picks field 1 with SetFieldNumber, while the _1 column sets no field
			// number.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_2").SetFieldNumber(1));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 18), "Item18_1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 18), "Item18_2").SetFieldNumber(1));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 14), "Item14"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 16), "Item16"));
		}
	}
}
