/*
 * A text search contract that can restart from the top.
 */
namespace Programmer.Controls
{
	public interface Searchable
	{
		bool FindData(string text, bool startFromTop);
	}
}
