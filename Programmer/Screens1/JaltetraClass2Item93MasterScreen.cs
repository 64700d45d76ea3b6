/*
 * Turns the label's digits into links, one per entry in the metadata's first dimension, and
 * clicking one sets the embedded screen's table index under a wait cursor.
 */
namespace Programmer.Screens1
{
	using System.Windows.Forms;
	using Pelbetro.DB;
	using Programmer.Controls;

	public partial class JaltetraClass2Item93MasterScreen : AbstractMasterScreen
	{
		public JaltetraClass2Item93MasterScreen()
		{
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database)
		{
			foreach (LinkLabel linkLabel in new LinkLabel[] {linkLabel1})
			{
				linkLabel.Links.Clear();
				for (int i = 0, n = database.Metadata.Classes[2].Items[93].Dimensions[0]; i < n; i++)
				{
					// Each link spans two characters starting at i*5, matching the five-character
					// spacing of "1    2    3    4": for example, i=2 starts at offset 10 on "3"
					// and carries 2 as its data.
					linkLabel.Links.Add(i * 5, 2, i);
				}
			}
		}

		private void linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				jaltetraClass2Item93Screen.TableIndex = (int)e.Link.LinkData;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
