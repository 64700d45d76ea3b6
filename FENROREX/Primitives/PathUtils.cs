using FENROREX.Configuring;

namespace FENROREX.Primitives
{
	/// <summary>
	/// Path helpers
	/// </summary>
	public static class PathUtils
	{
		/// <summary>
		/// Appends a separator unless the path is empty or already ends with one
		/// </summary>
		public static string EndWithSeparator(string path)
		{
			return ConfigurationTools.EndWithSeparator(path);
		}
	}
}
