/*
 * Defines the ACD group queue level and emergency call record screen on the ACD group screen base.
 * It adds three queue-level columns, whose keys in class 19 item 10 differ only in their last part
 * (1, 2, 3), and one emergency call record column from class 19 item 14.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class AcdGroupQueLevelEmergCallRecScreen : AcdGroupDataAbstractScreen
	{
		public AcdGroupQueLevelEmergCallRecScreen() 
		{
			CaptionText = "ACD Group Queue Level / Emergency Call Record";

			Binders.Add( new ColumnBindingDescriptor( new Key( 19, 10, 0, 1 ), "QueLevel1" ).SetWidth( 135 ) );
			Binders.Add( new ColumnBindingDescriptor( new Key( 19, 10, 0, 2 ), "QueLevel2" ).SetWidth( 135 ) );
			Binders.Add( new ColumnBindingDescriptor( new Key( 19, 10, 0, 3 ), "QueLevel3" ).SetWidth( 135 ) );
            Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 19, 14 ), "EmergCallRecord" ) );
		}
	}
}
