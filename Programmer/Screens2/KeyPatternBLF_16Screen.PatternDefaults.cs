/*
 * Sets up this screen's pattern defaults by handing the whole job to createBLF.
 */
using System.Windows.Forms;
using Pelbetro.Metadata;
using FENROREX.Primitives;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
	{

		private void createPatternDefaults()
		{
			createBLF();
		}

	}

}
