namespace Pelbetro.Data
{
	/// <summary>
	/// A buffer capable of providing data to be stored in an Pelbetro data container.
	/// </summary>
	public interface Buffered
	{
		/// <summary>
		/// The buffered data.
		/// </summary>
		byte[] Binary { get; }

		/// <summary>
		/// The key descriptor under which this data is stored in its data container.
		/// </summary>
		Key Key { get; }
	}
}
