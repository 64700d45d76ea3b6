using System.Windows.Forms;
using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// The system's DISA timers and short-cut operation over the trunks' DISA settings.
    /// </summary>
    public class SystemDISAScreen : AbstractMasterScreen
    {
        public SystemDISAScreen()
        {
			DISAFormScreen system = new DISAFormScreen();
			TrunkDISAScreen trunks = new TrunkDISAScreen();
			system.Dock = DockStyle.Top;
			system.Size = new System.Drawing.Size(696, 90);
			trunks.CaptionVisible = true;
			trunks.Dock = DockStyle.Fill;
			// Trunks are added first, and then both are set to index 0 in turn, so trunks end in
			// front. The Top form is docked first, and the Fill grid takes what is left below it.
			Controls.Add(trunks);
			Controls.Add(system);
			Controls.SetChildIndex(system, 0);
			Controls.SetChildIndex(trunks, 0);
        }

		private sealed class DISAFormScreen : AbstractFormScreen
		{
			/// <summary>
			/// Items 4.39 to 4.42 are shown whole. Only element 18 of item 4.70 is shown.
			/// </summary>
			public DISAFormScreen() : base(new Key(4, 39), new Key(4, 40), new Key(4, 41), new Key(4, 42), new Key(4, 70, 18))
			{
			}
		}

		private sealed class TrunkDISAScreen : TrunkAbstractScreen
		{
			public TrunkDISAScreen()
			{
				// Item 11.25 is also a column of TrunkLineAttrScreen, so both screens edit the
				// same trunk setting.
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 25), "DISALine"));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 47), "DISAVirtualStation").SetExtensionMode());
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 48), "DISAMessageNo"));
			}
		}
    }
}
