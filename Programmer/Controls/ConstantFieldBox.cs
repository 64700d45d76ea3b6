/*
 * A DatabaseFieldBox subclass that adds no behavior beyond a designer-set name and size.
 */
namespace Programmer.Controls
{
	/// <summary>
	/// ConstantFieldBox の概要の説明です。
	/// </summary>
	public class ConstantFieldBox : Programmer.Controls.DatabaseFieldBox
	{
		private void InitializeComponent()
        {
			// 
			// ConstantFieldBox
			// 
			this.Name = "ConstantFieldBox";
			this.Size = new System.Drawing.Size(88, 32);

        }

		public ConstantFieldBox()
		{
		}
	}
}
