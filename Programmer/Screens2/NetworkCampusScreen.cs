/*
 * Defines a form screen that adds no members of its own; its content comes from the five class-31
 * keys handed to the AbstractFormScreen base.
 */
using System.Windows.Forms;

using FENROREX.Licensing;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;


namespace Programmer.Screens2 {
	/// <summary>
	/// Network Campus.
	/// </summary>
	public class NetworkCampusScreen : AbstractFormScreen {

		#region " Constructor "

		/// <summary>
		/// Key order follows the array below.
		/// </summary>
		public NetworkCampusScreen() : base(new Key[] { new Key(31, 1),
														new Key(31, 3),
														new Key(31, 5),
														new Key(31, 6),
														new Key(31, 8) }) {
		}
		#endregion

	}
}
