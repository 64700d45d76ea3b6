/*
 * Builds a grid column around a DatabaseFieldBox editor, taking its header text from the field's
 * abbreviation.
 */
using System;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using System.Windows.Forms;

namespace Programmer.Controls
{
	public class DataGridFieldColumn : DataGridAbstractFieldColumn
	{
		public DataGridFieldColumn( DatabaseFieldBox editor )
		{
			Editor = editor;
			// E.g. abbreviation "ABC" gives 4 + 18 = 22, used only if the editor's preferred width
			// is smaller.
			Width = Math.Max( Editor.PreferredWidth, 4 + 6 * editor.Metadata.Abbreviation.Length );
			HeaderText = editor.Metadata.Abbreviation;
		}

		public DataGridFieldColumn( FieldMetadata metadata ) : this( DatabaseFieldBox.GetInstance( metadata ) )
		{
		}
	}
}
