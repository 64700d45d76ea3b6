using System.Windows.Forms;
using System.Drawing;

namespace FENROREX.GUI
{
	/// <summary>
	/// Holds a window's position and size so they can be restored. Negative coordinates or a
	/// non-positive size count as invalid and are ignored both when reading and when applying.
	/// </summary>
	public class WindowLocation
	{
		///<summary>(X,Y) coordinate of upper left corner of application window</summary>
		public int X, Y;

		///<summary>Width and height of application window in pixels</summary>
		public int Width, Height;

		///<summary>Get the (X,Y) coordinates and width and height of the window</summary>
		public void GetLocation(Form f)
		{
			// See if the window location and size are valid
			if ((f.Location.X >= 0) && (f.Location.Y >= 0) &&
				(f.Width > 0) && (f.Height > 0))
			{
				// A window placed past the left or top edge reports negative coordinates, so
				// nothing is recorded and the previous values stay.
				X = f.Location.X;
				Y = f.Location.Y;
				Width = f.Width;
				Height = f.Height;
			}
		}
		
		///<summary>Set the (X,Y) coordinates and width and height of the window</summary>
		public void SetLocation(Form f)
		{
			SetLocation(f, true);
		}
		///<summary>Set the (X,Y) coordinates and width and height of the window.
		/// Optionally ignore the width and height</summary>
		public void SetLocation(Form f, bool setsize)
		{
			// A fresh instance has Width 0, so it fails this test and the form stays where it is.
			if ((X >= 0) && (Y >= 0) && (Width > 0) && (Height > 0))
			{
				f.Location = new Point(X, Y);
				if (setsize)
				{
					f.Width = Width;
					f.Height = Height;
				}
			}
		}
	}
}
