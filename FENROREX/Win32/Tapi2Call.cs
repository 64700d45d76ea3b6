/*
 * Places one outgoing data modem call over TAPI and turns its state messages into typed event
 * objects. The constructor opens the line device, starts lineMakeCall, and registers onMessage
 * with Tapi2App under the returned request id. When the matching LINE_REPLY succeeds, onMessage
 * registers again under the call handle; from then on each state message updates the idle flag and
 * reaches the caller's handler as a Tapi2CallStateEvent. Dispose unregisters the handle, drops the
 * call if it is not idle, deallocates it and closes the device. Tapi2CallStateEvent.create maps a
 * state bit and a mode bit to one of a fixed set of shared instances.
 */
using System;
using System.Runtime.InteropServices;
using FENROREX.Primitives;

namespace FENROREX.Win32
{
	public class Tapi2Call : Tapi2Object {
		/// <summary>
		/// Opened by the constructor for this call alone and disposed together with it.
		/// </summary>
		private readonly Tapi2OpenDevice device;
		private readonly string description;
		/// <summary>
		/// Receives each state message as an event object; if it is null, state is only tracked
		/// internally.
		/// </summary>
		private Tapi2CallStateEventHandler stateCallback;
		private static readonly object ConnectedEvent = new object();
		private static readonly object DisconnectedEvent = new object();

		#region Structures and enums from lintapi.h
		private enum LineAddressMode : uint { 
			ADDRESSID    = 0x00000001, 
			DIALABLEADDR = 0x00000002
		}

        [Flags]
		private enum LineBearerMode : uint {
			VOICE           = 0x00000001,
			SPEECH          = 0x00000002,
			MULTIUSE        = 0x00000004,
			DATA            = 0x00000008,
			ALTSPEECHDATA   = 0x00000010,
			NONCALLSIGNALING= 0x00000020,
			PASSTHROUGH     = 0x00000040,
			RESTRICTEDDATA  = 0x00000080
		}

        [Flags]
		private enum LineCallParamFlags : uint {
			SECURE           = 0x00000000 + 1,
			IDLE             = 0x00000000 + 2,
			BLOCKID          = 0x00000000 + 4,
			ORIGOFFHOOK      = 0x00000000 + 8,
			DESTOFFHOOK      = 0x00000000 + 16,
			NOHOLDCONFERENCE = 0x00000000 + 32,
			PREDICTIVEDIAL   = 0x00000000 + 64,
			ONESTEPTRANSFER  = 0x00000000 + 128
		}

 		/// <summary>
 		/// Passed by ref to lineMakeCall; the fields follow the native call parameters in order.
 		/// Only the leading fields are set, so every size and offset field stays zero.
 		/// </summary>
 		private struct LineCallParams {
			public uint dwTotalSize;
			public LineBearerMode dwBearerMode;
			public uint dwMinRate;
			public uint dwMaxRate;
			public LineMediaMode dwMediaMode;
			public LineCallParamFlags dwCallParamFlags;
			public LineAddressMode dwAddressMode;
			public uint dwAddressID;
			public LineDialParams DialParams;
			public uint dwOrigAddressSize;
			public uint dwOrigAddressOffset;
			public uint dwDisplayableAddressSize;
			public uint dwDisplayableAddressOffset;
			public uint dwCalledPartySize;
			public uint dwCalledPartyOffset;
			public uint dwCommentSize;
			public uint dwCommentOffset;
			public uint dwUserUserInfoSize;
			public uint dwUserUserInfoOffset;
			public uint dwHighLevelCompSize;
			public uint dwHighLevelCompOffset;
			public uint dwLowLevelCompSize;
			public uint dwLowLevelCompOffset;
			public uint dwDevSpecificSize;
			public uint dwDevSpecificOffset;
			public uint dwPredictiveAutoTransferStates;
			public uint dwTargetAddressSize;
			public uint dwTargetAddressOffset;
			public uint dwSendingFlowspecSize;
			public uint dwSendingFlowspecOffset;
			public uint dwReceivingFlowspecSize;
			public uint dwReceivingFlowspecOffset;
			public uint dwDeviceClassSize;
			public uint dwDeviceClassOffset;
			public uint dwDeviceConfigSize;
			public uint dwDeviceConfigOffset;
			public uint dwCallDataSize;
			public uint dwCallDataOffset;
			public uint dwNoAnswerTimeout;
			public uint dwCallingPartyIDSize;
			public uint dwCallingPartyIDOffset;
		}

        [Flags]
		private enum LineCallSelect : uint {
			LINE      = 1, //LINECALLSELECT_LINE
			ADDRESS   = 2, //LINECALLSELECT_ADDRESS
			CALL      = 4 //LINECALLSELECT_CALL
		}

