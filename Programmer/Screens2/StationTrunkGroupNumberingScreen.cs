using System.Windows.Forms;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// Station, trunk and CO line group access numbers side by side.
    /// </summary>
    public class StationTrunkGroupNumberingScreen : AbstractMasterScreen
    {
        public StationTrunkGroupNumberingScreen()
        {
			AbstractGridScreen[] grids = { new StationNumberingScreen(), new TrunkNumberingScreen(), new Programmer.Screens5.StationTrunkGroupNumberingScreen.COLineGroupScreen() };
			CaptionVisible = false;
			foreach (AbstractGridScreen grid in grids)
			{
				grid.CaptionVisible = true;
				grid.Dock = DockStyle.Left;
				grid.Width = 160;
				Controls.Add(grid);
				Controls.SetChildIndex(grid, 0);
			}
        }
    }
}
