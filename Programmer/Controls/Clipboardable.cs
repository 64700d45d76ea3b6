/*
 * A contract for controls that copy their contents to the clipboard and paste from it.
 */
namespace Programmer.Controls
{
	public interface Clipboardable
	{
		void CopyToClipboard();

		void PasteFromClipboard();
	}
}
