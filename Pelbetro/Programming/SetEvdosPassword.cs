/*
 * Changes the device password as a maintenance terminal in four steps: send PC_FPST, receive, send
 * a prepared record with the old and new passwords if the reply starts with 0x81, then receive
 * again. The final reply must start with 0x38, and its next two bytes are kept as the Response
 * login level.
 */
using System;
using System.Diagnostics;
using System.Text;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
    public class SetEvdosPassword : EvdosTransaction
    {
        private static readonly TraceSwitch _tracing = new TraceSwitch(typeof(Login).FullName, string.Empty);
        private static readonly DeviceClass _dc = DeviceClass.MaintenanceTerminal;
        private readonly byte[] _execute;

        private LoginLevels _response;

        public SetEvdosPassword(string currentPassword, string newPassword)
            : base(4, 0)
        {
            // Record layout: byte 0 is 0x37, bytes 1 to 8 hold the current password and bytes 9 to
            // 16 the new one, ASCII-encoded. A password longer than 8 characters is cut to 8, and
            // a shorter one leaves zero bytes; a 3-character password fills bytes 1 to 3 and
            // leaves 4 to 8 at zero.
            _execute = new byte[17];
            _execute[0] = 0x37;
            Encoding.ASCII.GetBytes(currentPassword, 0, Math.Min(8, currentPassword.Length), _execute, 1);
            Encoding.ASCII.GetBytes(newPassword, 0, Math.Min(8, newPassword.Length), _execute, 9);
        }

        public LoginLevels Response
        {
            get
            {
                return _response;
            }
        }

        internal override void generateMessage(Message previous, EndianAware streamer, Step s)
        {
            switch (s.ID)
            {
                case 0:
                    s.Output = new Message(newCommand(Command.PC_FPST), _dc);
                    s.Action = Direction.Send;
                    return;
                case 1:
                    s.Action = Direction.Receive;
                    return;

                case 2:
                    // Any first byte other than 0x81 ends the exchange as Rejected, and the
                    // passwords are never sent.
                    if (previous.Record[0] == 0x81)
                    {
                        s.Output = new Message(_execute, _dc);
                        s.Action = Direction.Send;
                    }
                    else
                    {
                        s.Status = TransactionStatus.Rejected;
                    }
                    return;

                case 3:
                    s.Action = Direction.Receive;
                    return;
                default:
                    s.Status = TransactionStatus.Misinterpreted;
                    return;
            }
        }

        internal override void processFinalMessage(Message m, EndianAware streamer, Step s)
        {
            if (m.Record[0] == 0x38)
            {
                s.Status = TransactionStatus.Complete;
                // Read from bytes 1 and 2 in the streamer's byte order.
                _response = (LoginLevels)streamer.GetInt16(m.Record, 1);
            }
            else
            {
                s.Status = TransactionStatus.Misinterpreted;
            }
        }
    }
}
