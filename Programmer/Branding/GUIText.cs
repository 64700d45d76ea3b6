/*
 * Localized UI string lookup: every overload reads the current culture's entry from one
 * ResourceManager whose base name comes from the active branding, and the formatting overloads
 * pass that entry through string.Format.
 */
using System.Data;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Resources;


namespace Programmer.Branding
{
	/// <summary>
	/// GUIText
	/// </summary>
	public class GUIText
	{
		static readonly ResourceManager rm;

		private GUIText() {}

		public static string GetString(string id)
		{
			return rm.GetString(id, CultureInfo.CurrentCulture);
		}

		public static string GetString(string id, object s1)
		{
			// A missing id makes GetString(id) return null, but makes the formatting overloads
			// throw, because string.Format rejects a null format string.
			return string.Format(rm.GetString(id, CultureInfo.CurrentCulture), s1);
		}

		public static string GetString(string id, params object[] substitutions)
		{
			return string.Format(rm.GetString(id, CultureInfo.CurrentCulture), substitutions);
		}

		static GUIText()
		{
			BrandingManager bm = BrandingManager.GetInstance();
			rm = new ResourceManager(bm.GUITextResource, System.Reflection.Assembly.GetExecutingAssembly());
		}
	}
}