        /// <summary>
        /// Each value is a single bit whose position is the row index in Tapi2CallStateEvent.types;
        /// for example CONNECTED 0x100 is row 8 and DISCONNECTED 0x4000 is row 14.
        /// </summary>
        [Flags]
		private enum LineCallState : uint {
			IDLE                = 0x00000001, //LINECALLSTATE_IDLE 
			OFFERING            = 0x00000002,
			ACCEPTED            = 0x00000004,
			DIALTONE            = 0x00000008,
			DIALING             = 0x00000010, 
			RINGBACK            = 0x00000020,
			BUSY                = 0x00000040,
			SPECIALINFO         = 0x00000080,
			CONNECTED           = 0x00000100,
			PROCEEDING          = 0x00000200,
			ONHOLD              = 0x00000400,
			CONFERENCED         = 0x00000800,
			ONHOLDPENDCONF      = 0x00001000,
			ONHOLDPENDTRANSFER  = 0x00002000,
			DISCONNECTED        = 0x00004000,
			UNKNOWN             = 0x00008000
		}

		private struct LineDialParams {
			internal uint dwDialPause;
			internal uint dwDialSpeed;
			internal uint dwDigitDuration;
			internal uint dwWaitForDialtone;
		}
	
        [Flags]
		private enum LineMediaMode : uint {
			UNKNOWN          = 0x00000002,
			INTERACTIVEVOICE = 0x00000004,
			AUTOMATEDVOICE   = 0x00000008,
			DATAMODEM        = 0x00000010,
			G3FAX            = 0x00000020,
			TDD              = 0x00000040,
			G4FAX            = 0x00000080,
			DIGITALDATA      = 0x00000100,
			TELETEX          = 0x00000200,
			VIDEOTEX         = 0x00000400,
			TELEX            = 0x00000800,
			MIXED            = 0x00001000,
			ADSI             = 0x00002000,
			VOICEVIEW        = 0x00004000,
			VIDEO            = 0x00008000
		}
		#endregion //enums for API calls

