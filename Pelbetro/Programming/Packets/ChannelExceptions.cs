/*
 * Exceptions for rejections and errors on a message. The file and device cases (missing, login,
 * logout, busy) derive from MessageRejectedException. The rest derive directly from
 * MessageException. Each type only wraps an inner exception and adds no data, so callers tell the
 * cases apart by type alone. Catching MessageRejectedException therefore sees only the five device
 * and file cases, while catching MessageException sees all of them.
 */
using System;

namespace Pelbetro.Programming.Packets
{
	// Exceptions raised by the communications server or the channel

	public class FileMissingException : MessageRejectedException
	{
		public FileMissingException(Exception inner) : base(inner){}
	}

	public class DeviceMissingException : MessageRejectedException
	{
		public DeviceMissingException(Exception inner) : base(inner){}
	}

	public class DeviceLoginException : MessageRejectedException
	{
		public DeviceLoginException(Exception inner) : base(inner){}
	}

	public class DeviceLogoutException : MessageRejectedException
	{
		public DeviceLogoutException(Exception inner) : base(inner){}
	}

	public class DeviceBusyException : MessageRejectedException
	{
		public DeviceBusyException(Exception inner) : base(inner){}
	}

	/// <summary>
	/// From here on the types derive from MessageException, not MessageRejectedException.
	/// </summary>
	public class MemoryTypeException : MessageException
	{
		public MemoryTypeException(Exception inner) : base(inner){}
	}

	public class PasswordException : MessageException
	{
		public PasswordException(Exception inner) : base(inner){}
	}

	public class CountErrorException : MessageException
	{
		public CountErrorException(Exception inner) : base(inner){}
	}

	public class ErrorStatusException : MessageException
	{
		public ErrorStatusException(Exception inner) : base(inner){}
	}

	public class TransactionInProgressException : MessageException
	{
		public TransactionInProgressException(Exception inner) : base(inner){}
	}

	public class UnknownCommandException : MessageException
	{
		public UnknownCommandException(Exception inner) : base(inner){}
	}

	// Not supported:
	public class UnsupportedCardException : MessageException
	{
		public UnsupportedCardException(Exception inner) : base(inner){}
	}

	public class BadCommandSyntaxException : MessageException
	{
		public BadCommandSyntaxException(Exception inner) : base(inner){}
	}

	public class NonSupportedException : MessageException
	{
		public NonSupportedException(Exception inner) : base(inner){}
	}

	public class DuplicateExpectedException : MessageException
	{
		public DuplicateExpectedException(Exception inner) : base(inner){}
	}

	public class MessageTimeoutException : MessageException
	{
		public MessageTimeoutException(Exception inner) : base(inner){}
	}
}
