using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Presents the System Reserve in File 1 of CB block.
	/// </summary>
	public class CBBlockFile1SystemReserveScreen : AbstractFormScreen
	{
		/// <summary>
		/// Class of the System Reserve item.
		/// </summary>
		private static readonly ClassID FILE_1 = new ClassID(PelbetroBlock.CB, 1, 3);

		/// <summary>
		/// Creates a screen for CB block File 1 System Reserve.
		/// </summary>
		public CBBlockFile1SystemReserveScreen()
			: base(new Key(FILE_1, 1, 1, 6))
		{
		}
	}
}
