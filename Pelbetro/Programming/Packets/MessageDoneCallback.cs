/*
 * Reports that a packet message has finished, with the message and any exception.
 */
namespace Pelbetro.Programming.Packets
{
	public delegate void MessageDoneCallback(object sender, Message m, MessageException r);
}
