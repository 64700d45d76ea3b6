/*
 * Adds four class 19 columns to the inherited ACD group screen: items 8 and 9 are bound as whole
 * items, and item 5 is bound twice through full keys.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class AcdGroupExpansionDayNiteScreen : AcdGroupDataAbstractScreen
	{
		#region Construction
		public AcdGroupExpansionDayNiteScreen()
		{
			CaptionText = "CD Group Expansion/Day-Night Time";

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(19, 8), "ExpansionTimer" ) );
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(19, 9), "ExpansionDestination" ) );
			// These two item 5 keys differ only in their last part, 1 versus 2.
			Binders.Add( new ColumnBindingDescriptor( new Key(19, 5, 0, 1),	 "AutoDaytoNightTime" ) );
			Binders.Add( new ColumnBindingDescriptor( new Key(19, 5, 0, 2),	 "AutoNighttoDayTime" ) );
		}
		#endregion
	}
}
