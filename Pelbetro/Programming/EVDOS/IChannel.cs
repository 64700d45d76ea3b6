/*
 * Defines a disposable byte channel: Receive fills a buffer and reports through a receive or
 * timeout callback, and Send transmits bytes.
 */
using System;

namespace Pelbetro.Programming.EVDOS
{
	internal delegate void ReceiveCallback(int transferCount);
	internal delegate void TimeoutCallback();

	internal interface IChannel : IDisposable
	{
		void Receive(byte[] buffer, TimeSpan timeout, ReceiveCallback rxCallback, TimeoutCallback toCallback);

		void Send(params byte[] message);

		void Send(byte[] message, int length);
	}
}
