/*
 * Defines a form screen whose only code passes a fixed array of class 4, item 70 keys to the
 * AbstractFormScreen constructor.
 */
using System.Windows.Forms;

using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass4Item70Screen.
	/// </summary>
	public class JaltetraClass4Item70Screen : AbstractFormScreen
	{
		/// <summary>
		/// The keys go to the base in this order; element numbers 1, 8, 22, 23, 25, 26, 30, 31 and
		/// 33 are not among them.
		/// </summary>
		public JaltetraClass4Item70Screen() :
            base(new Key[] {
			new Key(4, 70, 2),
			new Key(4, 70, 3),
			new Key(4, 70, 4),
			new Key(4, 70, 5),
			new Key(4, 70, 6),
			new Key(4, 70, 7),
			new Key(4, 70, 9),
			new Key(4, 70, 10),
			new Key(4, 70, 11),
			new Key(4, 70, 12),
			new Key(4, 70, 13),
			new Key(4, 70, 14),
			new Key(4, 70, 15),
			new Key(4, 70, 16),
			new Key(4, 70, 17),
			new Key(4, 70, 18),
			new Key(4, 70, 19),
			new Key(4, 70, 20),
			new Key(4, 70, 21),
			new Key(4, 70, 24),
			new Key(4, 70, 27),
			new Key(4, 70, 28),
			new Key(4, 70, 29),
			new Key(4, 70, 32),
			new Key(4, 70, 34) })
		{
		}
	}
}
