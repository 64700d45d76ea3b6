/*
 * Resets the device by sending PC_SRST as a maintenance terminal and reading one reply. Only steps
 * 0 and 1 exist, and any later step ID is Misinterpreted.
 */
using System;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Summary description for ResetEvdos.
	/// </summary>
	public class ResetEvdos : EvdosTransaction
	{
        public ResetEvdos()
            : base(1, 0)
        {
        }

        internal override void processFinalMessage(Message m, EndianAware streamer, EvdosTransaction.Step s)
        {
            // Any final reply marks the transaction Complete; its content is not examined.
            s.Status = TransactionStatus.Complete;
        }

        internal override void generateMessage(Message previous, EndianAware streamer, EvdosTransaction.Step s)
        {
            switch (s.ID)
            {
                case 0:
                    s.Output = new Message(newCommand(Command.PC_SRST), DeviceClass.MaintenanceTerminal);
                    s.Action = Direction.Send;
                    break;

                case 1:
                    s.Action = Direction.Receive;
                    break;

                default:
                    s.Status = TransactionStatus.Misinterpreted;
                    break;
            }
        }
    }
}
