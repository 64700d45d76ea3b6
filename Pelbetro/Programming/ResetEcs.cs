using System;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/**
 * Provides a RESET command request for an ECS
 */
public class ResetEcs : EvdosTransaction
{
	/**
	 * Objects of this class provide the custom data for the
	 * connection to reset an ECS.
	 */
	public abstract class ResetRequest
	{
		internal readonly int ResetType;

		internal readonly int ResetParameter;

		internal ResetRequest(int t, int p)
		{
			ResetType = t;
			ResetParameter = p;
		}
	}

	/**
	 * Objects of this class provide the custom data with the ECS
	 * required to reset the whole ECS to normal.
	 */
	public class ResetSystemRequest : ResetRequest
	{
		public ResetSystemRequest() : base(0, 0) { }
	}

	/**
	 * Objects of this class provide the custom data with the ECS
	 * required for a fast reset of the whole ECS.
	 */
	public class ResetSystemFastRequest : ResetRequest
	{
		public ResetSystemFastRequest() : base(1, 0) { }
	}

	/**
	 * Objects of this class provide the custom data with the ECS
	 * required to reset a single port.
	 */
	public class ResetCircuitRequest : ResetRequest
	{
		public ResetCircuitRequest(int portNumber) : base(3, portNumber) { }
	}

	/**
	 * Objects of this class provide the custom data with the ECS
	 * required to reset a single PPU card.
	 */
	public class ResetPpuCardRequest : ResetRequest
	{
		public ResetPpuCardRequest(int cardNumber) : base(2, cardNumber) { }
	}

	/**
	 * Objects of this class provide the custom data with the ECS
	 * required to reset a single MBU card.
	 */
	public class ResetMbuCardRequest : ResetRequest
	{
		public ResetMbuCardRequest(int mbuNumber) : base(4, mbuNumber) { }
	}

	private readonly ResetRequest _request;

	/// <summary>
	/// Types 0 and 1, system resets, use 1 as the first base argument; card and circuit resets use
	/// 2.
	/// </summary>
	public ResetEcs(ResetRequest request)
		: base(request.ResetType > 1 ? 2 : 1, 0)
	{
		this._request = request;
	}

	/**<summary>
	 * The custom data for this Request
	 * (read-only)
	 *</summary>
	 */
	public ResetRequest Request
	{
		get { return _request; }
	}

	internal override void processFinalMessage(
		Pelbetro.Programming.Packets.Message m,
		EndianAware streamer, Step s)
	{
		s.Status = TransactionStatus.Complete;
	}

	internal override void generateMessage(
		Pelbetro.Programming.Packets.Message previous,
		EndianAware streamer, Step s)
	{
		// Step 0 sends the reset record; every later step only receives.
		if( 0 == s.ID ) {
			// Layout: a command byte, then type and parameter as 16-bit values at offsets 1 and 3,
			// in the streamer's byte order.
			byte[] record = new byte[5];
			record[0] = 46;
			streamer.SetInt16(record, 1, _request.ResetType);
			streamer.SetInt16(record, 3, _request.ResetParameter);
			s.Output = new Pelbetro.Programming.Packets.Message(record,
				Pelbetro.Programming.Packets.DeviceClass.MaintenanceTerminal);
			s.Action = Direction.Send;
		}
		else {
			s.Action = Direction.Receive;
		}
	}

}
}
