/*
 * Builds an ECS transaction whose command is the bare RCG mnemonic with no parameters, and
 * discards whatever response comes back.
 */
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
public class EcsDefault : EcsTransaction
{
	private const string Command = "RCG";

	public EcsDefault()
	{
	}

	internal override Pelbetro.Programming.Packets.EcsMessage getCommand()
	{
		return new EcsMessage(Command);
	}

	internal override void setResponse(EcsMessage m)
	{
	}
}
}
