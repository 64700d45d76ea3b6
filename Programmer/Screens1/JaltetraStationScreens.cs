/*
 * Defines the station grid. A base screen takes its rows from SettingsFactory.GetJaltetraStations
 * and shows a class 10 item 2 column; a subclass appends four more columns. The base constructor
 * runs first, so the subclass columns come after Item2 and share the same rows and row header.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Programmer.Models;
using Programmer.Controls;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1{
	public class StationAbstractScreen : AbstractGridScreen{

		public StationAbstractScreen(){
			CaptionText = "Stations";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 2), "Item2").SetAutoIncrementOnPaste().SetWidth(70));
			
			DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
			rowHeader.HeaderText = "Log #";
			// The row header binds to StationID on the objects that GetJaltetraStations returns, so
			// those objects must expose that property.
			rowHeader.MappingName = "StationID";
			rowHeader.ReadOnly = true;
			rowHeader.Width = 34;
			this.RowHeaderStyle = rowHeader;

		}


		protected override IList GetDataSource(Database database){
			SettingsFactory factory = new SettingsFactory(database);
			return factory.GetJaltetraStations();
		}

	}
	
	public class Station13Screen : StationAbstractScreen{
		
		public Station13Screen()
			:base(){
			CaptionText = "Stations";
			// Each binder shows one element, 1 to 4, of item 73 as its own column.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 1), "Item73_1").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 2), "Item73_2").SetWidth(220));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 3), "Item73_3").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 4), "Item73_4").SetWidth(160));
		}

	}
}
