using Pelbetro.DB;
using System.Windows.Forms;
using System.Collections;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// The trunk grid without the access number column (TrunkAbstractScreen adds it): the row
	/// header and the trunks only.
	/// </summary>
	public class TrunkAbstractNoAccessNoScreen : AbstractGridScreen
	{
		public TrunkAbstractNoAccessNoScreen()
		{
			CaptionText = "Trunks";
			DataGridColumnStyle rhs = new DataGridTextBoxColumn();
			rhs.HeaderText = "Log #";
			rhs.MappingName = "ID";
			rhs.ReadOnly = true;
			rhs.Width = 34;
			// The row header shows each trunk's ID, read only, so a row can be identified while
			// its editable fields change.
			this.RowHeaderStyle = rhs;
		}
		protected override IList GetDataSource(Database database)
		{
			return new SettingsFactory(database).GetTrunks();
		}
	}
}
