/*
 * Master screen with no setup of its own beyond its base class.
 */
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class NetworkingIPCampusMainScreen : AbstractMasterScreen
	{
		public NetworkingIPCampusMainScreen()
		{
		}
	}
}
