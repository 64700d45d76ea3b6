/*
 * Clears the device error log with a two-message EVDOS exchange: step 0 sends PC_ELCL to the
 * maintenance terminal and step 1 receives the reply. A reply whose first byte is 0x81 completes
 * the transaction; any other byte rejects it.
 */
using System;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming {
	public class ErrorLogClear : EvdosTransaction {
		/// <summary>
		/// 2 is the message count, so index 2 goes to processFinalMessage; 3 is the restart budget
		/// after a failed message.
		/// </summary>
		public ErrorLogClear() : base(2, 3) {}

		internal override void processFinalMessage(Message m, EndianAware streamer, Step s) {
			if(m.Record[0] == 0x81) s.Status = TransactionStatus.Complete; 
			else s.Status = TransactionStatus.Rejected;
		}

		internal override void generateMessage(Message previous, EndianAware streamer, Step s) {
			switch(s.ID) {
				case (0):
					s.Output = new Message(newCommand(Command.PC_ELCL), DeviceClass.MaintenanceTerminal); 
					s.Action = Direction.Send;
					return;
				case (1):
					s.Action = Direction.Receive;
					return;
				default:
					s.Status = TransactionStatus.Misinterpreted;
					return;
			}
		}
	
	}
}
