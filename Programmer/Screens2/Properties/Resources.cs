namespace Programmer.Screens2.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The images the screens of this part share, read from Programmer.Screens2.Properties.Resources.resources.
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Programmer.Screens2.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static Bitmap TempoKT59DS44
		{
			get { return (Bitmap)ResourceManager.GetObject("TempoKT59DS44"); }
		}
	}
}
