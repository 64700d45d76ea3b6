using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for VeldenexTenantKeyPatternNoScreen.
	/// </summary>
	public class VeldenexTenantKeyPatternNoScreen : AbstractGridScreen
	{
		/// <summary>
		/// Binds group key pattern and tenant numbers from class 32 into a grid with one row per
		/// group, keyed by the group ID.
		/// </summary>
		public VeldenexTenantKeyPatternNoScreen()
		{
			// these screens have no id so use the caption text
			this.CaptionText = "Veldenex Group Key Pattern # and Tenant #";

			// bind columns to data
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(32, 8), "SubGroups").SetRepeated(ColumnRepetition.BY_DIMENSION_2).SetWidth(60).SetHeaderText("Sub Grp "));
			// Tenant number is a single column, while sub groups above repeat one column per
			// second-dimension element.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(32, 6), "TennantNo"));

			// create a style for the list box right-hand column
			System.Windows.Forms.DataGridTextBoxColumn style = new System.Windows.Forms.DataGridTextBoxColumn();
			style.HeaderText = "Grp #";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 40;

			// use the style for the grid row header
			this.RowHeaderStyle = style;
		}

		/// <summary>
		/// Rows come from the group list for the bound database, and the grid shows one row per
		/// group.
		/// </summary>
		override protected System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
		{
			return new VeldenexGroupList(database);
		}
	}
}
