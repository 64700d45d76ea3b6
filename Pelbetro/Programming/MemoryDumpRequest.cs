namespace Pelbetro.Programming
{
	/**
 * Specify an area in an ECS CPU card to download.
 * The area is addressed in terms of a starting address
 * and a byte length.
 * <P>
 * The return value on successful completion of the command
 * is the appropriate block of storage.
 *
 * @see MemoryDump
 */
public class MemoryDumpRequest
{
	private readonly int _address;
	private readonly int _size;
	private readonly CpuCard _card;

	/**
	 * Constructs an Object of this class specifying the parameters
	 * of that ECS command.
	 * No validations are done on the parameters here,
	 * the ECS could receive bad values if the arguments are inconsistent.
	 * @param address the EVDOS virtual address to start the download from.
	 * The address must be on the card specified in the card parameter.
	 * @param size the number of bytes to download
	 * @param card the CPU card to download from
	 */
	public MemoryDumpRequest(int address, int size, CpuCard card)
	{
		_address = address;
		_size = size;
		_card = card;
	}

	public int Address
	{
		get { return _address; }
	}

	public int Size
	{
		get { return _size; }
	}

	public CpuCard Card
	{
		get { return _card; }
	}
}
}
