namespace Pelbetro.Metadata
{
	/// <summary>
	/// A grid row: its ID is the element number the row stands for.
	/// </summary>
	public interface IObjectID
	{
		int ID { get; }
	}
}
