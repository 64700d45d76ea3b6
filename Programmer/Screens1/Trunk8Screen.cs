/*
 * Adds to TrunkAbstractScreen a "Trunks" caption and six columns for items 11.43, 11.44 and 11.48
 * to 11.51. Each column is bound by ItemNumber to a property named after its item, and no data
 * source is set here.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk8Screen.
	/// </summary>
	public class Trunk8Screen : TrunkAbstractScreen
	{
		public Trunk8Screen()
		{
			CaptionText = "Trunks";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,43), "Item43").
				SetWidth(130));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,44), "Item44").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,48), "Item48").
				SetWidth(130));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,49), "Item49").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,50), "Item50").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11,51), "Item51").
				SetWidth(150));
		}
	}
}
