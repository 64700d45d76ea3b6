/*
 * Defines a form screen over sixteen keys, all in item 2 of the class built from
 * PelbetroBlock.LocalConectivity with 1 and 4; the first index runs from 1 to 16 while the second
 * stays at 1.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class IPBlockFile1SignalProtocolSettingsPrefixScreen : AbstractFormScreen
	{
		/// <summary>
		/// Everything this screen adds to AbstractFormScreen is this key array, handed over in
		/// order of first index, so the fields it covers change only by editing the list.
		/// </summary>
		public IPBlockFile1SignalProtocolSettingsPrefixScreen() : base(new Key[]
		{
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 1, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 2, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 3, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 4, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 5, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 6, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 7, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 8, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 9, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 10, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 11, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 12, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 13, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 14, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 15, 1),
			new Key(new ClassID(PelbetroBlock.LocalConectivity, 1, 4), 2, 16, 1)
		})
		{}
	}
}
