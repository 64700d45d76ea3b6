using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// PortCardScreen over the card definitions of the Begin systems.
	/// </summary>
	public class PortCardBeginScreen : PortCardScreen
	{
		public PortCardBeginScreen() : base(false)
		{
		}

		protected override IObjectID createCard(int number, Database database)
		{
			BeginCardDefinition card = new BeginCardDefinition(number, database);
			card.SelectionChanged += new BeginCardDefinition.SelectionCallback(onSelectionChanged);
			return card;
		}
	}
}
