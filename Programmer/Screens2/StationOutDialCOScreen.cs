/*
 * Adds outgoing-dialing columns to the inherited station grid. Most are single items of group 10,
 * followed by two read-only system columns.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class StationOutDialCOScreen : StationAbstractScreen
	{
		public StationOutDialCOScreen()
		{
			CaptionText = "Station OutDial(CO)";

			// This column uses the four-part Key(10, 73, 0, 4), where the other group 10 columns
			// take an ItemNumber.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 4), "E911AreaRtTG"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 79), "StationCNISNo"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 33), "ForcedOptimizedRouting"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 34), "RouteAdvanceStep"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 9), "PrimeLineAccess"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 26), "DPDTMFSigAlt"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 27), "AutoSigAlt"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 28), "DialOnConv"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 30), "AutoOutgoingCO"));
			// SystemNumber and SystemName bind the same key 31-11 with field number 0 and differ
			// only in the row property they show. Both are read-only and use shortened headers.
			Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemNumber").SetFieldNumber(0).SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
			Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemName").SetFieldNumber(0).SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());
		}
	}
}
