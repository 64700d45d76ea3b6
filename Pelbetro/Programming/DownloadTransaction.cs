/*
 * Runs a four-message EVDOS exchange that fetches data from the device. It sends the start command
 * and reads a reply. It sends the demand record only if that reply begins with 0x81, then reads
 * the final record. The base class walks step IDs 0 to 3 through generateMessage and hands the
 * fourth received message to processFinalMessage, where subclasses parse it in onExecuted.
 */
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

using System;
using System.Diagnostics;

namespace Pelbetro.Programming {

	abstract public class DownloadTransaction : EvdosTransaction {
		private readonly Command _start;
		private readonly Command _demand;
		private readonly Command _execute;
		private readonly DeviceClass _dc;

		internal DownloadTransaction(Command start, Command demand, 
			Command execute, DeviceClass dc) : base(4) {
			_start = start;
			_demand = demand;
			_execute = execute;
			_dc = dc;
		}

		private static readonly TraceSwitch tracing = 
			new TraceSwitch(typeof(Login).FullName, "");

		internal virtual byte[] newDemand(EndianAware streamer) {
			return newCommand(_demand);
		}

		abstract internal TransactionStatus onExecuted(Message m, EndianAware streamer);

		internal override void generateMessage(Message previous, EndianAware streamer, Step s) {
			switch(s.ID) {
				case (0):
					s.Output = new Message(newCommand(_start), _dc); 
					s.Action = Direction.Send;
					return;
                case (1):
					s.Action = Direction.Receive;
					return;
				case (2):
					if(previous.Record[0] == 0x81) {
						s.Output = new Message(newDemand(streamer), _dc); 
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
			// Only a final record led by the execute command's code reaches onExecuted; a leading
			// 0x83 becomes a rejection, and any other byte a garbled-message error.
			if(m.Record[0] == (byte)_execute) {
				s.Status = onExecuted(m, streamer);
			} else if(m.Record[0] == 0x83) {
				s.Status = TransactionStatus.Rejected; 
			} else {
				s.Status = TransactionStatus.Misinterpreted;
			}
		}
	}
}
