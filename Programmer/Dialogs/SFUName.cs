/*
 * Immutable pairing of a display name with an integer code, both fixed at construction.
 */
namespace Programmer.Dialogs
{
	internal sealed class SFUName
	{
		private readonly string _name;
		private readonly int _code;

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public int Code
		{
			get
			{
				return _code;
			}
		}

		public SFUName(string name, int code)
		{
			_name = name;
			_code = code;
		}
	}
}
