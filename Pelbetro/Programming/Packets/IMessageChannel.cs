/*
 * Puts sending, receiving, pinging, ECS and FTP transactions behind one disposable, abortable
 * channel. Each reports through its callback, and progress comes as an event.
 */
using System;

namespace Pelbetro.Programming.Packets
{
	public interface IMessageChannel : IDisposable, IAbortable
	{
		void send(Message m, MessageDoneCallback cb);

		void Receive(MessageDoneCallback cb);

		void ping(MessageDoneCallback cb);

		void Transact(EcsMessage m, EcsMessageDoneCallback cb);

		void FtpTransact(FtpMessage m, FtpMessageDoneCallback cb);

		event MessageProgressCallback Progress;
	}
}
