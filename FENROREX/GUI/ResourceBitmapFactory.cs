/*
 * Loads bitmaps from resources embedded in an assembly, returning null when no resource name
 * matches.
 */
using System;
using System.Reflection;
using System.Drawing;

namespace FENROREX.GUI 
{
	internal class ResourceBitmapFactory : BitmapFactory 
	{
		private Assembly _assembly;
		private string[] _assemblyResourceNames;

        public ResourceBitmapFactory(Assembly asm)
        {
            if (asm == null)
            {
                throw new ArgumentNullException("Null Assembly reference");
            }
            _assembly = asm;
            // Resource names are read once here and reused by every lookup.
            _assemblyResourceNames = asm.GetManifestResourceNames();
        }

		public override Bitmap GetBitmap(string imageName) 
		{
			string fileName = null;
			for (int i = 0; i < _assemblyResourceNames.Length; i++) 
			{
				// The first name ending with imageName wins, so "open.png" matches a resource such
				// as "App.Images.open.png".
				if (_assemblyResourceNames[i].EndsWith(imageName)) 
				{
					fileName = _assemblyResourceNames[i];
					break;
				}
			}
			Bitmap bitmap = null;
			if (fileName != null) 
			{
				// The .ico check uses the full resource name and ignores case.
				if (fileName.ToLower().EndsWith(".ico")) 
				{
					Icon icon = new Icon(_assembly.GetManifestResourceStream(fileName));
					bitmap = icon.ToBitmap();
				}
				else 
				{
					bitmap = new Bitmap(_assembly.GetManifestResourceStream(fileName));
				}
			}
			return bitmap;
		}
	}
}
