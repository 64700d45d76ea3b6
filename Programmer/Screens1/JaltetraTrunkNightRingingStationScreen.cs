/*
 * Trunk screen for item 11.28, built like the day ringing screen. It shows repeated, centered
 * columns in extension mode. In the select keys it inserts 2 instead of 1, so this screen
 * addresses the other half of the same item.
 */
namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraTrunkNightRingingStationScreen.
	/// </summary>
	public class JaltetraTrunkNightRingingStationScreen : TrunkAbstractScreen
	{
		public JaltetraTrunkNightRingingStationScreen()
		{
			CaptionText = "JaltetraTrunk Night Ringing Station";

			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(  new Pelbetro.Data.ItemNumber(11,28)
				, "NightRingingStations" ).SetRepeated(Programmer.Controls.ColumnRepetition.All).SetWidth(40).SetAlignment( System.Windows.Forms.HorizontalAlignment.Center ).SetExtensionMode());
		}

		public override Pelbetro.Data.Key[] GetSelectKeys()
		{
			Pelbetro.Data.Key[] keys =base.GetSelectKeys();

			// Same length and order as the base keys. Only keys whose Item is 28 are rebuilt; the
			// rest pass through unchanged.
			Pelbetro.Data.Key[] keysN = new Pelbetro.Data.Key[keys.Length];

			int j=0;
			foreach(Pelbetro.Data.Key k in keys)
			{
				Pelbetro.Data.Key kn;
				if (k.Item == 28)
				{
					// For example, (11, 28, 4, 2) becomes (11, 28, 4, 2, 2). The inserted 2 comes
					// after E1.
					kn = new Pelbetro.Data.Key(k.Class, k.Item, k.E1,2, k.E2);
					keysN[j++]=kn;
				
				}
				else
				{
					kn=k;
					keysN[j++] = kn;
				}
			}
			return keysN;
		}
	}
}
