/*
 * A label styled as a title bar, with bold left-aligned text in the system's active caption
 * colours, added to the given container when constructed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Controls
{
	/// <summary>
	/// The title bar of a screen.
	/// </summary>
	public class CaptionBar : Label
	{
		public CaptionBar(IContainer container)
		{
			container.Add(this);
			BackColor = SystemColors.ActiveCaption;
			ForeColor = SystemColors.ActiveCaptionText;
			Font = new Font(Font, FontStyle.Bold);
			TextAlign = ContentAlignment.MiddleLeft;
		}
	}
}
