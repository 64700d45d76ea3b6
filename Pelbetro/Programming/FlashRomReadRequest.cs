using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
/**
 * Contains a Flash ROM address and encoding request for Flash ROM download.
 */
public sealed class FlashRomReadRequest
{
	internal const string Command = "FRR";

	/**
	 * The address within the Flash ROM to read from
	 */
	public readonly FlashRomArea Area;

	/**
	 * Indicates what format the response should be in
	 */
	public readonly FlashRomEncoding Encoding;

	public FlashRomReadRequest(FlashRomArea it, FlashRomEncoding enc)
	{
		Area = it;
		Encoding = enc;
	}

	internal Pelbetro.Programming.Packets.EcsMessage toMessage()
	{
		// The area value packs the card in the high part and the record in the low byte; for
		// example 0x0305 gives card 3, record 5.
		int card = ((int) Area)/256;
		int rec = ((int) Area) & 255;
		return new Pelbetro.Programming.Packets.EcsMessage(Command, card.ToString(),
			rec.ToString(), ((int) Encoding).ToString());
	}
}
}
