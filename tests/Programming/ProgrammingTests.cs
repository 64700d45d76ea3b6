using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Programming;
using Pelbetro.Programming.EVDOS;
using Pelbetro.Programming.Packets;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Programming
{
	public class CodecTests
	{
		[Fact]
		public void PpuFramesCarryARecordAndRejectABadChecksum()
		{
			// 250 bytes, valued 0 to 249, are split into three frames.
			byte[] data = Enumerable.Range(0, 250).Select(i => (byte)i).ToArray();
			PpuBuffers sent = new PpuBuffers(data, data.Length, DeviceClass.ProgrammingTerminal, ByteArrays.BE);
			Assert.Equal(3, sent.Length);
			Assert.Equal(2, sent[0].RecordNumber);

			PpuBuffers received = new PpuBuffers(ByteArrays.BE);
			for (int i = 0; i < sent.Length; i++)
				Assert.Equal(i + 1 < sent.Length ? PpuBuffers.Status.SomePacketsDone : PpuBuffers.Status.Done,
					received.fill(sent[i].Data, 0, sent[i].Length));
			Assert.Equal(data, received.DecodedData);

			byte[] bad = (byte[])sent[0].Data.Clone();
			// Turns the character at offset 12 into '0', or into '1' if it already was '0', so the
			// frame always changes in exactly one byte.
			bad[12] = (byte)(bad[12] == (byte)'0' ? '1' : '0');
			Assert.Throws<PpuCrcException>(() => new PpuBuffers(ByteArrays.BE).fill(bad, 0, sent[0].Length));
		}

		[Fact]
		public void MpuBlocksCompressRunsAndStoreWhatDoesNotShrink()
		{
			byte[] runs = new byte[600];
			// 600 bytes, zero except for ten at offsets 300 to 309, give long runs that compress.
			for (int i = 300; i < 310; i++) runs[i] = (byte)i;
			MpuBuffer packed = MpuBuffer.CompressBytes(runs, ByteArrays.LE);
			Assert.True(packed.Length < runs.Length);
			// packed.Data can be longer than the block, so exactly packed.Length bytes are copied
			// out before decompressing.
			byte[] block = new byte[packed.Length];
			Array.Copy(packed.Data, block, block.Length);
			Assert.Equal(runs, MpuBuffer.DecompressBytes(block, ByteArrays.LE));

			byte[] noise = { 1, 2, 3, 4, 5, 6, 7, 8 };
			MpuBuffer stored = MpuBuffer.CompressBytes(noise, ByteArrays.BE);
			// Eight distinct bytes do not shrink, so they are stored as they are, at their own
			// length.
			Assert.Equal(noise.Length, stored.CompressedDataLength);
			Assert.Equal(noise, stored.UncompressedData);
		}

		[Fact]
		public void MpuBlockOfTwoLiteralPacketsEndingInARunIsStored()
		{
			// Bytes 0 to 509 take the values i mod 256, and the last five are all 7.
			byte[] record = Enumerable.Range(0, 515).Select(i => (byte)(i < 510 ? i : 7)).ToArray();
			MpuBuffer stored = MpuBuffer.CompressBytes(record, ByteArrays.BE);
			Assert.Equal(record.Length, stored.CompressedDataLength);
			Assert.Equal(record, stored.UncompressedData);
		}

		/// <summary>
		/// The program's EVDOS link receives a record from a device on a loopback socket; the first
		/// frame comes with a wrong checksum, and the link asks for it again.
		/// </summary>
		[Fact]
		public void EvdosLinkAsksForABadFrameAgain()
		{
			// One loopback connection: pc is driven by the StateMachine, and device is scripted by
			// the test.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Socket pc = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			pc.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
			Socket device = listener.AcceptSocket();
			listener.Stop();
			// A missing reply fails the Receive after five seconds instead of hanging the test.
			device.ReceiveTimeout = 5000;

			byte[] record = { 0x81, 1, 2, 3 };
			MpuBuffer block = MpuBuffer.CompressBytes(record, ByteArrays.BE);
			PpuBuffer frame = new PpuBuffers(block.Data, block.Length, DeviceClass.ProgrammingTerminal, ByteArrays.BE)[0];
			byte[] bad = (byte[])frame.Data.Clone();
			// Flipping the low bit of the last byte spoils the frame's checksum.
			bad[frame.Length - 1] ^= 1;

			StateMachine link = new StateMachine(pc);
			Message got = null;
			MessageException error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			// The callback stores the message or the error and releases the wait below.
			link.Receive((s, m, x) => { got = m; error = x; done.Set(); });

			byte[] one = new byte[1];
			// Each frame gets the same exchange: the device sends 0x80, expects 0xD2, and sends
			// 0xAD and the frame. The link answers the bad frame with 0xE4 and the good one, sent
			// as the repeat, with 0xC9.
			foreach (byte[] f in new[] { bad, frame.Data })
			{
				device.Send(new byte[] { 0x80 });
				device.Receive(one);
				Assert.Equal(0xD2, one[0]);
				device.Send(new byte[] { 0xAD });
				device.Send(f, frame.Length, SocketFlags.None);
				device.Receive(one);
				Assert.Equal(f == bad ? 0xE4 : 0xC9, one[0]);
			}
			Assert.True(done.WaitOne(5000));
			Assert.Null(error);
			Assert.Equal(record, got.Record);
			device.Close();
		}
	}

	/// <summary>
	/// PelbetroConnection against the PBX stand-in (stubs/pbx/pbx.py), started on ephemeral ports
	/// with a copy of a version's default data.
	/// </summary>
	public class ConnectionTests : IDisposable
	{
		static readonly DbVersion Version = new DbVersion(0xa01, 0x200, CountryCode.DEFAULT);
		readonly Process _pbx;
		readonly int _port;
		readonly string _file;

		public ConnectionTests()
		{
			_file = copyDefaults();
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py");
			if (!File.Exists(script)) script = Path.Combine(Directory.GetCurrentDirectory(), "../stubs/pbx/pbx.py");
			ProcessStartInfo start = new ProcessStartInfo("python3",
				"\"" + script + "\" \"" + _file + "\" --port 0 --ftp-port 0 --control-port 0 --password secret");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			_pbx = Process.Start(start);
			string line = _pbx.StandardOutput.ReadLine();
			_port = int.Parse(line.Split(':')[1].Split(' ')[0]);
		}

		public void Dispose()
		{
			_pbx.Kill();
			_pbx.WaitForExit();
			File.Delete(_file);
		}

		static string copyDefaults()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdt");
			Stream defaults = Factory.GetDatabaseVersion(Version).DefaultDataStream;
			// Rewinds so that the copy starts at the beginning of the stream, wherever an earlier
			// read left it.
			defaults.Position = 0;
			using (FileStream fs = File.Create(path))
				defaults.CopyTo(fs);
			return path;
		}

		ConnectionInformation settings(int port, string password)
		{
			ConnectionInformation info = new ConnectionInformation();
			info.SystemType = ConnectionInformation.SystemTypes.APS;
			info.ConnectionType = ConnectionInformation.ConnectionTypes.Ethernet;
			info.IPAddress = IPAddress.Loopback;
			info.IPPort = port;
			info.Password = password;
			return info;
		}

		PelbetroConnection connect(string password)
		{
			PelbetroConnection c = new PelbetroConnection(settings(_port, password));
			Assert.Null(c.EndConnect(c.BeginConnect(null, null)));
			return c;
		}

		static Key textKey(Database db)
		{
			// Takes the first element whose first field is text, in a class above 1 and skipping
			// null entries. It throws if there is none.
			foreach (ClassMetadata cm in db.Metadata.Classes)
				if (cm != null && cm.ID.ClassNo > 1)
					foreach (ItemMetadata im in cm.Items)
						if (im != null)
							foreach (Key k in db.GenerateElementKeys(new Key(cm.ID, im.ID)))
								if (db[k].Metadata.FirstField is AsciiMetadata)
									return k;
			throw new InvalidOperationException("no text element");
		}

		[Fact]
		public void AClassUploadedFromOneDatabaseDownloadsIntoAnother()
		{
			using (PelbetroConnection c = connect("secret"))
			{
				Assert.Equal(LoginLevels.Configurator, c.EndLogin(c.BeginLogin(null, null, null)));
				Assert.Equal(Version, c.EndVersionCheck(c.BeginVersionCheck(null, null)));

				string mine = copyDefaults(), theirs = copyDefaults();
				Database db = new Database(SdtFile.Open(mine));
				Key k = textKey(db);
				ClassMetadata[] classes = { db.Metadata.Classes[k.Class] };
				db[k][0] = "UPLOADED";
				Assert.Empty(c.EndClassUpload(c.BeginClassUpload(db, classes, null, null)));

				Database other = new Database(SdtFile.Open(theirs));
				// Compared after Trim, so trailing blanks in the read field make no difference.
				Assert.NotEqual("UPLOADED", other[k][0].Trim());
				// Downloading the same class into a second copy brings the uploaded text back.
				Assert.Empty(c.EndClassDownload(c.BeginClassDownload(other, classes, null, null), other));
				Assert.Equal("UPLOADED", other[k][0].Trim());
				db.DataSource.Dispose();
				other.DataSource.Dispose();
				File.Delete(mine);
				File.Delete(theirs);
			}
		}

		/// <summary>
		/// Class 1 comes down with the capacity the served file keeps in its header (items 1.1,
		/// 1.3 and 1.4), over a copy whose capacity differs.
		/// </summary>
		[Fact]
		public void ADownloadedClassOneHasTheServedCapacity()
		{
			using (PelbetroConnection c = connect("secret"))
			using (SdtFile served = SdtFile.UseStream(File.OpenRead(_file)))
			{
				Assert.Equal(LoginLevels.Configurator, c.EndLogin(c.BeginLogin(null, null, null)));
				Assert.Equal(Version, c.EndVersionCheck(c.BeginVersionCheck(null, null)));
				string mine = copyDefaults();
				SdtFile file = SdtFile.Open(mine);
				// The local header is given values other than the served ones, so the download has
				// to overwrite them.
				file.SystemSize = 64;
				file.StationCount = 8;
				file.TrunkCount = 4;
				Database db = new Database(file);
				ClassMetadata[] classes = { db.Metadata.Classes[new ClassID(1)] };
				Assert.Empty(c.EndClassDownload(c.BeginClassDownload(db, classes, null, null), db));
				Assert.Equal(new[] { served.SystemSize, served.StationCount, served.TrunkCount },
					new[] { file.SystemSize, file.StationCount, file.TrunkCount });
				file.Dispose();
				File.Delete(mine);
			}
		}

		[Fact]
		public void AWrongPasswordGivesNoAccess()
		{
			using (PelbetroConnection c = connect("wrong"))
				Assert.Equal(LoginLevels.EvdosOnly, c.EndLogin(c.BeginLogin(null, null, null)));
		}

		[Fact]
		public void ARefusedConnectionIsReported()
		{
			TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
			unused.Start();
			int port = ((IPEndPoint)unused.LocalEndpoint).Port;
			// The port is released before connecting, so nothing listens there.
			unused.Stop();
			using (PelbetroConnection c = new PelbetroConnection(settings(port, "secret")))
				Assert.IsType<SocketException>(c.EndConnect(c.BeginConnect(null, null)));
		}
	}
}
