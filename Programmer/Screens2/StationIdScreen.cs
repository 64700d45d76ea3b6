/*
 * Sets up the Stations grid on top of StationAbstractScreen, with read-only definition and system
 * columns next to editable key assignment and fixed call forwarding columns, and returns its
 * element keys from GetElementKeys.
 */
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Grid of station definitions and key assignments.
	/// </summary>
	public class StationIdScreen : StationAbstractScreen
	{
		public StationIdScreen() : base()
		{
			CaptionText = "Stations";
			// Both DeviceDefinition columns use the header Definition but bind different keys, (1,
			// 3) and (1, 9).
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(1, 3),"DeviceDefinition").SetWidth(75).SetHeaderText("Definition").SetReadOnly());
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(1,  9),"DeviceDefinition").SetWidth(75).SetHeaderText("Definition").SetReadOnly());
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(1,  9),"Parameter1").SetWidth(75).SetHeaderText("Def 1").SetReadOnly());
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(1,  9),"Parameter3").SetWidth(50).SetHeaderText("Def 3").SetReadOnly());
			// Only these three columns stay editable, and their keys reappear in GetElementKeys.
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(10, 12),"KeyAssgn"));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(10, 78, 0, 1),"FixedCallForwardingDest"));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(10, 73, 0, 1),"FixedCallForwarding"));
			// Both system columns read field 0 of key (31, 11).
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(31,  11),"SystemNumber").SetFieldNumber(0).SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(31,  11),"SystemName").SetFieldNumber(0).SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());
		}

		public override Key[] GetElementKeys()
		{
			// No column here binds (10, 2) or (10, 4).
			Key[] keys = {
				new Key(10,  2),
				new Key(10,  4),
				new Key(10, 12), // Key Assignment
				new Key(10, 78, 0, 1), // Fixed call forwarding destination
				new Key(10, 73, 0, 1)  // Fixed call forwarding
			};
			return keys;
		}
	}
}
