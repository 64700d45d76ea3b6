/*
 * A master screen with no controls, keys or bindings of its own.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
	public class PagingHuntGroup : AbstractMasterScreen
	{
		public PagingHuntGroup()
		{
		}
	}
}
