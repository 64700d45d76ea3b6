/*
 * Station grid limited to SLT or VML stations. Rows come from SettingsFactory.GetSLTorVMLStations
 * instead of the inherited source. Four read-only definition columns from group 1 come first, then
 * editable columns from group 10. GetElementKeys covers every editable column, plus 10-02 and
 * 10-04, which have no column here.
 */
using System.Collections;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class StationSLTScreen : StationAbstractScreen
	{
		public StationSLTScreen()
		{
            this.CaptionText = "SLT / VML Stations";

			// The first two columns share the property DeviceDefinition and the header
			// "Definition" but bind keys 1-03 and 1-09, so the grid shows two columns with the
			// same title.
			this.Binders.Add(new ColumnBindingDescriptor(new Key(1, 3), "DeviceDefinition").SetWidth(75).SetHeaderText("Definition").SetReadOnly());
            this.Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "DeviceDefinition").SetWidth(75).SetHeaderText("Definition").SetReadOnly());
			this.Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "Parameter1").SetWidth(75).SetHeaderText("Def 1").SetReadOnly());
            this.Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "Parameter3").SetWidth(50).SetHeaderText("Def 3").SetReadOnly());

			this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 13), "PreRinging"));
			this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 17), "UnscreenedXfer"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 27), "AutoSigAlt"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 28), "DialOnConv"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 46), "SLTHSFlash"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 61), "CallerIDInfoMode"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 8), "SLTDisconnectSignal"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 2), "SLTBusyCampOn"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 3), "SLTHookMode"));
		}

		protected override IList GetDataSource(Database database)
		{
			return new SettingsFactory(database).GetSLTorVMLStations();
		}

		public override Key[] GetElementKeys()
		{
			// This list must be kept in step with the group 10 binders above whenever a column is
			// added or removed. The group 1 keys are not listed.
			return new Key[]
			{
				new Key(10, 2),  // 10-02; SLT/MW
				new Key(10, 4),  // 10-04; MW
				new Key(10, 13), // 10-13; Permission of pre-ringing
				new Key(10, 17), // 10-17; Basic Talk
				new Key(10, 27), // 10-27; Auto Signal Alternative
				new Key(10, 28), // 10-28; Dial on Conversation
				new Key(10, 46), // 10-46; HS Flash
				new Key(10, 61), // 10-61; Caller ID Info Mode
				new Key(10, 70, 0, 8), // 10-70-08; SLT Disconnect Signal
				new Key(10, 71, 0, 2), // 10-71-02; Busy Camp-on
				new Key(10, 71, 0, 3)  // 10-71-03; SLT Hook Mode
			};
		}
	}
}
