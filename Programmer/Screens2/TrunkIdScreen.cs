/*
 * Trunk grid whose columns are all set up in the constructor. Two read-only device definition
 * columns come from class 1, and editable name, CO group, dial type and call coverage columns come
 * from class 11. Two read-only system number and name columns read field 0 of class 31 item 11.
 * GetElementKeys returns only class 11 keys.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for TrunkIdScreen.
	/// </summary>
	public class TrunkIdScreen : TrunkAbstractScreen
	{
		public TrunkIdScreen()
		{
			CaptionVisible = true;
			CaptionText =  
				"Trunk Configuration\t\t    (Outgoing CO Groups for each trunk can be assigned additionaly in 29.03)";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceDefinition").SetReadOnly());
			// Items 3 and 11 of class 1 both bind to the DeviceDefinition property.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 11), "DeviceDefinition").SetReadOnly());

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 3), "Name"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 38), "OutgoingCOGroup"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 39), "IncomingCOGroup"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 8), "DialType"));

			// Call coverage binds a full Key with second index 1 rather than an ItemNumber;
			// GetElementKeys lists this same key.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 1), "CallCoverageLine"));

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 11), "SystemNumber")
                            .SetFieldNumber(0).SetWidth(50)
                            .SetHeaderText("Sys. No.").SetReadOnly());

            // The system name column binds a Key on class 31 item 11, while the system number
            // column binds an ItemNumber for the same class and item; both read field 0.
            Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemName")
                            .SetFieldNumber(0).SetWidth(100)
                            .SetHeaderText("Sys. Name").SetReadOnly());
        }

		/// <summary>
		/// Lists class 11 item 2 plus the keys of every editable class 11 column above; the class 1
		/// and class 31 columns are left out.
		/// </summary>
		public override Key[] GetElementKeys()
		{
			return new Key[] {
								 new Key(11, 2), new Key(11, 3),  new Key(11, 38),  new Key(11, 39),  new Key(11, 8),  new Key(11, 70, 0, 1)  
							 };
		}

	}
}
