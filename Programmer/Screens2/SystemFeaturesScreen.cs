/*
 * Form screen for system features. The base constructor receives a fixed list of item keys, and
 * the constructor adds two more late-bound keys only when a configuration flag is set.
 */
using FENROREX.Configuring;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class SystemFeaturesScreen : AbstractFormScreen
	{
		public SystemFeaturesScreen()
			: base(new Key(2, 1),
				   new Key(2, 2),
				   new Key(2, 3),
				   new Key(4, 22),
				   new Key(4, 23),
				   new Key(4, 27),
				   new Key(4, 28),
				   new Key(4, 30),
				   new Key(4, 70, 8),
				   new Key(4, 70, 9),
				   new Key(4, 70, 10),
				   new Key(4, 71, 2),
				   new Key(4, 70, 55),
				   new Key(4, 70, 15),
				   new Key(4, 70, 20),
				   new Key(4, 70, 38),
				   new Key(4, 70, 54),
				   new Key(4, 70, 56),
				   new Key(4, 71, 29),
				   new Key(4, 71, 30),
				   new Key(4, 71, 43),
				   new Key(4, 79, 1),
				   new Key(4, 79, 3),
				   new Key(4, 79, 4),
				   new Key(4, 79, 2)
				)
		{
			this.CaptionText = "System Features";
			// The flag is read from the ControlFlags collection. A null value, or any text other
			// than "true" (compared after ToLower, so "TRUE" also counts), leaves out keys (4, 70,
			// 11) and (4, 70, 39).
			var enableTalvoliaInternalToolsString = ConfigurationTools.GetCollectionValue("ControlFlags", "enable-talvolia-internal-tools");
			if (enableTalvoliaInternalToolsString != null && enableTalvoliaInternalToolsString.ToLower().Equals("true"))
			{
				AddLateBindItemKey(new Key(4, 70, 11));
				AddLateBindItemKey(new Key(4, 70, 39));
			}
		}
	}
}
