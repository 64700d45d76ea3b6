/*
 * Shows the six keys (4, 79, 1) to (4, 79, 6) as a form, in the order they are passed to the base
 * constructor.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens1
{
	public class JaltetraClass4Item79Screen : AbstractFormScreen {
		public JaltetraClass4Item79Screen() : base(new[] {
			new Key(4, 79, 1),
			new Key(4, 79, 2),
			new Key(4, 79, 3),
			new Key(4, 79, 4),
			new Key(4, 79, 5),
			new Key(4, 79, 6)
		}) {}
	}
}
