/*
 * Grid screen that pairs an allow list column and a deny list column from class 6 items 5 and 6.
 * Its rows come from a TollRestrictionTableList built over the current database, and a read-only
 * "#" row header shows each row's ID.
 */
using Pelbetro.DB ;
using Pelbetro.Metadata ;
using Pelbetro.Data ;
using System.Collections;
using FENROREX.Logging;
using FENROREX.Configuring;
using Programmer.Controls ;
using Programmer.Models;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	public class TollRestrictionListScreen : AbstractGridScreen
	{
		public TollRestrictionListScreen()
		{
			CaptionText = "Toll Restriction List" ;

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 6, 5 ), "AllowList" ) );
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 6, 6 ), "DenyList" ) );


			DataGridTextBoxColumn cs = new DataGridTextBoxColumn() ;
			cs.HeaderText = "#" ;
			// The header reads the ID property, so every element supplied by
			// TollRestrictionTableList must expose ID.
			cs.MappingName = "ID" ;
			cs.ReadOnly = true ;
			cs.Width = 35 ;
			this.RowHeaderStyle = cs ;
		}

		protected override IList GetDataSource( Database database )
		{
			return new TollRestrictionTableList( database ) ;
		}
	}
}
