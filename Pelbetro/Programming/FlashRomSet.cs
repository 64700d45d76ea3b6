/*
 * ECS transaction that sets a flash ROM value. FlashRomSet sends what FlashRomSetRequest.toMessage
 * builds: FRS followed by the area split into a high part and a low part, the encoding as a
 * number, and the value. Nothing is kept from the response.
 */
using FENROREX.Primitives;

using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public sealed class FlashRomSet : EcsTransaction
	{
		readonly FlashRomSetRequest _request;

		public FlashRomSet(FlashRomSetRequest request)
		{
			_request = request;
		}

		public FlashRomSetRequest Request
		{
			get
			{
				return _request;
			}
		}

		internal override EcsMessage getCommand()
		{ 
			return _request.toMessage();
		}

		internal override void setResponse(EcsMessage m){}
	}

	public sealed class FlashRomSetRequest
	{
		internal const string Command = "FRS";

		public readonly FlashRomArea Area;
		public readonly FlashRomEncoding Encoding;
		public readonly string Value;

		public FlashRomSetRequest(FlashRomArea a, FlashRomEncoding e, string value)
		{
			Area = a;
			Encoding = e;
			Value = value;
		}

		internal EcsMessage toMessage()
		{ 
			// The area is split into two decimal strings. For 0x1234 the high part is 18 (0x12)
			// and the low part is 52 (0x34). Areas above 0xFFFF give a high part greater than 255.
			var flashCardHI = ((int)Area) / 0x100;
			var flashCardLO = ((int)Area) & 0xFF;
			return new EcsMessage(Command, flashCardHI.ToString(), flashCardLO.ToString(), ((int)Encoding).ToString(), Value);
		}
	}
}
