using System;

namespace Pelbetro.Programming.Packets
{
	/// <summary>
	/// The system refused the message; the subclasses tell why.
	/// </summary>
	public class MessageRejectedException : MessageException
	{
		public MessageRejectedException(Exception inner) : base(inner) {}
	}
}
