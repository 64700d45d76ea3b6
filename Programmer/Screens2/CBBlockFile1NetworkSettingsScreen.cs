using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Screen for entry of Network Settings Screen in CB block file 1.
	/// </summary>
	public class CBBlockFile1NetworkSettingsScreen : AbstractFormScreen
	{
		/// <summary>
		/// Class of CB block File 1.
		/// </summary>
		private static readonly ClassID FILE_1 = new ClassID(PelbetroBlock.CB, 1, 2);

		/// <summary>
		/// Creates a screen for CB block File 1 Network Settings.
		/// </summary>
		public CBBlockFile1NetworkSettingsScreen()
		: base(
			new Key(FILE_1, 4, 7, 1), 
			new Key(FILE_1, 4, 7, 2), 
			new Key(FILE_1, 4, 7, 5), 
			new Key(FILE_1, 4, 7, 6), 
			new Key(FILE_1, 4, 7, 7), 
			new Key(FILE_1, 4, 7, 8))
		{
		}
	}
}
