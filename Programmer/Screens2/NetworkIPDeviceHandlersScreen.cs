/*
 * Builds a grid screen of IP device handlers. Three column bindings map class-36 items onto
 * properties of each row object. A read-only "#" row header shows each row's IPHandler value.
 * GetDataSource supplies the rows by building an IPDeviceHandlerList over the given database.
 */
using System.Collections;
using System.Windows.Forms;

using FENROREX.Licensing;
using FENROREX.Primitives;
using FENROREX.Configuring;
using FENROREX.Logging;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;


namespace Programmer.Screens2
{
	/// <summary>
	/// IP Device Handlers.
	/// </summary>
	public class NetworkIPDeviceHandlersScreen : AbstractGridScreen  {
		#region " Constructor "

		public NetworkIPDeviceHandlersScreen() {
			// Caption settings
			this.CaptionText = "IP Device Handlers";

			// Data Bindings
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(36, 1), "Steps").SetRepeated(ColumnRepetition.Unlimited).SetWidth(75).SetHeaderText("Route Step "));
			// Unlike Steps, these bindings set no repetition, width or header text, so they keep
			// the descriptor's defaults.
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(36, 2), "LoadBalancing"));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(36, 3), "Compression"));

			// Row header
			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			// MappingName ties this column to the IPHandler member of each row.
			rowHeaderStyle.MappingName = "IPHandler";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			base.RowHeaderStyle = rowHeaderStyle;
		}
		#endregion

		/// <summary>
		/// Each call builds a new list over the database passed in; its items are what the bindings
		/// read.
		/// </summary>
		protected override IList GetDataSource(Database database) {
			return new IPDeviceHandlerList(database);
		}

	}
}
