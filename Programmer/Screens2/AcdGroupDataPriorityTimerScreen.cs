/*
 * Grid of ACD group priority settings. It inherits the group rows and the "Group" header from
 * AcdGroupDataAbstractScreen, then adds one column for item 19-03 and eight 50-wide columns under
 * key 19-06.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class AcdGroupDataPriorityTimerScreen : AcdGroupDataAbstractScreen
	{
		public AcdGroupDataPriorityTimerScreen()
		{
			CaptionText = "ACD Group Priority Timer";

            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(19, 3), "ForwardingPriority"));
            // The eight timer columns differ only in the last key part and the property suffix:
            // Key(19, 6, 0, n) pairs with PriorityChangeTimersn, so the two must be changed
            // together.
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 1), "PriorityChangeTimers1").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 2), "PriorityChangeTimers2").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 3), "PriorityChangeTimers3").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 4), "PriorityChangeTimers4").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 5), "PriorityChangeTimers5").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 6), "PriorityChangeTimers6").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 7), "PriorityChangeTimers7").SetWidth(50));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(19, 6, 0, 8), "PriorityChangeTimers8").SetWidth(50));
		}
	}
}
