using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
public sealed class FlashRomRead : EcsTransaction
{
	private readonly FlashRomReadRequest _request;
	private string _response = "";

	public FlashRomRead(FlashRomReadRequest request)
	{
		_request = request;
	}

	public FlashRomReadRequest Request
	{
		get { return _request; }
	}

	/**
	 * The ECS response, encoded in terms of the FlashRomEncoding
	 * chosen for the Request
	 */
	public string Response
	{
		get { return _response; }
	}

	internal override Pelbetro.Programming.Packets.EcsMessage getCommand()
	{
		return this._request.toMessage();
	}

	internal override void setResponse(EcsMessage m)
	{
		// Only the first reply parameter is kept.
		this._response = m.Parameters[0];
	}
}
}
