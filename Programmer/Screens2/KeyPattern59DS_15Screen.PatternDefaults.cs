/*
 * Holds the pattern-defaults part of the partial KeyPattern59DS_15Screen class.
 */
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public partial class KeyPattern59DS_15Screen : KeyPatternTemplateScreen
	{
		private void createPatternDefaults()
		{}
	}
}
