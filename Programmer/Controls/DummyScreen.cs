/*
 * An AbstractMasterScreen with no added members or behaviour.
 */
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Data;

namespace Programmer.Controls
{
	public class DummyScreen : AbstractMasterScreen
	{
		public DummyScreen()
		{
		}
	}
}
