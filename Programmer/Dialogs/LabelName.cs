/*
 * Holds a file path together with its bare name.
 */
using System;
using System.IO;

namespace Programmer.Dialogs
{
	internal sealed class LabelName
	{
		private readonly String _fullName;
		private readonly String _shortName;

		public String FullName
		{
			get
			{
				return _fullName;
			}
		}

		public String ShortName
		{
			get
			{
				return _shortName;
			}
		}

		public LabelName(String filename)
		{
			_fullName = filename;
			// For example, "C:\a\b.txt" gives the short name "b".
			_shortName = Path.GetFileNameWithoutExtension(filename);
		}
	}
}
