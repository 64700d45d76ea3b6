using System.Reflection;
using System.Windows.Forms;

namespace FENROREX.GUI
{
	/// <summary>
	/// Under Mono an up-down box (NumericUpDown) sets ChangingText before it writes its own text,
	/// and clears it on the text change that follows. Where its text stays as it was no change
	/// follows, and the next one, made by the user's next keystroke, was taken as the box's own:
	/// Value never read it. Added to the program's message filters at its start, this clears the
	/// flag before each message to a part of a box, when it can only be such a leftover.
	/// </summary>
	public class UpDownEditFilter : IMessageFilter
	{
		private static readonly PropertyInfo changingText = typeof(UpDownBase).GetProperty("ChangingText", BindingFlags.NonPublic | BindingFlags.Instance);

		public bool PreFilterMessage(ref Message m)
		{
			Control control = Control.FromHandle(m.HWnd);
			if (control != null && control.Parent is UpDownBase)
				changingText.SetValue(control.Parent, false, null);
			return false;
		}
	}
}
