/*
 * Form screen for item 4.70. It passes 17 element keys to AbstractFormScreen: 37 to 39, then 42 to
 * 55. Elements 40 and 41 are not included.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass4Item70_2Screen.
	/// </summary>
	public class JaltetraClass4Item70_2Screen : AbstractFormScreen
	{
		public JaltetraClass4Item70_2Screen () : base 
			( 
				new Key(4,70,37),
				new Key(4,70,38),
				new Key(4,70,39),
				new Key(4,70,42),
				new Key(4,70,43),
				new Key(4,70,44),
				new Key(4,70,45),
				new Key(4,70,46),
				new Key(4,70,47),
				new Key(4,70,48),
				new Key(4,70,49),
				new Key(4,70,50),
				new Key(4,70,51),
				new Key(4,70,52),
				new Key(4,70,53),
				new Key(4,70,54),
				new Key(4,70,55)

						)
		{
		}
	}
}