		#region API Calls
		[DllImport("Tapi32.dll", EntryPoint = "lineMakeCallW", CharSet = CharSet.Auto, SetLastError=true)]
		static extern int lineMakeCall(
			IntPtr hLine, //HLINE
			out IntPtr hCall, //LPHCALL...passed to TAPI as a pointer to an HCALL
			string DestAddress,  //LPCTSTR
			uint CountryCode,  //DWORD 
			ref LineCallParams lpCallParams  //LPLINECALLPARAMS
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern int lineAccept(
			IntPtr hCall, //HCALL
			byte[] UserUserInfo, //LPCSTR
			uint dwSize //DWORD
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern int lineAnswer(
			IntPtr hCall, //HCALL
			byte[] UserUserInfo, //LPCSTR
			uint dwSize //DWORD
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern int lineDrop(
			IntPtr hCall, //HCALL
			string UserInfo, //LPCSTR
			uint dwSize //DWORD
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineDeallocateCall(
			IntPtr hCall //HCALL
			);

		[DllImport("Tapi32.dll", EntryPoint = "lineGetCallInfoW", CharSet = CharSet.Auto, SetLastError = true)]
		static extern uint lineGetCallInfo(
			IntPtr hCall, //HCALL
			IntPtr lpCallInfo //LPLINECALLINFO
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineGetID(
			IntPtr hLine, //HLINE
			uint dwAddressID, //DWORD
			IntPtr hCall, //HCALL
			LineCallSelect dwSelect, //DWORD
			ref Tapi2VarString DeviceID, //LPVARSTRING
			string DeviceClass //LPCSTR 
			);
		#endregion //API Calls

		#region Public Properties and Methods
		/// <summary>
		/// Asks TAPI for the comm/datamodem id of this call and reads the first four bytes of the
		/// returned buffer as a little-endian Int32 handle. It needs the call handle, so it is
		/// meaningful only after the LINE_REPLY succeeded; the result code goes to CheckReturnCode.
		/// </summary>
		public IntPtr GetCommHandle() {
			Tapi2VarString VarStr = new Tapi2VarString();
			// dwTotalSize tells TAPI how much room the managed struct offers, its buffer included.
			VarStr.dwTotalSize = (uint)Marshal.SizeOf(typeof(Tapi2VarString));

			uint funcResult = lineGetID(IntPtr.Zero, 0, Handle, LineCallSelect.CALL, ref VarStr, "comm/datamodem");
			Tapi2Exception.CheckReturnCode(funcResult);
			
			return new IntPtr(ByteArrays.LE.GetInt32(VarStr.buffer, 0));
		}

		public override string ToString() {
			return description;
		}
		#endregion //Public Properties and Methods


		#region internals
		/// <summary>
		/// phoneNumber goes unchanged to lineMakeCall with country code 0; baudRate becomes the
		/// maximum rate, and the minimum is left at 0.
		/// </summary>
		internal Tapi2Call(IntPtr hTAPI, uint version, Tapi2Device modem, string phoneNumber, int baudRate, Tapi2CallStateEventHandler callback)
		{
			description = phoneNumber + " on " + modem.Name;
			device = new Tapi2OpenDevice(hTAPI, modem.ID, version);
			this.stateCallback = callback;

			LineCallParams CallParams = new LineCallParams();
			CallParams.dwTotalSize = (uint)Marshal.SizeOf(CallParams);
			// Voice bearer with data modem media mode, the IDLE parameter flag, and address mode
			// by id with address id 0.
			CallParams.dwBearerMode = LineBearerMode.VOICE;
			CallParams.dwMaxRate = (uint)baudRate;
			CallParams.dwMinRate = 0;
			CallParams.dwMediaMode = LineMediaMode.DATAMODEM;
			CallParams.dwCallParamFlags = LineCallParamFlags.IDLE;
			CallParams.dwAddressMode = LineAddressMode.ADDRESSID;

			// The out parameter writes the call handle into the base Handle. A positive return is
			// the request id that the reply will carry; a negative one is an error code.
			int resp = lineMakeCall(device.Handle, out base.Handle, phoneNumber, 0, ref CallParams);
			if(resp < 0) {
				//functions returning negative numbers will always be requests.
				Tapi2Exception.CheckReturnCode((uint)resp);
			} 
			
			//register the callback for our request id.
			Tapi2App.Instance.registerCallback(resp, new Tapi2Callback(onMessage));

			//connecting...
			idle = false;
		}

		/// <summary>
		/// Unregisters the handle first so no further state message reaches this object during
		/// teardown. Zeroing Handle makes a repeated call skip the call part, but device.Dispose
		/// runs every time.
		/// </summary>
		internal override void Dispose(bool disposing) {
			if(Handle != IntPtr.Zero) {
				
				Tapi2App.Instance.unregisterCallback(this.Handle);
				
				int resp;
				// Remembers whether a drop was issued, because in that case the deallocate result
				// is not checked.
				bool dropped = !idle;
				if(!idle) {
					// Sends empty user info with size 0; a negative result is an error code,
					// checked only on explicit disposal.
					resp = lineDrop(Handle, "", 0);
					if(disposing && resp < 0) {
						Tapi2Exception.CheckReturnCode((uint)resp);
					} 
					
					// Marked idle at once, even though the drop completes asynchronously.
					idle = true;
				}

				uint resp2 = lineDeallocateCall(Handle);
				Handle = IntPtr.Zero;
				// Right after an asynchronous drop the call may not be idle yet; closing the line
				// device below releases it.
				if(disposing && !dropped) {
					Tapi2Exception.CheckReturnCode(resp2);
				} 
			}

			// The device is closed even when no call handle was ever set.
			if(device != null) {
				device.Dispose();
			}
		}

		/// <summary>
		/// Starts true through its initializer. The constructor sets it false after lineMakeCall; a
		/// failed reply or an IDLE state sets it true again, and Dispose drops the call only while
		/// it is false.
		/// </summary>
		private bool idle = true;
		/// <summary>
		/// Runs on a pool thread through Tapi2App.onMessage: first for the LINE_REPLY to the
		/// request, then for each message addressed to the call handle.
		/// </summary>
		private void onMessage(IntPtr dwDevice, Tapi2Event dwMessage, int dwInstance, 
			uint dwParam1, uint dwParam2, uint dwParam3) 
		{
			// The reply to lineMakeCall: a zero result in dwParam2 means TAPI has written the call
			// handle, under which the state messages come; a failed request leaves no call.
			if(dwMessage == Tapi2Event.LINE_REPLY) {
				if(dwParam2 == 0)
					Tapi2App.Instance.registerCallback(Handle, new Tapi2Callback(onMessage));
				else
					idle = true;
				return;
			}
			// dwParam1 of a call state message holds the state bit; only IDLE changes the flag
			// here.
			switch((LineCallState)dwParam1) {
				case LineCallState.IDLE:
					idle = true;
					break;
				case LineCallState.DISCONNECTED:
                    break;
            }
            // The event passed on can be null, because create returns null for states without a
            // table entry; for example DIALING 0x10 is row 4, which has none.
            if (stateCallback != null) {
                stateCallback(this, Tapi2CallStateEvent.create(dwParam1, dwParam2, dwParam3));
            }
		}
		#endregion //internals
	}

	public abstract class Tapi2CallStateEvent : EventArgs {
		/// <summary>
		/// A 32 by 32 table indexed by state bit position and mode bit position. Unfilled entries
		/// are null, and each filled entry is one instance shared by every call.
		/// </summary>
		private static readonly Tapi2CallStateEvent[,] types;

		/// <summary>
		/// Finds the highest set bit of each parameter, since dwParam1 &gt;&gt; i equals 1 only at
		/// that bit. For dwParam1 0x4000 and dwParam2 0x20, i is 14 and j is 5, giving the busy
		/// event. A dwParam2 of 0 or 1 both give column 0, and a dwParam1 of 0 returns null.
		/// </summary>
		internal static Tapi2CallStateEvent create(uint dwParam1, uint dwParam2, uint dwParam3) {
			for(int i = 0; i < 32; i++) {
				if(dwParam1 >> i == 1) {
					if(dwParam2 == 0) return types[i, 0];
					for(int j = 0; j < 32; j++) {
						if(dwParam2 >> j == 1) return types[i, j];
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Rows 8 and 14 are the bit positions of CONNECTED and DISCONNECTED. Each column is the
		/// bit position of a mode value, so column 5 holds what a mode of 0x20 maps to.
		/// </summary>
		static Tapi2CallStateEvent() {
			types = new Tapi2CallStateEvent[32,32];

			//CONNECTED
			types[8, 0] = new Tapi2CallConnectedActiveEvent();
			types[8, 1] = new Tapi2CallConnectedInactiveEvent();
			types[8, 2] = new Tapi2CallConnectedActiveHeldEvent();
			types[8, 3] = new Tapi2CallConnectedInactiveHeldEvent();
			types[8, 4] = new Tapi2CallConnectedConfirmedEvent();

			//DISCONNECTED
			types[14, 0] = new Tapi2CallDisconnectedNormalEvent();
			types[14, 1] = new Tapi2CallDisconnectedUnknownEvent();
			types[14, 2] = new Tapi2CallDisconnectedRejectEvent();
			types[14, 3] = new Tapi2CallDisconnectedPickupEvent();
			types[14, 4] = new Tapi2CallDisconnectedForwardedEvent();
			types[14, 5] = new Tapi2CallDisconnectedBusyEvent();
			types[14, 6] = new Tapi2CallDisconnectedNoAnswerEvent();
			types[14, 7] = new Tapi2CallDisconnectedBadAddressEvent();
			types[14, 8] = new Tapi2CallDisconnectedUnreachableEvent();
			types[14, 9] = new Tapi2CallDisconnectedCongestionEvent();
			types[14, 10] = new Tapi2CallDisconnectedIncompatibleEvent();
			types[14, 11] = new Tapi2CallDisconnectedUnavailEvent();
			types[14, 12] = new Tapi2CallDisconnectedNoDialToneEvent();
			types[14, 13] = new Tapi2CallDisconnectedNumberChangedEvent();
			types[14, 14] = new Tapi2CallDisconnectedOutOfOrderEvent();
			types[14, 15] = new Tapi2CallDisconnectedTempFailureEvent();
			types[14, 16] = new Tapi2CallDisconnectedQOSUnavailEvent();
			types[14, 17] = new Tapi2CallDisconnectedBlockedEvent();
			types[14, 18] = new Tapi2CallDisconnectedDoNotDisturbEvent();
			types[14, 19] = new Tapi2CallDisconnectedCancelledEvent();
		}
	}

	/// <summary>
	/// Carries no data; handlers tell states apart by the runtime type of the event, and a test for
	/// this base type matches every connected mode.
	/// </summary>
	public abstract class Tapi2CallConnectedEvent : Tapi2CallStateEvent {
	}

	public class Tapi2CallConnectedActiveEvent : Tapi2CallConnectedEvent {
	}

	public class Tapi2CallConnectedInactiveEvent : Tapi2CallConnectedEvent {
	}

	public class Tapi2CallConnectedActiveHeldEvent : Tapi2CallConnectedEvent {
	}

	public class Tapi2CallConnectedInactiveHeldEvent : Tapi2CallConnectedEvent {
	}

	public class Tapi2CallConnectedConfirmedEvent : Tapi2CallConnectedEvent {
	}

	/// <summary>
	/// Same pattern as the connected events: a type test on this base class matches every
	/// disconnect reason in rows 14 of the table.
	/// </summary>
	public abstract class Tapi2CallDisconnectedEvent : Tapi2CallStateEvent {
	}

	public class Tapi2CallDisconnectedNormalEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedUnknownEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedRejectEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedPickupEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedForwardedEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedBusyEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedNoAnswerEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedBadAddressEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedUnreachableEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedCongestionEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedIncompatibleEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedUnavailEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedNoDialToneEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedNumberChangedEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedOutOfOrderEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedTempFailureEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedQOSUnavailEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedBlockedEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedDoNotDisturbEvent : Tapi2CallDisconnectedEvent {
	}

	public class Tapi2CallDisconnectedCancelledEvent : Tapi2CallDisconnectedEvent {
	}
}
