/*
 * Downloads package-info item 0x2102. It passes the final record, offset 11 and a count of 16 to
 * ByteArrays.GetNybbleString and keeps the result as Response, which stays null until this runs.
 */
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;
using System;

namespace Pelbetro.Programming {
	public class VeldenexUtamCodeDownload : PackageInfoDownload {
		private string value;

		public VeldenexUtamCodeDownload() : base(0x2102) {}

		override internal void processResult(byte[] result, EndianAware streamer) {
			value = ByteArrays.GetNybbleString(result, 11, 16, "0123456789\0\0\0\0\0\0", null);
		}

		public string Response {
			get { return value; }
		}
		public override string ToString() {
			return String.Format("VeldenexUtamCodeDownload[ {0} ]", Response);
		}
	}
}
