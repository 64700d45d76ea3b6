using System;
using System.Diagnostics;
using System.Text;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
/**
 * Ask ECS what login level you have, given a password.
 */
public class PasswordCheck : EvdosTransaction
{
	private static readonly TraceSwitch tracing =
		new TraceSwitch(typeof(Pelbetro.Programming.PasswordCheck).FullName, "");

	private readonly string _password;

	private LoginLevels _level;

	/**
	 * Construct an Object of this class using the given password.
	 * @param password a 1..8 character password to test.  If longer than
	 * 8 characters the extra end characters are ignored.  If less than 8
	 * characters, the parameter is padded with trailing space.
	 */
	public PasswordCheck(string password)
		: base(2, 0)
	{
		if( password == null )
			throw (new ArgumentNullException(
				"Parameter 'password' is required"));
		// Always exactly 8 characters: "abc" becomes "abc" plus five spaces.
		_password = password.PadRight(8, ' ').Substring(0, 8);
	}

	/**
	 * The level of access for the password provided in the constructor,
	 * if the ECS recognized it.
	 */
	public LoginLevels Level
	{
		get { return _level; }
	}

	public override string ToString()
	{
		return "PasswordCheck: " + _level;
	}

	internal override void processFinalMessage(
		Pelbetro.Programming.Packets.Message m,
		EndianAware streamer, Step s)
	{
		setLevel(m);
		s.Status = TransactionStatus.Complete;
	}

	internal override void generateMessage(
		Pelbetro.Programming.Packets.Message previous,
		EndianAware streamer, Step s)
	{
		switch( s.ID ) {
		case 0:
			s.Output = new Pelbetro.Programming.Packets.Message(
				newFPSD(), Pelbetro.Programming.Packets.
				DeviceClass.MaintenanceTerminal);
			s.Action = Direction.Send;
			break;
		case 1:
			s.Action = Direction.Receive;
			break;
		// This transaction expects only steps 0 and 1; any further step is treated as a protocol
		// mismatch.
		default:
			s.Status = Pelbetro.Programming.PasswordCheck.TransactionStatus.
				Misinterpreted;
			break;
		}

	}

	private void setLevel(Pelbetro.Programming.Packets.Message m)
	{
		// Only a 3-byte reply whose first byte is 56 sets the level; otherwise Level keeps its
		// default.
		if( 3 == m.Record.Length && 56 == m.Record[0] ) {
			_level = (LoginLevels) m.Record[2];
		}
	}

	private byte[] newFPSD()
	{
		byte[] record = new byte[9];
		record[0] = 53;
		// Characters outside ASCII are encoded as '?' in the record.
		Encoding.ASCII.GetBytes(_password, 0, 8, record, 1);
		return record;
	}
}
}
