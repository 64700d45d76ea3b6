namespace Programmer.Screens2
{
	/// <summary>
	/// CBBlockFile1CongestionLevel1Screen provides controls for the configuration
	/// of the "Congestion Level 1" membership of the 
	/// CBBlockFile1 memory block.
	/// 
	/// <class number="CBBlockFile#1" name="CBBlockFile#1" />
	/// <subclass number="6" name="CongestionLevel1" /> 
	/// 
	/// </summary>
	public class CBBlockFile1CongestionLevel1Screen : Controls.AbstractFormScreen
	{
		/// <summary>
		/// Five keys differ only in the last element, 1 to 5, and share class 1, subclass 2; the
		/// fourth element is 1 for this screen.
		/// </summary>
		public CBBlockFile1CongestionLevel1Screen()
		: base(new Pelbetro.Data.Key[] {
			new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 1, 1),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 1, 2),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 1, 3),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 1, 4),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 1, 5)
			})
		{
		}
	}
}
