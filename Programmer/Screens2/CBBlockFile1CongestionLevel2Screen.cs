namespace Programmer.Screens2
{
	/// <summary>
	/// CBBlockFile1CongestionLevel2Screen provides controls for the configuration
	/// of the "Congestion Level 2" membership of the 
	/// CBBlockFile1 memory block.
	/// 
	/// <class number="CBBlockFile#1" name="CBBlockFile#1" />
	/// <subclass number="6" name="CongestionLevel2" /> 
	/// 
	/// </summary>
	public class CBBlockFile1CongestionLevel2Screen : Controls.AbstractFormScreen
	{
		/// <summary>
		/// Five keys differ only in the last element, 1 to 5, and share class 1, subclass 2; the
		/// fourth element is 2 for this screen.
		/// </summary>
		public CBBlockFile1CongestionLevel2Screen()
		: base(new Pelbetro.Data.Key[] {
			new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 2, 1),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 2, 2),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 2, 3),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 2, 4),
				new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(
				Pelbetro.Data.PelbetroBlock.File1,
				1,	// class number
				2	// subclass number
				), 6, 2, 5)
			})
		{
		}
	}
}
