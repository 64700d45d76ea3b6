/*
 * Converts ECS messages to fixed-size text packets and back, and runs a single FTP command over a
 * connected control socket as a chain of asynchronous steps. EcsCommand joins message parameters
 * into 1024-character Packets, or rebuilds the message from received packets. CommandFTPTransactor
 * sends a command and reads its reply; for STOR and RETR it first opens a data connection through
 * PASV or PORT, then uploads or downloads on it. Before each send, the handler for the coming
 * reply is stored in receiveCB, and socket completions run on thread-pool waits. The transaction
 * reports its outcome by invoking the done callback with the last parsed reply and any error.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using System.IO;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
  /// <summary>
  /// Base for commands that expose both their packets and their mnemonic.
  /// </summary>
  internal abstract class Command
  {
    public abstract Packet[] Packets { get; }

    public abstract String Mnemonic { get; }
  }

  /// <summary>
  /// Keeps an EcsMessage paired with the packets that carry it; each constructor fills both fields
  /// from the one input it gets.
  /// </summary>
  internal class EcsCommand : Command
  {
    private const int PelbetroBufferSize = 1024;

    private readonly EcsMessage _message;
    private readonly Packet[] _packets;

    /// <summary>
    /// Joins the parameters with commas and splits the text into 1024-character packets. Only the
    /// first packet carries the total length; later packets get -1.
    /// </summary>
    public EcsCommand(EcsMessage m)
    {
      if (m == null)
      {
        throw new ArgumentNullException("m");
      }
      _message = m;
      String text = String.Join(",", m.Parameters);
      // length counts the characters not yet packed, dropping by 1024 per packet; total is the
      // full text length sent in the first packet only.
      int length = text.Length;
      int total = length;
      // Rounds up and yields at least one packet, so empty parameter text still sends one packet.
      // For example, 2500 characters give 3 packets.
      int npackets = Math.Max(1, (text.Length + PelbetroBufferSize - 1) / PelbetroBufferSize);
      // Starts null, so the first packet carries no status.
      PacketStatus status = null;
      _packets = new Packet[npackets];
      for (int i = 0; i < _packets.Length; i++)
      {
        // Tracing 2500 characters: length runs 2500, 1476, 452, so the slices are 1024, 1024 and
        // 452 characters and the statuses are null, DATA, DEND.
        int count = Math.Min(length, PelbetroBufferSize);
        String txt = text.Substring(i * PelbetroBufferSize, count);
        _packets[i] = new Packet(total, m.Command, status, txt);
        length -= PelbetroBufferSize;
        // This status applies to the next packet: DEND when the text left fits in one packet, DATA
        // otherwise. The first packet gets a null status.
        status = length <= PelbetroBufferSize ? PacketStatus.DEND : PacketStatus.DATA;
        total = -1;
      }
    }

    /// <summary>
    /// Expects a non-empty array in send order; packets[0] supplies both the capacity estimate and
    /// the command mnemonic.
    /// </summary>
    public EcsCommand(Packet[] packets)
    {
      StringBuilder buffer = new StringBuilder(packets.Length * packets[0].Length);
      for (int i = 0; i < packets.Length; i++)
      {
        // Concatenates the Parameters text of each packet in array order with no separator, since
        // the splitting constructor added none.
        buffer.Append(packets[i].Parameters);
      }
      _packets = packets;
      // Rejoins the packet texts and splits them on commas, which reverses the constructor. A
      // parameter that itself holds a comma does not survive the round trip.
      _message = new EcsMessage(packets[0].CommandMnemonic, buffer.ToString().Split(','));
    }

    public override Packet[] Packets
    {
      get { return _packets; }
    }

    public override String Mnemonic
    {
      get { return _message.Command; }
    }

    public EcsMessage Message
    {
      get { return _message; }
    }
  }

  /// <summary>
  /// Runs one FTP command per instance, starting work in its constructor; Abort only sets a flag
  /// that the next send or receive step checks.
  /// </summary>
  internal class CommandFTPTransactor : IAbortable
  {
    /// <summary>
    /// response is a copy of the last parsed reply, or null if none was parsed; x is null on
    /// success.
    /// </summary>
    public delegate void DoneCallback(
      Object sender, FtpMessage command, FtpMessage response, MessageException x);

    public delegate void ProgressCallback(
      Object sender, int percentage);

    private const string CRLF = "\r\n";

    /// <summary>
    /// Size of each read into the control-reply buffer; a longer reply is collected over several
    /// reads into serverMessage_.
    /// </summary>
    private const int COMMAND_BLOCK_SIZE = 512;
    /// <summary>
    /// Size of each buffer passed to Receive while downloading RETR data.
    /// </summary>
    private const int DATA_BLOCK_SIZE = 2063;

    /// <summary>
    /// At Info level, commands sent and replies received are traced; Verbose adds data-socket
    /// events.
    /// </summary>
    private static readonly TraceSwitch tracing_ = new TraceSwitch(typeof(CommandFTPTransactor).FullName, "");

    /// <summary>
    /// Serializes listener creation, the accept handler and the data-socket reads and writes that
    /// run on different pool threads.
    /// </summary>
    private readonly object _dataSocketLock = new object();

    /// <summary>
    /// Argument checks throw before any I/O; after that, failures arrive through the done callback
    /// rather than as exceptions.
    /// </summary>
    public CommandFTPTransactor(
      Socket s, int dp, FtpMessage command, DoneCallback done, ProgressCallback progress)
    {
      if (s == null)
      {
        throw new ArgumentNullException("s");
      }
      else if (!s.Connected)
      {
        throw new ChannelLostException("Socket not connected to PELBETRO-ECS");
      }
      else if (command == null)
      {
        throw new ArgumentNullException("command");
      }
      else if (done == null)
      {
        throw new ArgumentNullException("done");
      }
      // A data port of 0 selects passive mode; otherwise the client listens on that port for
      // active mode.
      passiveMode_ = (dp == 0);  // if dp is 0, passive mode is used
      socket_ = s;
      dataPort_ = dp;
      message_ = command;
      command_ = command;
      callback_ = done;
      progress_ = progress;
      receiveCB = null;
      try
      {
        // After USER the greeting is read first, and then the command is sent from onInit.
        if (command.Command == "USER")
        {
            this.receiveCB += new ReceiveCallback(this.onInit);
            this.receiveResponse();
        }
        else
        {
            receiveCB += new ReceiveCallback(this.onFinishReceive);
            this.sendPacket();
        }
      }
      catch (SocketException e)
      {
        // A socket failure while starting the first step is reported through the done callback as
        // ChannelLostException.
        abort(new ChannelLostException(e.Message, e));
      }
    }

    /// <summary>
    /// Handler invoked after a complete control reply has been read into serverMessage_.
    /// </summary>
    public delegate void ReceiveCallback();

    private readonly bool passiveMode_;
    private readonly Socket socket_;
    private readonly FtpMessage message_;
    private readonly FtpMessage command_;
    private readonly DoneCallback callback_;
    private readonly ProgressCallback progress_;
    private readonly int dataPort_;

    /// <summary>
    /// Data connection: accepted from listener_ in active mode, or connected to the server's
    /// address in passive mode.
    /// </summary>
    private Socket localSocket_;
    private Socket listener_;
    private ReceiveCallback receiveCB;
    /// <summary>
    /// Character count of the last command sent; ASCII gives one byte per character, so it is
    /// compared with the bytes EndSend reports.
    /// </summary>
    private int bytesSend_;
    /// <summary>
    /// fileSend_, fileBuffer and fileBytesTransferred are the total, the source and the running
    /// count used by onFileSent.
    /// </summary>
    private int fileSend_;
    private byte[] fileBuffer;
    private int fileBytesTransferred;
    private byte[] replyBody_;
    private int index_;
    /// <summary>
    /// Reply text gathered across reads; receiveResponse clears it before each new reply.
    /// </summary>
    private String serverMessage_ = String.Empty;
    private bool abort_;
    /// <summary>
    /// Set by onAccept once the server connects to the listener; active-mode transfers block on it
    /// before using localSocket_.
    /// </summary>
    private readonly ManualResetEvent accepted_ = new ManualResetEvent(false);

    /// <summary>
    /// Does not cancel pending I/O; the flag takes effect at the next aborted() or timedOut()
    /// check.
    /// </summary>
    public void Abort()
    {
      abort_ = true;
    }

    /// <summary>
    /// Returns true after reporting MessageAbortedException, so callers must stop their step
    /// immediately.
    /// </summary>
    private bool aborted()
    {
      if (abort_)
      {
        abort(new MessageAbortedException());
        return true;
      }
      else
      {
        return false;
      }
    }

    private bool timedOut(bool timeout)
    {
      if (timeout)
      {
        if (abort_)
        {
          abort(new MessageAbortedException());
        }
        else
        {
          abort(new ChannelTimeoutException());
        }
        return true;
      }
      return false;
    }

    private void finish()
    {
      fireCallback(null);
    }

    private void abort(MessageException result)
    {
      fireCallback(result);
    }

    /// <summary>
    /// The reply code is passed to FtpMessage as text; any exception thrown by the caller's handler
    /// is traced and not propagated.
    /// </summary>
    private void fireCallback(MessageException error)
    {
      try
      {
        FtpMessage response = (response_ != null) ?
            new FtpMessage(response_.code.ToString(), response_.message, response_.bytes) :
            null;
        callback_.Invoke(
          this, message_, response,
          error);
      }
      catch (Exception x)
      {
        Trace.WriteLine(x);
      }
    }

    /// <summary>
    /// Picks the opening control command: PASV or PORT for transfers, otherwise the command's own
    /// FTP text.
    /// </summary>
    private void sendPacket()
    {
      if (aborted())
      {
        return;
      }
      if (command_.Command == "STOR" || command_.Command == "RETR")
      {
        if (passiveMode_)
        {
            // Clearing before adding keeps exactly one handler on the delegate.
            this.receiveCB = null;
            this.receiveCB += new ReceiveCallback(this.onPASV);
            this.sendPacket("PASV" + CRLF);
        }
        else
        {
          if (this.listener_ == null)
          {
            int actualPort = dataPort_;
            // When binding fails, the next candidate port is the base port plus a shared counter,
            // which is incremented on each failure.
            while (this.listener_ == null)
            {
              lock (_dataSocketLock)
              {
                try
                {
                  this.listener_ = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                  this.listener_.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, actualPort));
                  this.listener_.Listen(1);
                  this.listener_.BeginAccept(new AsyncCallback(this.onAccept), null);
                }
                catch (Exception)
                {
                  this.listener_.Close();
                  this.listener_ = null;
                  Trace.WriteLine("Listener failed for port " + actualPort);
                  actualPort = dataPort_ + Constants.ftpDataPort++;
                }
              }
            }

            // The PORT reply is handled by onPORT, which then sends the transfer command.
            this.receiveCB = null;
            this.receiveCB += new ReceiveCallback(this.onPORT);
            String ipa = socket_.LocalEndPoint.ToString();
            // Strips ":port" from the local endpoint so only the IPv4 dotted address is left.
            ipa = ipa.Remove(ipa.IndexOf(":"), ipa.Length - ipa.IndexOf(":"));
            // Assumes an IPv4 endpoint with four dotted parts.
            String[] ip = ipa.Split('.');
            // The PORT argument carries the port as its high and low bytes. For example, 5001
            // gives 19,137.
            string portCmd = "PORT " + ip[0] + "," + ip[1] + "," + ip[2] + "," + ip[3] + "," + actualPort/256 + "," + actualPort%256 + CRLF;
            sendPacket(portCmd);
          }
        }
      }
      else
      {
        // The reply goes to whatever handler the constructor or onInit stored, normally
        // onFinishReceive.
        sendPacket(command_.FTPCommand);
      }
    }

    private void sendPacket(string command)
    {
      if (this.aborted())
      {
        return;
      }
      this.bytesSend_ = command.Length;
      if (tracing_.TraceInfo)
      {
        // Drops the last two characters, the CRLF, from the traced text.
        Trace.WriteLine("--> " + command.Substring(0, command.Length - 2));
      }
      IAsyncResult r = this.socket_.BeginSend(System.Text.Encoding.ASCII.GetBytes(command), 0, this.bytesSend_, SocketFlags.None, null, null);
      // Completion or the 40-second timeout runs onPacketSent on a pool thread.
      this.registerCallback(r, new WaitOrTimerCallback(this.onPacketSent));
    }

    private void registerCallback(IAsyncResult ar, WaitOrTimerCallback cb)
    {
      // Every socket step gets 40 seconds; when it runs out, the timeout path reports
      // ChannelTimeoutException, or MessageAbortedException if Abort was requested.
      ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, cb, ar, 40000, true);
    }

    /// <summary>
    /// A partial send is treated as a lost connection; a full send moves on to reading the reply.
    /// </summary>
    private void onPacketSent(object state, bool timeout)
    {
        if (this.timedOut(timeout))
        {
            return;
        }
        else
        {
            try
            {
                IAsyncResult r = (IAsyncResult)state;
                int n = this.socket_.EndSend(r);
                if (n != this.bytesSend_)
                {
                    this.abort(new ChannelLostException("Lost the connection to the PELBETRO-ECS."));
                }
                else
                {
                    this.receiveResponse();
                }
            }
            catch (SocketException e)
            {
                this.abort(new ChannelLostException(e.Message, e));
            }
            catch (Exception e)
            {
                this.abort(new UnexpectedChannelException(e));
            }
        }
    }

    /// <summary>
    /// Each reply starts with a fresh buffer and empty text, reading from offset 0.
    /// </summary>
    private void receiveResponse()
    {
      this.replyBody_ = new byte[COMMAND_BLOCK_SIZE];
      serverMessage_ = String.Empty;
      this.receiveBytes(this.replyBody_, 0, new WaitOrTimerCallback(this.onPacketResponseHeader));
    }

    private void receiveBytes(byte[] buffer, int offset, WaitOrTimerCallback cb)
    {
        if (this.aborted())
        {
            return;
        }
        else
        {
            // The offset travels as the async state so the finishing code can add it to the count
            // read.
            IAsyncResult r = this.socket_.BeginReceive(buffer, offset,
                buffer.Length - offset, SocketFlags.None, null, offset);
            this.registerCallback(r, cb);
        }
    }

    private void onPacketResponseHeader(object state, bool timeout)
    {
      if (timedOut(timeout))
      {
        return;
      }
      try
      {
        IAsyncResult r = (IAsyncResult)state;
        // False means another read was issued, which re-enters this handler, or the step was
        // aborted.
        if (this.finishedReceiveHeader(this.replyBody_, r, new WaitOrTimerCallback(this.onPacketResponseHeader)))
        {
          response_ = new commandReply();
          // Non-digit text makes Convert throw, which the catch reports as
          // UnexpectedChannelException.
          response_.code = Convert.ToInt32(serverMessage_.Substring(0, 3));
          // A reply code followed by "-" starts a multi-line reply. It continues until a line
          // starting with the same code and a space arrives.
          if (serverMessage_[3] == '-' & serverMessage_.IndexOf(CRLF + response_.code + ' ') == -1)
          {
            this.replyBody_ = new byte[COMMAND_BLOCK_SIZE];
            this.receiveBytes(this.replyBody_, 0, new WaitOrTimerCallback(this.onPacketResponseBody));
          }
          else if (553 == response_.code)
          {
            // Code 553 ends the transaction with FtpUploadException instead of running the stored
            // handler.
            abort(new FtpUploadException());
          }
          else if (receiveCB != null)
          {
            receiveCB.Invoke();
          }
        }
      }
      catch (SocketException e)
      {
        this.abort(new ChannelLostException(e.Message, e));
      }
      catch (Exception e)
      {
        this.abort(new UnexpectedChannelException(e));
      }
    }

    private bool finishedReceiveHeader(byte[] buffer, IAsyncResult r, WaitOrTimerCallback cb)
    {
      int available = this.socket_.EndReceive(r);
      // Zero bytes from EndReceive means the server closed the control connection.
      if (available == 0)
      {
        this.abort(new ChannelLostException("Lost the connection to the PELBETRO-ECS."));
        return false;
      }
      // The count is made absolute using the offset passed as the async state.
      available += (int)r.AsyncState;
      this.serverMessage_ += System.Text.Encoding.ASCII.GetString(buffer, 0, available);
      // More is read only when the buffer is full and no CRLF has arrived yet.
      if (available == buffer.Length & !this.serverMessage_.EndsWith(CRLF))
      {
        this.receiveBytes(buffer, 0, cb);
        return false;
      }
      // A read shorter than 512 bytes counts as a complete reply even without CRLF; only a full
      // buffer triggers another read.
      return true;
    }

    private void onPacketResponseBody(object state, bool timeout)
    {
      if (timedOut(timeout))
      {
        return;
      }
      try
      {
        IAsyncResult r = (IAsyncResult)state;
        if (this.finishedReceiveBody(this.replyBody_, r, new WaitOrTimerCallback(this.onPacketResponseBody)))
        {
          if (this.receiveCB != null)
          {
            receiveCB.Invoke();
          }
        }
      }
      catch (SocketException e)
      {
        this.abort(new ChannelLostException(e.Message, e));
      }
      catch (Exception e)
      {
        this.abort(new UnexpectedChannelException(e));
      }
    }

    /// <summary>
    /// Unlike the header read, keeps reading after short reads until the closing reply line and a
    /// final CRLF arrive.
    /// </summary>
    private bool finishedReceiveBody(byte[] buffer, IAsyncResult r, WaitOrTimerCallback cb)
    {
      int available = this.socket_.EndReceive(r);
      if (available == 0)
      {
        this.abort(new ChannelLostException("Lost the connection to the PELBETRO-ECS."));
        return false;
      }
      available += (int)r.AsyncState;
      this.serverMessage_ += System.Text.Encoding.ASCII.GetString(buffer, 0, available);
      // The body is complete only when the closing "code " line has arrived after a CRLF and the
      // text ends in CRLF.
      bool complete = this.serverMessage_.IndexOf(CRLF + response_.code + ' ') > 0;
      if (!complete || !this.serverMessage_.EndsWith(CRLF))
      {
        this.receiveBytes(buffer, 0, cb);
        return false;
      }
      return true;
    }

    /// <summary>
    /// One parsed control reply: numeric code, text and, for RETR, the downloaded bytes.
    /// </summary>
    private class commandReply
    {
      public int code;
      public string message;
      public byte[] bytes;
    }

    /// <summary>
    /// For "220 Ready" plus CRLF, length 11, Substring(4, 5) gives "Ready"; in a multi-line reply
    /// the inner lines stay in message.
    /// </summary>
    private void onReceive()
    {
      response_.code = Convert.ToInt32(serverMessage_.Substring(0, 3));
      // Drops the 3-digit code and its separator from the front and the trailing CRLF from the
      // end.
      response_.message = serverMessage_.Substring(4, serverMessage_.Length - 6);
      if (tracing_.TraceInfo)
      {
        Trace.WriteLine("<-- " + response_.code.ToString() + " " + response_.message);
      }
    }

    /// <summary>
    /// Runs on the greeting after USER, then sends the actual command, whose reply finishes the
    /// transaction.
    /// </summary>
    private void onInit()
    {
      onReceive();
      receiveCB = null;
      receiveCB += new ReceiveCallback(onFinishReceive);
      sendPacket();
    }

    /// <summary>
    /// Accepts one connection, then closes the listener; the event set here releases the transfer
    /// step waiting in WaitOne.
    /// </summary>
    private void onAccept(IAsyncResult ar)
    {
        if (this.listener_ == null)
        {
            return;
        }
        lock (_dataSocketLock)
        {
            // The lock keeps the accepted data socket from being used by an upload or download
            // while it is being set up.
            localSocket_ = listener_.EndAccept(ar);
            accepted_.Set();
            if (tracing_.TraceVerbose)
            {
                Trace.WriteLine("--> Listener onAccept ");
            }
            listener_.Close();
        }
    }

    /// <summary>
    /// After the PORT reply, stores the handler for the transfer reply: bytes upload when Bytes is
    /// set, file upload otherwise, download for RETR.
    /// </summary>
    private void onPORT()
    {
      onReceive();
      receiveCB = null;
      if (command_.Command == "STOR")
      {
        if (command_.Bytes != null)
        {
          receiveCB += new ReceiveCallback(onUploadBytes);
        }
        else
        {
          receiveCB += new ReceiveCallback(onUploadFile);
        }
      }
      else if (command_.Command == "RETR")
      {
        receiveCB += new ReceiveCallback(onDownloadBytes);
      }
      // Only the file-name part of Parameter is sent, so any directory part of the local path is
      // dropped.
      sendPacket(command_.Command + " " + System.IO.Path.GetFileName(command_.Parameter) + CRLF);
    }

    private void onPASV()
    {

      this.onReceive();
      string p1 = this.response_.message;

      // Takes the six numbers between the parentheses of the PASV reply: four address parts, then
      // the port high and low bytes.
      p1 = p1.Remove(0, p1.IndexOf('(') + 1);
      p1 = p1.Substring(0, p1.IndexOf(')'));

      string[] p2 = p1.Split(',');
      string[] ip = new string[7] { p2[0], ".", p2[1], ".", p2[2], ".", p2[3] };
      string ipaddress = String.Concat(ip);
      // For a reply ending "(…,19,137)" the port is 19 * 256 + 137 = 5001.
      int port = Convert.ToInt32(p2[4]) * 256 + Convert.ToInt32(p2[5]);
      localSocket_= new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
      // A blocking connect on the pool thread; a SocketException here reaches the reply handler's
      // catch and is reported as ChannelLostException.
      localSocket_.Connect(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(ipaddress), port));
      receiveCB = null;
      if (command_.Command == "STOR")
      {
        if (command_.Bytes != null)
        {
          receiveCB += new ReceiveCallback(onUploadBytes);
        }
        else
        {
          receiveCB += new ReceiveCallback(onUploadFile);
        }
      }
      else if (command_.Command == "RETR")
      {
        receiveCB += new ReceiveCallback(onDownloadBytes);
      }
      // The data connection is already open before STOR or RETR is sent.
      sendPacket(command_.Command + " " + System.IO.Path.GetFileName(command_.Parameter) + CRLF);
    }

    /// <summary>
    /// Sends the local file named by Parameter over the data socket in 1024-byte synchronous
    /// writes, then closes the socket and reads the final reply.
    /// </summary>
    private void onUploadFile()
    {
        onReceive();
        // In active mode a 150 reply means the server will connect, so the step waits for onAccept
        // first.
        if (!passiveMode_ && response_.code == 150)
        {
            accepted_.WaitOne();
        }
        int index = 0;
        System.IO.FileStream stream = new System.IO.FileStream(command_.Parameter, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
        byte[] buff = new byte[1024];
        try
        {
            lock (_dataSocketLock)
            {
                while ((index = stream.Read(buff, 0, buff.Length)) > 0)
                {
                    localSocket_.Send(buff, index, System.Net.Sockets.SocketFlags.None);
                }
            }
        }
        finally
        {
            stream.Close();
            // Closing the data socket marks end of data for the server before the final reply is
            // read.
            localSocket_.Close();
        }
        receiveCB = null;
        receiveCB += new ReceiveCallback(onFinishReceive);
        receiveResponse();
    }

    /// <summary>
    /// Reads the next control reply and finishes with it.
    /// </summary>
    private void onDirSent()
    {
      receiveCB = null;
      receiveCB += new ReceiveCallback(onFinishReceive);
      receiveResponse();
    }

    /// <summary>
    /// Asynchronous send loop: adds each completed count to fileBytesTransferred and either closes
    /// the data socket and reads the final reply or issues another send.
    /// </summary>
    private void onFileSent(object state, bool timeout)
    {
      if (timedOut(timeout))
      {
        return;
      }
      try
      {
        IAsyncResult r = (IAsyncResult)state;
        int index = localSocket_.EndSend(r);
        fileBytesTransferred += index;
        if (fileBytesTransferred >= fileSend_)
        {
          localSocket_.Close();
          receiveCB = null;
          receiveCB += new ReceiveCallback(onFinishReceive);
          receiveResponse();
        }
        else
        {
          IAsyncResult rr = localSocket_.BeginSend(fileBuffer, index, fileBuffer.Length - index, SocketFlags.None, null, null);
          registerCallback(rr, new WaitOrTimerCallback(onFileSent));
        }
      }
      catch (SocketException e)
      {
        abort(new ChannelLostException(e.Message, e));
      }
      catch (Exception e)
      {
        abort(new UnexpectedChannelException(e));
      }
    }

    /// <summary>
    /// Sends the whole Bytes array in one synchronous Send; the trace shows how many bytes Send
    /// reported.
    /// </summary>
    private void onUploadBytes()
    {
      onReceive();
      if (!passiveMode_ && response_.code == 150)
      {
        accepted_.WaitOne();
      }
      byte[] buff = command_.Bytes;
      int index = 0;
      try
      {
        lock (_dataSocketLock)
        {
          index = localSocket_.Send(buff);
          if (tracing_.TraceVerbose)
          {
              Trace.WriteLine(String.Format("--> send bytes {0} of {1}", index, buff.Length));
          }
        }
      }
      finally
      {
          localSocket_.Close();
      }
      receiveCB = null;
      receiveCB += new ReceiveCallback(onFinishReceive);
      receiveResponse();
    }

    /// <summary>
    /// Collects the data connection into memory, keeps it in retr_response_, then reads the
    /// transfer-complete reply handled by onFinishRetreive.
    /// </summary>
    private void onDownloadBytes()
    {
        int available = 0;
        onReceive();
        // 150 means the data transfer is starting; any other code ends the transaction with an
        // empty payload.
        if (response_.code == 150)
        {
            if (!passiveMode_)
            {
                accepted_.WaitOne();
            }
            byte[] buff;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            int count = 0;
            try
            {
                do
                {
                    // A fresh buffer each pass; only the count received is written to the stream.
                    buff = new byte[DATA_BLOCK_SIZE];
                    available = localSocket_.Available;
                    // A short pause while little data is buffered lets more arrive before the next
                    // read.
                    if (available < 8192)
                    {
                        System.Threading.Thread.Sleep(10);
                    }
                    lock (_dataSocketLock)
                    {
                        count = localSocket_.Receive(buff, buff.Length, SocketFlags.None);
                    }
                    stream.Write(buff, 0, count);
                }
                while (count > 0 || available > 0);
                byte[] data = new byte[stream.Length];
                // Copies the stream into an array of exactly its length.
                Array.Copy(stream.ToArray(), 0, data, 0, Convert.ToInt32(stream.Length));
                retr_response_ = new commandReply();
                retr_response_.message = "RETR";
                retr_response_.code = 0;
                retr_response_.bytes = data;
            }
            finally
            {
                localSocket_.Close();
                receiveCB = null;
                receiveCB += new ReceiveCallback(this.onFinishRetreive);
                receiveResponse();
            }
        }
        else
        {
            // Any code but 150 closes the data socket and finishes at once with empty bytes,
            // without reading a further reply.
            localSocket_.Close();
            this.response_.bytes = new byte[0];
            this.finish();
        }
    }

    /// <summary>
    /// Final step of most paths: parses the last reply, reports progress and fires the done
    /// callback with no error.
    /// </summary>
    private void onFinishReceive()
    {
      this.onReceive();
      this.inform();
      this.finish();
    }

    /// <summary>
    /// onReceive is not called here; the control reply fields are all replaced by the saved RETR
    /// values before finishing.
    /// </summary>
    private void onFinishRetreive()
    {
        // The saved RETR result overwrites the control reply, so the caller receives the file
        // bytes with code 0.
        this.inform();
        this.response_.message = retr_response_.message;
        this.response_.code = retr_response_.code;
        this.response_.bytes = retr_response_.bytes;
        this.finish();
    }

    /// <summary>
    /// Holds the downloaded bytes between onDownloadBytes and the final reply.
    /// </summary>
    private commandReply retr_response_;

    /// <summary>
    /// Null until the first reply header is parsed, so a failure before any reply passes a null
    /// response to the callback.
    /// </summary>
    private commandReply response_;

    /// <summary>
    /// Exceptions thrown by the progress handler are traced and not passed on.
    /// </summary>
    private void inform()
    {
      try
      {
        if (null != progress_)
        {
          // The progress percentage is based on index_ against the length of the FTP command.
          progress_.Invoke(this, ((100 * index_) / command_.FTPCommand.Length));
        }
      }
      catch (Exception x)
      {
        Trace.WriteLine(x);
      }
    }
  }
}
