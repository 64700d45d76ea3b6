/*
 * Defines three station-settings grid screens that differ in caption, in the columns they bind
 * and, for door phones, in where the rows come from. Each constructor calls the base constructor
 * first and then appends ColumnBindingDescriptor entries to Binders. Each entry ties a database
 * key or item number to a named model property, and the columns appear in the order of the Add
 * calls.
 */
using System.Collections;

using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	#region Station Network Screen
	/// <summary>
	/// Grid of station network settings with two bound columns; it keeps the base class's row
	/// source.
	/// </summary>
	public class StationNetworkScreen : StationAbstractScreen
	{
		#region Constructors and Destructors
		public StationNetworkScreen() : base()
		{
			this.CaptionText = "Station Network";

			// ColumnBindingDescriptor automatically converts regular key into model key
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 4), "ServiceClass"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 3), "IPDeviceHandler"));
		}
		#endregion		
	}
	#endregion

	#region DoorPhone Station Screen
	public class StationDoorPhoneScreen : StationAbstractScreen
	{
		#region Constructors and Destructors
		/// <summary>
		/// Binds a read-only device column with its own header text, then the relay and tone
		/// columns, all by item number rather than by full key.
		/// </summary>
		public StationDoorPhoneScreen() : base()
		{
			this.CaptionText = "DoorPhone Stations";

			// ColumnBindingDescriptor automatically converts regular key into model key
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceDefinition").SetReadOnly().SetHeaderText("1.3 Device"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 58), "DoorPhoneRelay"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 59), "DoorPhoneTone"));
		}

		/// <summary>
		/// Replaces the base row source so the grid lists only door-phone stations; a new
		/// SettingsFactory is built over the given database on each call.
		/// </summary>
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			SettingsFactory stationFactory = new SettingsFactory(database);

            return stationFactory.GetDoorPhoneStations();
		}
		#endregion		
	}
	#endregion

	#region Station Display Screen
	/// <summary>
	/// Grid of station display options with seven key-bound columns; it keeps the base class's row
	/// source.
	/// </summary>
	public class StationDisplayScreen : StationAbstractScreen
	{    	
		#region Constructors and Destructors
		public StationDisplayScreen() : base()
		{
			this.CaptionText = "Station Display";

			// ColumnBindingDescriptor automatically converts regular key into model key
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 1), "GreenLEDDisp"));
   			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 3), "ForcedAccountDisp"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 5), "ForcedAcntSMDRDisp"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 7), "StationDisplay"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 4), "VMLDialMask"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 5), "HntGrpLog"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 6), "ScrRevByRing"));
		}
		#endregion		
	}
	#endregion
}
