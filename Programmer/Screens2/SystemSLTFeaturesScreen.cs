/*
 * Form screen built from three system keys: (4, 25, 11), (4, 29) and (4, 20, 58).
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{

	public class SystemSLTFeaturesScreen : AbstractFormScreen
	{
		public SystemSLTFeaturesScreen() : base(new Key[]{
			new Key(4, 25, 11), 
			new Key(4, 29),
            new Key(4, 20, 58)})
		{}
	}
}
