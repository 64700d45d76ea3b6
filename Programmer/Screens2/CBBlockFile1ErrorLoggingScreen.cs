using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Presents the Error Logging tab of File 1 of CB block.
	/// </summary>
	public class CBBlockFile1ErrorLoggingScreen : AbstractFormScreen
	{
		/// <summary>
		/// Class of CB block File 1.
		/// </summary>
		private static readonly ClassID FILE_1 = new ClassID(PelbetroBlock.CB, 1, 2);

		/// <summary>
		/// Creates a screen for CB block File 1 Error Logging.
		/// </summary>
		public CBBlockFile1ErrorLoggingScreen()
			: base(
				new Key(FILE_1, 3, 1, 1), 
				new Key(FILE_1, 3, 1, 2), 
				new Key(FILE_1, 3, 1, 3), 
				new Key(FILE_1, 3, 1, 4), 
				new Key(FILE_1, 3, 1, 5))

		{
		}
	}
}
