using System;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Downloads the package information of one data number as bytes: serial number 0x1104,
	/// MBU versions 0x1105, component versions 0x1106, licence keys 0x2201, security file 0x2401,
	/// audit log 0x2402.
	/// </summary>
	public class PackageInfoBytesDownload : PackageInfoDownload
	{
		private byte[] _value;

		public PackageInfoBytesDownload(int dataNumber) : base(dataNumber) {}

		public byte[] Value { get { return _value; } }

		internal override void processResult(byte[] result, EndianAware streamer)
		{
			_value = new byte[result.Length - 11];
			Array.Copy(result, 11, _value, 0, _value.Length);
		}
	}

	/// <summary>
	/// Uploads bytes as the package information of one data number: licence key 0x2201, licence
	/// delete 0x2202, SMC telnet 0x2301, toll charge 0x2302, security file 0x2401, audit log
	/// 0x2402.
	/// </summary>
	public class PackageInfoBytesUpload : PackageInfoUpload
	{
		private readonly int _dataNumber;
		private readonly byte[] _value;

		public PackageInfoBytesUpload(int dataNumber, byte[] value)
		{
			_dataNumber = dataNumber;
			_value = value;
		}

		internal override byte[] newExecute(EndianAware streamer)
		{
			byte[] command = createCommand(_value.Length, _dataNumber, streamer);
			Array.Copy(_value, 0, command, 11, _value.Length);
			return command;
		}
	}
}
