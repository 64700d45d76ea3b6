/*
 * Form bound to elements 48 and 52 of item 70 in class 4.
 */
using Pelbetro.Metadata;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5
{
	public class SystemTieLinesScreen : AbstractFormScreen
	{

		public SystemTieLinesScreen():base (new Key[]{new Key(4, 70, 48),new Key(4, 70, 52)})
		{
		}
	}
}
