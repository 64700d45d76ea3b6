using System.Collections;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// The 18KT phone on an attendant pattern (class 15): the keys of KeyPattern18KTScreen, with
	/// the fixed key 36 numbered 136 as the class 15 patterns number it (see KeyPattern12KT_15Screen).
	/// </summary>
	public class KeyPattern18KT_15Screen : KeyPattern18KTScreen
	{
		public KeyPattern18KT_15Screen()
		{
			foreach (Control c in Controls)
			{
				if ("36".Equals(c.Tag))
					c.Tag = "136";
			}
		}

		public override Hashtable GetDefaultKeyPattern(string defaultName)
		{
			Hashtable keys = base.GetDefaultKeyPattern(defaultName);
			if (keys == null || !keys.ContainsKey(36))
				return keys;
			keys = (Hashtable)keys.Clone();
			keys[136] = keys[36];
			keys.Remove(36);
			return keys;
		}
	}
}
