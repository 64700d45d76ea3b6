/*
 * Adds eleven station option columns from group 10 to the inherited station grid. Some bind whole
 * items such as 10-14, others four-part keys such as Key(10, 70, 0, 4). The base class supplies
 * the rows and the row header.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class StationSettingsScreen : StationAbstractScreen
	{
		public StationSettingsScreen()
		{
			CaptionText = "Station Settings";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 14), "DialConfTone"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 15), "HandsetVolControl"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 48), "CallingMode"));
			// Several columns draw from items 10-70 and 10-72 and are told apart only by the
			// fourth key part: 2, 4 and 6 for 10-70, and 3, 7 and 8 for 10-72.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 4), "GroupMonitor"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 6), "SpeakerPriority"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 47), "HowlerAlert"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 3), "TextMsgToneDND"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 2), "CallProgTone"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 7), "AME"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 8), "SOLRELORMohOption"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 2), "ForcedCNISDiscTimer"));
		}
	}
}
