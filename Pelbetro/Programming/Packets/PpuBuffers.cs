using System;
using System.Diagnostics;
using FENROREX.Primitives;

namespace Pelbetro.Programming.Packets
{
/**<remarks>
 * <p>
 * Holds the packets that make up one block of data sent to or received
 * from a PPU card.
 * </p>
 * <p>
 * A receiving object starts empty and is filled in chunks as data arrives
 * from the socket, so partial reads are assembled into complete packets.
 * The record number of the first packet tells how many packets follow.
 * </p>
 * <p>
 * A sending object splits the given data into packets of at most
 * DATA_MAX bytes each, whose record numbers count down to zero.
 * </p>
 *</remarks>
 */
public class PpuBuffers
{

	/**
	 * Defines the fill state of a PpuBuffers object.
	 */
	public enum Status : int
	{
		// The object has all required data
		Done = 0,
		// The current packet is only partly filled
		PartialPacket = 1,
		// Some packets are complete and more are expected
		SomePacketsDone = 2,
		// Nothing has been filled yet
		Empty = 3,
	}

	private static readonly TraceSwitch tracing =
		new TraceSwitch(typeof(Pelbetro.Programming.Packets.PpuBuffers).FullName, "");

	/* Limits on packet size and on the number of packets accepted,
	 * so that a protocol failure cannot use up all available memory.
	 */
	private const int DATA_MAX = 120;

	/// <summary>
	/// At most RECORD_MAX - 1 packets can be accepted, because record numbers count down from the
	/// total minus 1.
	/// </summary>
	private const int RECORD_MAX = 600;

	private PpuBuffer[] _buffers;
	private Status _status;
	private readonly EndianAware _streamer;

	/**
	 * Ready to fill state.
	 */
	public PpuBuffers(EndianAware streamer)
	{
		_streamer = streamer;
		_status = Status.Empty;
		// One empty slot to receive the first packet; the array is resized once that packet gives
		// the count.
		_buffers = new PpuBuffer[] { new PpuBuffer() };
	}

	/**
	 * Splits the given data into buffers of at most DATA_MAX bytes for
	 * sending.
	 *
	 * @param data is the data to be output binary
	 * @param byteCount is the number of bytes of data to convert.
	 * @param dc is some SenderID or ReceiverID
	 */
	public PpuBuffers(byte[] data, int byteCount, DeviceClass dc,
		EndianAware streamer)
	{
		_streamer = streamer;
		// Rounds up, so 250 bytes give 3 buffers. Zero bytes give no buffers.
		int bufCount = (byteCount/DATA_MAX) + (0 == (byteCount%DATA_MAX) ? 0 : 1);
		_buffers = new PpuBuffer[bufCount];
		for( int bufIndex = 0; bufIndex < bufCount; bufIndex++ ) {
			int offset = bufIndex * DATA_MAX;
			// The last buffer takes the remainder, or a full DATA_MAX when the size divides
			// evenly: 250 bytes give 120, 120 and 10.
			int length = (bufIndex + 1) == bufCount ? (byteCount - 1) % DATA_MAX + 1 : DATA_MAX;
			// Record numbers count down, so the first buffer sent carries bufCount - 1 and the
			// last carries 0.
			int num = bufCount - 1 - bufIndex;
			_buffers[ bufIndex ] = new PpuBuffer(data, offset, length, dc, num);
		}
	}

	/**
	 * Return the index'th PpuBuffer constructed for this data object.
	 * These will be in the order they are required to be sent
	 *over the wire.
	 */
	public PpuBuffer this [ int index ] {
		get {
			return _buffers[index];
		}
	}

	/**
	 * The number of Buffer objects in use for the data.
	 */
	public int Length {
		get {
			return _buffers.Length;
		}
	}

	/**
	 * Return the array containing the binary encoding of this object.
	 * That is, the array the <CODE>decode()</CODE> method creates.
	 */
	public byte[] DecodedData {
		get {
			return decode();
		}
	}

	/**
	 * total number of data bytes in all the buffers; useful for displays.
	 */
	public int ByteCount {
		get {
			int s = 0;
			for( int i = 0; i < _buffers.Length; i++ ) {
				s += null == _buffers[i] ? 0 : _buffers[i].Length;
			}
			return s;
		}
	}

