using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// Grid of station restrictions: outgoing call level and toll restriction class, day and
    /// night, system speed toll restriction, alternating group and hold recall.
    /// </summary>
    public class StationRestrictionScreen : StationAbstractScreen
    {
        public StationRestrictionScreen()
        {
            this.CaptionText = "Station Restrictions";

			// Item (10, 23) holds the day (1) and the night (2) record; field 0 of each is the
			// outgoing call level, field 1 the toll restriction class.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 23, 0, 1), "OutDialDay").SetHeaderText("Day: Out. Call Level").SetWidth(125));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 23, 0, 1), "TollDay").SetFieldNumber(1).SetHeaderText("Day: Toll Rest. Class").SetWidth(125));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 23, 0, 2), "OutDialNight").SetHeaderText("Night: Out. Call Level").SetWidth(125));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 23, 0, 2), "TollNight").SetFieldNumber(1).SetHeaderText("Night: Toll Rest. Class").SetWidth(125));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 25), "SysSpdTollRest"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 52), "TollRestClsAltGrp"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 37), "HoldRecall"));
        }
    }
}
