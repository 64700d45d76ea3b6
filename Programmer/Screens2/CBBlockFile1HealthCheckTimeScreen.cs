namespace Programmer.Screens2
{
	/// <summary>
	/// CBBlockFile1HealthCheckTimeScreen provides controls for the configuration
	/// of the "Health Check Time" membership of the 
	/// CBBlockFile1 memory block.
	/// 
	/// <class number="CBBlockFile#1" name="CBBlockFile#1" />
	/// <subclass number="6" name="HealthCheckTime" /> 
	/// 
	/// </summary>
	public class CBBlockFile1HealthCheckTimeScreen : Controls.AbstractFormScreen
	{
		/// <summary>
		/// Five keys differ only in the last element, 1 to 5, and share class 1, subclass 2; the
		/// fourth element is 4 for this screen.
		/// </summary>
		public CBBlockFile1HealthCheckTimeScreen()
		: base(new Pelbetro.Data.Key[] {
			new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 4, 1),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 4, 2),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 4, 3),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 4, 4),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 4, 5)
			})
		{
		}
	}
}
