/*
 * Runs an INFO download as a programming terminal, completes in one step once the execute message
 * arrives and keeps part of that record as Response, which is null before then.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class PackageInfoDownload : DownloadTransaction
	{
		byte[] _response;

		public PackageInfoDownload(int expectedDataPackage)
			: base(0x20FF /* INFO */, 0x21FF /* INFO */, Command.PC_RDST, new string('+', 28), DeviceClass.ProgrammingTerminal, expectedDataPackage)
		{}

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			_response = new byte[m.Record.Length - 1 - 5];
			Array.Copy(m.Record, 7, _response, 0, _response.Length);
			return TransactionStatus.Complete;
		}

		public byte[] Response
		{
			get
			{
				return _response;
			}
		}
	}
}
