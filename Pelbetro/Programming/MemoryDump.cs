using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
/**
 * The command to download the contents of a specified area of an ECS CPU
 * card.  The area is specified as a start address and a length.
 */
public class MemoryDump : EcsTransaction
{
	private const string Command = "MDP";

	private readonly MemoryDumpRequest input;

	private EvdosMemory output;

	/**
	 * Creates an instance of the MemoryDump command with the given parameters
	 */
	public MemoryDump(MemoryDumpRequest request)
	{
		this.input = request;
	}

	/**
	 * The request object given to the constructor
	 * 
	 * @see MemoryDump#MemoryDump(Pelbetro.Programming.MemoryDumpRequest)
	 */
	public MemoryDumpRequest Request
	{
		get
		{
			return this.input;
		}
	}

	/**
	 * Provides the result of this transaction, or null if it is not yet
	 * complete.
	 */
	public EvdosMemory Response
	{
		get
		{
			return this.output;
		}
	}

	internal override EcsMessage getCommand()
	{
		// Parameters: card as a decimal number, then address as 8 hex digits and size as 4 hex
		// digits joined by '^'.
		return new EcsMessage(Command, ((int) input.Card).ToString(),
			input.Address.ToString("x8") + '^' + input.Size.ToString("x4"));
	}

	internal override void setResponse(EcsMessage m)
	{
		string hex = m.Parameters[0];
		// Two hex characters per byte; an odd trailing character is dropped.
		byte[] eram = new byte[hex.Length/2];
		ByteArrays.ParseHexString(eram, 0, eram.Length, hex);
		// The memory block is tied to the requested start address, not to any address in the
		// reply.
		this.output = new EvdosMemory(input.Address, eram);
	}
}
}
