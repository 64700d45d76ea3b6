using System.Drawing;
using System.Reflection;

namespace FENROREX.GUI 
{
	///<summary>Represents various sources of bitmaps for forms</summary>
	public abstract class BitmapFactory 
	{
		///<summary>Returns the named bitmap, or null if not found</summary>
		public abstract Bitmap GetBitmap(string imageName);

		///<summary>Returns a BitmapFactory attached to the given directory</summary>
		public static BitmapFactory GetBitmapFactory(string directory) 
		{
			// The directory is prefixed to image names as given, so it must end with a path
			// separator.
			return new DirectoryBitmapFactory(directory);
		}

        /// <summary>
        /// Gets the bitmap factory for an application using an assembly-referenced resource component.
        /// </summary>
        /// <param name="asm">assembly that contains the resource component</param>
        /// <returns>a bitmap factory</returns>
		public static BitmapFactory GetBitmapFactory(Assembly asm)
			{
			// Resources are matched by name suffix, so callers may pass the file name without its
			// namespace prefix.
			return new ResourceBitmapFactory(asm);
			}
		}
	}
