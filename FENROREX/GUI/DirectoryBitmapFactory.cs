/*
 * Loads bitmaps from image files in one fixed directory, returning null when the file is missing
 * and converting .ico files through Icon.
 */
using System;
using System.IO;
using System.Drawing;

namespace FENROREX.GUI 
{
	internal class DirectoryBitmapFactory : BitmapFactory 
	{
		private string _imageDirectory;

		public DirectoryBitmapFactory(string dir) 
		{
			if (dir == null) throw new ArgumentNullException("Null image directory");
			_imageDirectory = dir;
		}

		public override Bitmap GetBitmap(string imageName) 
		{
			// Plain concatenation adds no separator, so the directory should end with one: "img\"
			// plus "a.png" gives "img\a.png".
			string fileName = _imageDirectory + imageName;
			Bitmap bitmap = null;
			if (File.Exists(fileName)) 
			{
				if (imageName.ToLower().EndsWith(".ico")) 
				{
					Icon icon = new Icon(fileName);
					bitmap = icon.ToBitmap();
				} 
				else 
				{
					bitmap = new Bitmap(fileName);
				}
			}
			return bitmap;
		}
	}
}
