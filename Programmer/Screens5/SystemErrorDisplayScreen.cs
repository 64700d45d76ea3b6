/*
 * Form screen built from explicit editors rather than bare keys. It has one default editor for key
 * (4, 71, 7), then two editors each for keys (4, 75, 1) through (4, 75, 5). Those pairs pass 1 and
 * then 2 as the extra constructor argument.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class SystemErrorDisplayScreen : AbstractFormScreen
	{
		public SystemErrorDisplayScreen()
			: base(new AbstractFormScreen.IEditor[]
			{
				new AbstractFormScreen.DefaultEditor(new Key(4, 71, 7)),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 1), 1),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 1), 2),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 2), 1),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 2), 2),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 3), 1),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 3), 2),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 4), 1),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 4), 2),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 5), 1),
				new AbstractFormScreen.DefaultEditor(new Key(4, 75, 5), 2)
			})
		{
		}
		
	}
}
