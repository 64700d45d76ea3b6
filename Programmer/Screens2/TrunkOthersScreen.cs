/*
 * Adds eight class 11 columns to the inherited trunk screen, binding each column name to a key.
 * Some of those keys carry a fixed last part.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class TrunkOthersScreen : TrunkAbstractScreen
	{
		#region Construction
		public TrunkOthersScreen() : base()
		{
			CaptionText = "Trunk Other Features";
			
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 20),        "EMOnHookDetect" ).SetWidth(113  ) );
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 37),        "ForcedRelCondition" ) );		
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 72, 0, 3),  "E911Trunk" ) );			
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 73, 0, 1),  "ShortFlashTime" ) );
			// Uses the same key as ShortFlashTime but reads field 1 of that element, so the two
			// columns edit different fields of one element.
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 73, 0, 1),  "ShortFlashGuardTime" ).SetFieldNumber(1).SetHeaderText("Short Flash Guard Time").SetWidth( 125 ) );
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 74, 0, 3),  "MOHInput" ) );
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 70, 0, 9),  "ENUMFormat" ).SetWidth( 200 ) );
			Binders.Add( new ColumnBindingDescriptor( new Key(11, 72, 0, 4),  "CIDXferMethod" ) );
		}
		#endregion
	}
}
