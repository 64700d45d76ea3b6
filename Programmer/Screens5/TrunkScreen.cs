/*
 * Defines three trunk screens on the shared trunk base screen. Two of them add class 11 columns to
 * the base columns. The numbering screen only sets its caption and allows row paste on the last
 * binder it inherits.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class TrunkOthers1Screen : TrunkAbstractScreen {
		
		public TrunkOthers1Screen()
			: base() {
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 25), "Item25"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 30), "Item30"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 39), "Item39"));
			// Three columns from item 70 that differ only in their second index: 3, 4 and 5.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 3), "Item70_3"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 4), "Item70_4"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 5), "Item70_5"));
		}

	}

	public class TrunkNumberingScreen : TrunkAbstractScreen {
		public TrunkNumberingScreen() {
			CaptionText = "Trunk Access Number";
			// Depends on the base constructor having already added binders. Count - 1 picks the
			// last one, which then takes part in row paste.
			Binders[Binders.Count - 1].IgnoreOnRowPaste = false;
		}
	}

	public class TrunkLineAttrScreen : TrunkAbstractScreen {
		
		public TrunkLineAttrScreen() {
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 20), "Item20"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 34), "Item34"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 42), "Item42"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 1), "Item73_1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 85), "Item85"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 87), "Item87"));
		}

	}
}
