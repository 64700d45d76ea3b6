/*
 * Station grid that adds columns for class 10 items 35 to 39 after the base Item2 column, with
 * item 36 taking four of them. It also overrides GetElementKeys to list those five items.
 */
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
    public class Station5Screen : StationAbstractScreen
    {

        public Station5Screen()
            :base()
        {
            CaptionText = "Stations";

            Binders.Add(new ColumnBindingDescriptor(new Key(10, 35), "Item35").SetWidth(150));
			// Elements 1 and 2 of item 36 each get two columns: field 0 by default and field 1
			// through SetFieldNumber(1), each with a fixed header text.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 36, 0, 1), "Item36_1_1").SetHeaderText("ŽsŠO”\u00AD\u0090MƒŒƒxƒ‹(1)").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 36, 0, 1), "Item36_1_2").SetHeaderText("ŽsŠO”\u00AD\u0090MƒNƒ‰ƒX(1)").SetFieldNumber(1).SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 36, 0, 2), "Item36_2_1").SetHeaderText("ŽsŠO”\u00AD\u0090MƒŒƒxƒ‹(2)").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 36, 0, 2), "Item36_2_2").SetHeaderText("ŽsŠO”\u00AD\u0090MƒNƒ‰ƒX(2)").SetFieldNumber(1).SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 37), "Item37").SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 38), "Item38").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 39), "Item39").SetWidth(110));
        }

        /// <summary>
        /// Returns one item-level key for each of items 35 to 39, so item 36 appears once even
        /// though it fills four columns; the base item 2 is not listed.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            Key[] keys = new Key[5];
            keys[0] = new Key(10, 35);
            keys[1] = new Key(10, 36);
            keys[2] = new Key(10, 37);
            keys[3] = new Key(10, 38);
            keys[4] = new Key(10, 39);
            return keys;
        }
    }
}
