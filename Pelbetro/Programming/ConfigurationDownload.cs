/*
 * Reads a configuration dump from the device while acting as a programming terminal, through an
 * alternating send and receive sequence chosen by the step ID. Steps 0, 2, 4 and 6 send PC_CAST,
 * PC_CADM, PC_CDST and PC_CDDM, each after the first byte of the previous reply is checked, and
 * steps 1, 3, 5 and 7 only receive. The reply accepted in step 4 is kept as a header record, and
 * processFinalMessage joins it to the last reply to build Configuration.
 */
using System;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Summary description for ConfigurationDownload.
	/// </summary>
	public class ConfigurationDownload : EvdosTransaction
	{
		private static readonly DeviceClass _dc = DeviceClass.ProgrammingTerminal;

		/// <summary>
		/// Holds the reply to PC_CADM from step 4 until onExecuted joins it to the final reply,
		/// after which it is cleared.
		/// </summary>
		private byte[] _headerRecord;
		private EvdosClass _data;

		public ConfigurationDownload()
            : base(8, 0)
        {
        }

		public EvdosClass Configuration { get { return _data; } }

		public override string ToString()
		{
			return string.Format("ConfigurationDownload {0}", _data);
        }

        internal override void generateMessage(Message previous, EndianAware streamer, Step s)
        {
            switch (s.ID)
            {
                case 0:
                    s.Output = newCommandMessage(Command.PC_CAST, _dc);
                    s.Action = Direction.Send;
                    break;

                case 1:
                    s.Action = Direction.Receive;
                    break;

                case 2:
                    // previous is the reply read in step 1; any first byte other than 0x81 ends
                    // the transaction as Rejected without sending.
                    if (previous.Record[0] == 0x81)
                    {
                        s.Output = newCommandMessage(Command.PC_CADM, _dc);
                        s.Action = Direction.Send;
                    }
                    else
                    {
                        s.Status = TransactionStatus.Rejected;
                    }
                    break;

                case 3:
                    s.Action = Direction.Receive;
                    break;

                case 4:
                    // A reply starting with 0x60 is both the go-ahead and the data: its record is
                    // kept whole, first byte included, and onExecuted drops that byte later.
                    if (previous.Record[0] == 0x60)
                    {
                        _headerRecord = previous.Record;
                        s.Output = newCommandMessage(Command.PC_CDST, _dc);
                        s.Action = Direction.Send;
                    }
                    else
                    {
                        s.Status = TransactionStatus.Rejected;
                    }
                    break;

                case 5:
                    s.Action = Direction.Receive;
                    break;

                case 6:
                    if (previous.Record[0] == 0x81)
                    {
                        s.Output = newCommandMessage(Command.PC_CDDM, _dc);
                        s.Action = Direction.Send;
                    }
                    else
                    {
                        s.Status = TransactionStatus.Rejected;
                    }
                    break;

                case 7:
                    s.Action = Direction.Receive;
                    break;

                default:
				s.Status = TransactionStatus.Misinterpreted;
							break;
					}
			}

        internal override void processFinalMessage(Message m, EndianAware streamer, Step s)
			{
            // The first byte of the last reply picks the outcome: 0x18 joins the data, 0x83
            // rejects, and anything else is Misinterpreted.
            if (0x18 == m.Record[0])
            {
                s.Status = onExecuted(m, streamer);
            }
            else if (0x83 == m.Record[0])
            {
                s.Status = TransactionStatus.Rejected;
            }
            else
            {
                s.Status = TransactionStatus.Misinterpreted;
            }
        }

        private TransactionStatus onExecuted(Message m, EndianAware streamer)
        {
            // Modify the dump data into the protocol data
            int headerLength = _headerRecord.Length - 1; // ignore first data
            // The final record loses its first byte and its last four; for example, a 10-byte
            // header and a 20-byte final record give 9 + 15 = 24 bytes of data.
            int subsequentLength = m.Record.Length - 1 - 2 - 2; // result, type, no sub-records follow
            byte[] data = new byte[headerLength + subsequentLength];

            Array.Copy(_headerRecord, 1, data, 0, headerLength);
            Array.Copy(m.Record, 1, data, headerLength, subsequentLength);

            _data = new EvdosClass(1, data, streamer);
            streamer.GetInt16(m.Record, m.Record.Length - 2); // ignore number of following records
            
            // Cleared so that a later run cannot reuse this run's header.
            _headerRecord = null;

            return TransactionStatus.Complete;
    }
}
}
