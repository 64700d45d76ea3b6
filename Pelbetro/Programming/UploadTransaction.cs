/*
 * Runs a four-message EVDOS upload. It sends the start command and receives a reply. It sends the
 * subclass's execute record only if that reply begins with 0x81, then receives the final reply.
 * That reply completes the upload on 0x81, rejects it on 0x82 or 0x83, and is treated as garbled
 * otherwise.
 */
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

using System;
using System.Diagnostics;

namespace Pelbetro.Programming {

	abstract public class UploadTransaction : EvdosTransaction {
		private readonly byte[] _start;
		private readonly DeviceClass _dc;

		internal UploadTransaction(Command start, DeviceClass dc) : base(4) {
			// The one-byte start record is built once and resent on every run, including restarts.
			_start = new byte[1]; _start[0] = (byte)start;
			_dc = dc;
		}

		private static readonly TraceSwitch _tracing = 
			new TraceSwitch(typeof(Login).FullName, "");

		abstract internal byte[] newExecute(EndianAware streamer);

		internal override void generateMessage(Message previous, EndianAware streamer, Step s) {
			switch(s.ID) {
				case (0):
					s.Output = new Message(_start, _dc); 
					s.Action = Direction.Send;
					return;
				case (1):
					s.Action = Direction.Receive;
					return;
				case (2):
					// A reply other than 0x81 ends the exchange as a rejection before any data is
					// sent.
					if(previous.Record[0] == 0x81) {
						s.Output = new Message(newExecute(streamer), _dc); 
						s.Action = Direction.Send;
						return;
					}
					s.Status = TransactionStatus.Rejected;
					return;
				case (3):
					s.Action = Direction.Receive;
					return;
				default:
					s.Status = TransactionStatus.Misinterpreted;
					return;
			}
		}

		internal override void processFinalMessage(Message m, EndianAware streamer, Step s) {
			switch(m.Record[0]) {
				case (0x81): s.Status = TransactionStatus.Complete; return;
				case (0x82): s.Status = TransactionStatus.Rejected; return;
				case (0x83): s.Status = TransactionStatus.Rejected; return;
                default: s.Status = TransactionStatus.Misinterpreted; return;
			}
		}
	}

}
