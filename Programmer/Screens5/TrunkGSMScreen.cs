/*
 * Adds a column for key (11, 88), bound to an Item88 property, to the trunk screen's binders.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TrunkGSMScreen : TrunkAbstractScreen
	{
		public TrunkGSMScreen() : base()
		{
			this.Binders.Add(new ColumnBindingDescriptor(new Key(11, 88), "Item88"));
		}
	}
}
