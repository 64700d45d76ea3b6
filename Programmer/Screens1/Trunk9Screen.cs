/*
 * Trunk screen for item 11.52, elements 1 to 4, with two columns per element. One column has no
 * SetFieldNumber call and the other uses SetFieldNumber(1). In the property names, the middle
 * number is the element and the last number counts fields from 1. So Item52_3_2 is element 3 with
 * SetFieldNumber(1).
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk9Screen.
	/// </summary>
	public class Trunk9Screen : TrunkAbstractScreen
	{
		public Trunk9Screen ()
		{
			CaptionText = "Trunks";

			// E1 stays 0 in every binding key; only E2 chooses the element.
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,1)
				, "Item52_1_1" ).SetWidth( 110 ) );
			Binders.Add ( new ColumnBindingDescriptor(  new Key(11,52,0,1)
				, "Item52_1_2" ).SetWidth( 110 ).SetFieldNumber(1));
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,2)
				, "Item52_2_1" ).SetWidth( 110 ) );
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,2)
				, "Item52_2_2" ).SetWidth( 110 ).SetFieldNumber(1));
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,3)
				, "Item52_3_1" ).SetWidth(110));
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,3)
				, "Item52_3_2" ).SetWidth(110).SetFieldNumber(1));
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,4)
				, "Item52_4_1" ).SetWidth(110));
			Binders.Add ( new ColumnBindingDescriptor( new Key(11,52,0,4)
				, "Item52_4_2" ).SetWidth(110).SetFieldNumber(1));
		}


	}
}
