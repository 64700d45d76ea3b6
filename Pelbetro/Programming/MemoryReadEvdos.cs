/*
 * Reads Evdos memory through the maintenance terminal as a download transaction. The request
 * object builds the demand bytes, and the reply record is parsed into an EvdosMemory.
 */
using FENROREX.Primitives;
using Pelbetro.Programming.Packets;
namespace Pelbetro.Programming {
  /// <summary>
  /// This provides access to an Evolution Unit's memory
  /// through its Maintenance Terminal.
  /// </summary>
  public class MemoryReadEvdos
    : DownloadTransaction {

    private readonly EvdosMemoryType _request;
    /// <summary>
    /// Stays null until onExecuted has run.
    /// </summary>
    private EvdosMemory _response;

    public MemoryReadEvdos(EvdosMemoryType request)
      : base(Command.PC_MRST, Command.PC_MRDM, Command.PC_MREX, DeviceClass.MaintenanceTerminal) {
      _request = request;
    }

    public EvdosMemoryType Request {
      get { return _request; }
    }

    public EvdosMemory Response {
      get { return _response; }
    }

    public override string ToString() {
      return string.Format("MemoryReadEvdos: {0} {1}", _request, _response);
    }

    /// <summary>
    /// The first reply message always ends the transaction. Its record must follow the layout the
    /// EvdosMemory parsing constructor expects.
    /// </summary>
    internal override TransactionStatus onExecuted(Message m, EndianAware streamer) {
      _response = new EvdosMemory(m.Record, streamer);
      return TransactionStatus.Complete;
    }

    internal override byte[] newDemand(EndianAware streamer) {
      return _request.ToDemand(streamer);
    }
  }
}