	/**<summary>Use a data array to fill in this object's storage</summary>
	 *<remarks>
	 * This method can be called multiple times to build up the packets
	 * from partial pieces read from a socket.  Once all packets are
	 * complete, further calls change nothing.
	 *</remarks>
	 *
	 *<param name="source">character array to copy from</param>
	 *<param name="soffset">offset into it to start copy from</param>
	 *<param name="slength">number of characters to copy</param>
	 *<exception cref="ArgumentOutOfRangeException"></exception>
	 */
	public Status fill(byte[] source, int soffset, int slength)
	{
		if( null == source ) {
			throw new ArgumentNullException("Parameter 'source' is required.");
		}
		if( soffset < 0 ) {
			throw new ArgumentOutOfRangeException("'soffset' cannot be negative.");
		}
		if( slength < 0 ) {
			throw new ArgumentOutOfRangeException("'slength' cannot be negative.");
		}
		if( source.Length < soffset+slength ) {
			throw new ArgumentOutOfRangeException("'soffset' plus 'slength' cannot "
				+ "exceed the length of 'source'.");
		}
		// Further data after completion is ignored and is not counted as used.
		if( Status.Done == _status ) {
			return _status;
		}
		if( 0 == slength ) {
			return Status.PartialPacket;
		}
		int current = currentFillIndex();
		PpuBuffer once = _buffers[current];
		int used = 0;
		// A single call can complete several packets; each pass consumes the bytes the current
		// buffer took.
		for( int i = 0; i < slength; i+=used ) {
			int r;
			try {
				r = once.fill(source, soffset+i, slength-i);
				if( once.Full ) {
					if( tracing.TraceVerbose ) {
						Trace.WriteLine(string.Format(
							"Pelbetro.Programming.PpuBuffers.fill() - "
							+ "record # {0} at {1} is filled", once.RecordNumber, current));
					}
					// Filled this buffer, is it done?
					if( _buffers.Length <= once.RecordNumber ) {
						// We don't know the number of buffers when the
						// first one comes through, so expand the
						// array and copy
						int newC = /* first is "0" */ 1 + once.RecordNumber;
						if( RECORD_MAX <= newC ) {
							throw new PpuRecordCountException(
								RECORD_MAX-1, once.RecordNumber);
						}
						// Resizing keeps only the first packet. This branch is reached only while
						// the array is smaller than the count.
						this._buffers = new PpuBuffer[newC];
						current = 0;
						this._buffers[current] = once;
					}
					else if( once.RecordNumber != _buffers.Length - 1 - current ) {
						// Enough space, but off count
						throw new PpuRecordNumberException(
							_buffers.Length-1-current, once.RecordNumber);
					}
					// else the array already holds this buffer at the
					// right position
					current++;
					if( _buffers.Length <= current ) {
						_status = Status.Done;
						break;
					}
					_status = Status.SomePacketsDone;
					if( tracing.TraceVerbose ) {
						Trace.WriteLine(
							"Pelbetro.Programming.PpuBuffers.fill()"
							+ " - creating " + current);
					}
					// Adds an empty buffer at the next slot; currentFillIndex relies on all slots
					// after it staying null.
					once = new PpuBuffer();
					this._buffers[current] = once;
				}
				else {
					this._status = Status.PartialPacket;
				}
			}
			catch(PpuDataException) {
				// A corrupt packet is replaced with an empty buffer so that its data is read
				// afresh, and the exception is passed on.
				this._buffers[current] = new PpuBuffer();
				throw;
			}
			used = r;
		}
		return _status;
	}

	/**
	 * Discards the buffer currently being filled, so that it is filled
	 * afresh by the next call to fill.
	 * <P>
	 * Called after fill
	 */
	public void unfill()
	{
		int current = this.currentFillIndex();
		if( tracing.TraceVerbose ) {
			Trace.WriteLine(
				"Pelbetro.Programming.PpuBuffers.unfill() at " + current);
		}
		this._buffers[current] = new PpuBuffer();
		this._status = Status.SomePacketsDone;
	}

	/**
	 * Return the index of the last buffer in use, because that is the one
	 * being filled.
	 */
	private int currentFillIndex()
	{
		// The slot before the first null is the one being filled.
		int current = Array.IndexOf(_buffers, null);
		if( -1 == current ) {
			// no free slot, so the last buffer is the one in use
			current = _buffers.Length;
		}
		return current-1;
	}

	private byte[] decode()
	{
		// Returns null until every packet is present.
		if( Status.Done != _status ) {
			return null;  // Don't have data to decode with
		}
		byte[][] bytes = new byte[_buffers.Length][];
		int sum = 0;
		for( int i = 0; i < _buffers.Length; i++ ) {
			bytes[i] = _buffers[i].DecodedData;
			sum += bytes[i].Length;
		}
		byte[] result = new byte[sum];
		sum = 0;
		for( int i = 0; i < _buffers.Length; i++ ) {
			Array.Copy(bytes[i], 0, result, sum, bytes[i].Length);
			sum += bytes[i].Length;
		}
		return result;
	}
}

/**
 * Communication errors talking to a PPU card.
 * <P>
 * If one of these is thrown, the objects being manipulated may
 * be left in an inconsistent state - in some cases objects may
 * not have been completely assigned values when the exception
 * was thrown.
 *<P>
 * All the subclasses of this class that contain integer properties
 * construe them as follows: <cite>ExpectedValue</cite> is the number
 * that should have been encoded, or would have been without the
 * failure, and <cite>ActualValue</cite> is the unexpected contents.
 */
public abstract class PpuDataException : ApplicationException
{
	private readonly int expected;

	private readonly int actual;

	internal PpuDataException(string type,
		int expectedValue, int actualValue)
		: base(type + ": Expected " + expectedValue + " but got " + actualValue)
	{
		expected = expectedValue;
		actual = actualValue;
	}

	public int ExpectedValue
	{
		get
		{
			return expected;
		}
	}

	public int ActualValue
	{
		get
		{
			return actual;
		}
	}
}

/**
 * This exception occurs when the length bytes decoded a packet with
 * a different length than the two bytes we started decoding.
 */
public class PpuLengthException : PpuDataException
{
	internal PpuLengthException(int expected, int actual)
		: base("Bad packet length", expected, actual)
	{
	}
}

/**
 *	This exception occurs when the signature inside a packet is computed
 * according to rules and does not match the signature stored in the packet.
 */
public class PpuCrcException : PpuDataException
{
	internal PpuCrcException(int expected, int actual)
		: base("CRC mismatch", expected, actual)
	{
	}
}

/**
 * This exception occurs when filling fills more buffers than we
 * think the data we are supposed to be filling should need.
 */
public class PpuRecordCountException : PpuDataException
{
	internal PpuRecordCountException(int expected, int actual)
		: base("Too many packets", expected, actual)
	{
	}
}

/**
 * This exception occurs when the packet number of a filler doesn't
 * match what we think it should be when it comes through to fill a
 * PpuBuffers
 */
public class PpuRecordNumberException : PpuDataException
{
	internal PpuRecordNumberException(int expected, int actual)
		: base("Bad packet ID", expected, actual)
	{
	}
}
}
