using System.Collections;

using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Pelbetro.DB
{
	/// <summary>
	/// The keys of every element of one item, for the given port, station and trunk counts.
	/// </summary>
	public class ItemKeys
	{
		private readonly ArrayList keys_ = new ArrayList();

		public ItemKeys(ItemMetadata item, int tdmPorts, int stations, int trunks)
		{
			int[] dimensions = item.GetActualDimensions(tdmPorts, stations, trunks);
			foreach (ElementMetadata em in item.Elements)
			{
				em.ID.VisitElements(new VisitElementCallback(add), item, dimensions);
			}
		}

		public Key[] Keys
		{
			get { return ToArray(); }
		}

		public Key[] ToArray()
		{
			return (Key[])keys_.ToArray(typeof(Key));
		}

		private void add(ItemMetadata owner, int e1, int e2, int e3, int e4)
		{
			keys_.Add(new Key(owner.Owner.ID, owner.ID, e1, e2, e3, e4));
		}
	}
}
