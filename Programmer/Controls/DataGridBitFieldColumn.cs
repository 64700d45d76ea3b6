using System.Windows.Forms;
using Pelbetro.Metadata;

namespace Programmer.Controls
{
	/// <summary>
	/// A column over one bit of a bit field, shown centred.
	/// </summary>
	public class DataGridBitFieldColumn : DataGridFieldColumn
	{
		public DataGridBitFieldColumn( FieldMetadata metadata ) : base( metadata )
		{
			Alignment = HorizontalAlignment.Center;
		}
	}
}
