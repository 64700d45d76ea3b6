/*
 * A master screen that adds no behaviour of its own, so everything it shows and does comes from
 * AbstractMasterScreen.
 */
using System.Windows.Forms;

using FENROREX.Logging;
using FENROREX.Licensing;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class NetworkingMainScreen : AbstractMasterScreen
	{
		public NetworkingMainScreen()
		{
		}
    }
}
