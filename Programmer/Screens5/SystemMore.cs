/*
 * Adds nothing to AbstractMasterScreen; its constructor only calls the base constructor.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class SystemMore : Programmer.Controls.AbstractMasterScreen
	{
		public SystemMore() : base()
		{
		}
	}
}
