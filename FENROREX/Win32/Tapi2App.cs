/*
 * Wraps one TAPI line application. The private constructor initializes TAPI in event mode, reads
 * each line device's capabilities, and registers a thread pool wait on the event TAPI signals.
 * Initialize and Shutdown create and dispose the single instance under a lock, and Instance must
 * be non-null before any call is made. Each signal runs onMessage, which takes one queued message
 * and routes it through the synchronized callbacks table, keyed either by an int request id or by
 * an IntPtr call handle. Tapi2Call objects register and remove those keys as their requests
 * complete and as they are disposed.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace FENROREX.Win32 {
	/// <summary>
	/// Raw, unmanaged bindings to TAPI 2.2
	/// See more info at http://msdn2.microsoft.com/en-us/library/ms771842.aspx
	/// </summary>
	public sealed class Tapi2App : Tapi2Object {
        /// <summary>
        /// Turns on the verbose trace of every received message in onMessage; the switch is named
        /// after this type's full name.
        /// </summary>
        private static readonly TraceSwitch tracing = new TraceSwitch(typeof(Tapi2App).FullName, "");

        /// <summary>
        /// Number of line devices TAPI reports; devices may hold fewer entries because readCaps can
        /// return null.
        /// </summary>
        private uint deviceCount;
		private Tapi2Device[] devices;

        /// <summary>
        /// Synchronized because callers register callbacks on their own threads while onMessage
        /// reads and removes entries on a pool thread. A boxed int never equals a boxed IntPtr, so
        /// a request id and a call handle with the same numeric value do not collide.
        /// </summary>
        private readonly IDictionary callbacks = Hashtable.Synchronized(new Hashtable());

		#region Structures and enums from lintapi.h
		/// <summary>
		/// Passed to lineInitializeEx; sequential layout keeps the fields in native order, and all
		/// three size fields are set to the managed size of the object.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private class LineInitializeExParams
		{
			public readonly uint dwTotalSize;
			public readonly uint dwNeededSize;
			public readonly uint dwUsedSize;
			public readonly LineInitializeExOptions dwOptions;
			/// <summary>
			/// Zero here; the constructor wraps this field after lineInitializeEx returns and waits
			/// on it.
			/// </summary>
			public readonly IntPtr hEvent;
			public readonly uint dwCompletionKey;

			public LineInitializeExParams()
			{
                dwTotalSize = (uint)Marshal.SizeOf(this);
				dwNeededSize = dwTotalSize;
				dwUsedSize = dwTotalSize;
				dwOptions = dwOptions = LineInitializeExOptions.USEEVENT;
				hEvent = IntPtr.Zero;
				dwCompletionKey = 0;
			}
		}

		/// <summary>
		/// Filled by lineGetMessage; the field order follows the native message, and ToString is
		/// what verbose tracing writes.
		/// </summary>
		private struct LineMessage
		{
			public readonly IntPtr hDevice; //HLINE
			public readonly Tapi2Event dwMessageID;
			public readonly int dwCallbackInstance;
			public readonly uint dwParam1;
			public readonly uint dwParam2;
			public readonly uint dwParam3;

			public override string ToString()
			{
				return "hDevice:" + hDevice +
                    "\tdwMessageID:" + dwMessageID + 
                    "\tdwParam1:" + dwParam1 +
                    "\tdwParam2:" + dwParam2 + 
                    "\tdwParam3:" + dwParam3;
			}
		}

		/// <summary>
		/// Wraps the event handle TAPI owns. Dispose is a no-op and the SafeWaitHandle does not
		/// own the handle, so that neither the wrapper nor its finalizer closes that handle.
		/// </summary>
		private class WH : WaitHandle 
		{
			internal WH(IntPtr h) 
			{
				this.SafeWaitHandle = new SafeWaitHandle(h, false);
			}

			protected override void Dispose(bool b) {}
		}

		private struct LineExtensionId
		{
			internal uint dwExtensionID0;
			internal uint dwExtensionID1;
			internal uint dwExtensionID2;
			internal uint dwExtensionID3;
		}

		private enum LineInitializeExOptions : uint {
			USEHIDDENWINDOW      = 0x00000001,
			USEEVENT             = 0x00000002,
			USECOMPLETIONPORT    = 0x00000003
		}
		#endregion //structs and enums for api calls

		#region Import sigs
		[DllImport("Tapi32.dll", EntryPoint = "lineInitializeExW", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineInitializeEx(
			out IntPtr hTapi,//LPHLINEAPP
			IntPtr hAppHandle, //HINSTANCE
			uint alwaysZero,//DWORD
			string FriendlyAppName, //LPCTSTR
			out uint NumDevices,  //LPDWORD
			ref uint APIVersion,  //LPDWORD
			LineInitializeExParams lineExInitParams // LPLINEINITIALIZEEXPARAMS
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineShutdown(
			IntPtr hTapi //HLINEAPP
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern int lineGetMessage(
			IntPtr hTapi,//HLINEAPP
			out LineMessage lpMessage, //LPLINEMESSAGE
			uint dwTimeout   //DWORD
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineNegotiateAPIVersion(
			IntPtr hTapi, //HLINEAPP
			uint dwDeviceID, //DWORD
			uint dwAPILowVersion, //DWORD 
			uint dwAPIHighVersion, //DWORD 
			out uint lpdwAPIVersion, //LPDWORD
			out LineExtensionId lpExtensionID //LPLINEEXTENSIONID
			);

		[DllImport("Tapi32.dll", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineNegotiateExtVersion(
			IntPtr hTapi, //HLINEAPP
			uint dwDeviceID, //DWORD
			uint dwAPIVersion, //DWORD 
			uint dwExtLowVersion, //DWORD
			uint dwExtHighVersion, //DWORD 
			out uint dwExtVersion //LPDWORD
			);

		[DllImport("Tapi32.dll", EntryPoint = "lineTranslateAddressW", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineTranslateAddress(
			IntPtr hTapi, //HLINEAPP
			uint dwDeviceID, //DWORD
			uint dwAPIVersion, //DWORD 
			string AddressIn, //LPCSTR
			uint dwCard, //DWORD
			uint dwTranslateOptions, //DWORD
			ref Tapi2TranslateOutput lpTranslateOutput); //LPLINETRANSLATEOUTPUT

		[DllImport("tapi32.dll", EntryPoint = "lineTranslateDialogW", CharSet=CharSet.Auto)]
		static extern uint lineTranslateDialog(
			IntPtr hTapi, //HLINEAPP 
			uint dwDeviceID,  //DWORD
			uint dwAPIVersion, //DWORD 
			IntPtr hwndOwner,  //WIN32 window hndl
			string lpszAddressIn); //LPCTSTR Dialog Message Content

		[DllImport("Tapi32.dll", EntryPoint = "lineGetAddressCapsW", CharSet = CharSet.Auto, SetLastError=true)]
		static extern uint lineGetAddressCaps(
			IntPtr hTapi,  //HLINEAPP
			uint dwDeviceID,  //DWORD
			uint dwAddressID,  //DWORD
			uint dwAPIVersion,  //DWORD
			uint dwExtVersion,  //DWORD
			IntPtr lpAddressCaps //LPLINEADDRESSCAPS
			);
		#endregion 

		#region Singleton
		private static readonly object locker = new object();
		private static Tapi2App singleton = null;

		/// <summary>
		/// Throws if called a second time without Shutdown in between, so only one instance exists
		/// at a time.
		/// </summary>
		public static void Initialize() {
			lock(locker) {
				if(singleton != null) {
					throw new InvalidOperationException("TAPI already initialized");
				}
				singleton = new Tapi2App();
			}

		}

		/// <summary>
		/// Disposes the instance, which shuts TAPI down, and clears it so Initialize can run again;
		/// throws if nothing is initialized.
		/// </summary>
		public static void Shutdown() {			
			lock(locker) {
				if(singleton == null) {
					throw new InvalidOperationException("TAPI not initialized");
				}
				singleton.Dispose();
				singleton = null;
			}
		}

		/// <summary>
		/// Not locked: returns null before Initialize and after Shutdown, and Tapi2Call needs it to
		/// be non-null.
		/// </summary>
		public static Tapi2App Instance {
			get { return singleton; }
		}
		#endregion //singleton stuff

		#region Constructor and Dispose

		/// <summary>
		/// Passed by ref to lineInitializeEx, so after construction it holds the value TAPI wrote
		/// back. That value is then used for readCaps, TranslateNumber and every new call.
		/// </summary>
		private uint version = 0x00020000;

		/// <summary>
		/// Kept as a field so the hEvent read after initialization comes from the same object that
		/// was passed to lineInitializeEx.
		/// </summary>
		private LineInitializeExParams parameters = new LineInitializeExParams();
		private Tapi2App()
		{
			// The application handle is written straight into the base Handle; the friendly name
			// is the current app domain's application name.
			uint resp = lineInitializeEx(out base.Handle, IntPtr.Zero, 0, 
				AppDomain.CurrentDomain.SetupInformation.ApplicationName, out deviceCount, 
				ref version, parameters);

			Tapi2Exception.CheckReturnCode(resp);

			// Devices whose capabilities cannot be read come back null and are skipped, so an
			// array index need not equal the TAPI device id.
			ArrayList list = new ArrayList((int)deviceCount);
			for(uint i = 0; i < deviceCount; i++) {
                Tapi2Device device = Tapi2Device.readCaps(base.Handle, i, version);
				if(device != null) list.Add(device);
			}
            this.devices = (Tapi2Device[])list.ToArray(typeof(Tapi2Device));

			// Uses an infinite timeout with executeOnlyOnce false, so onMessage runs on a pool
			// thread each time the event is signaled. The returned registration is not kept.
			ThreadPool.RegisterWaitForSingleObject(new WH(parameters.hEvent), 
                new WaitOrTimerCallback(onMessage), null, -1, false);
		}

		internal override void Dispose(bool disposing)
		{
			// Shuts down through the singleton's handle. Errors are checked only on explicit
			// disposal; from a finalizer the result is ignored.
			uint resp = lineShutdown(Tapi2App.singleton.Handle);
			if(disposing) {
				Tapi2Exception.CheckReturnCode(resp);
			}
		}
		#endregion //constructor

		#region Publics
		public Tapi2Device[] EnumerateDevices()
		{
			return this.devices;
		}

		/// <summary>
		/// Returns an empty string instead of throwing when lineTranslateAddress reports a nonzero
		/// result.
		/// </summary>
		public string TranslateNumber(string number) {
			string output = string.Empty;
			Tapi2TranslateOutput TranslateOut = new Tapi2TranslateOutput();
			// Tells TAPI how much room the managed structure offers, its inline buffer included.
			TranslateOut.dwTotalSize = (uint)Marshal.SizeOf(TranslateOut);

			uint response = lineTranslateAddress(Handle, 0, version, number, 
				0, 0, ref TranslateOut);
			
			if(response == 0) {
				// The reported dialable string offset is reduced by a fixed amount before indexing
				// into buffer, and the bytes are decoded as ASCII.
				string tmpOut = Encoding.ASCII.GetString(TranslateOut.buffer, 
					(int)TranslateOut.dwDialableStringOffset - 40, (int)TranslateOut.dwDialableStringSize);
                // Trailing NULs are trimmed, then each inner NUL becomes a space and every space
                // is removed; for example "5\05\0\0" becomes "5\05" after the trim and "55" after
                // the replacements.
                output = tmpOut.TrimEnd(new char[]{'\0'});
				output = output.Replace('\0', ' ').Replace(" ", "");
			}

			return output;
		}

		public Tapi2Call MakeDatamodemCall(Tapi2Device device, string phoneNumber, int baudRate, 
				Tapi2CallStateEventHandler callback) 
		{
			// The new call opens the device itself and registers its callback with this instance.
			return new Tapi2Call(Handle, version, device, phoneNumber, baudRate, callback);
		}
		#endregion //Publics

		#region Internals
		/// <summary>
		/// Keyed by the positive request id lineMakeCall returns; onMessage removes the entry when
		/// the matching LINE_REPLY arrives.
		/// </summary>
		internal void registerCallback(int requestId, Tapi2Callback callback) {
			callbacks[requestId] = callback;
		}

		/// <summary>
		/// Keyed by call handle; the entry stays until unregisterCallback, so every later state
		/// message for that call reaches it.
		/// </summary>
		internal void registerCallback(IntPtr handle, Tapi2Callback callback) {
			callbacks[handle] = callback;
		}

		internal void unregisterCallback(IntPtr handle) {
			callbacks.Remove(handle);
		}

		private void onMessage(object state, bool timedOut) {
			LineMessage msg;
			// Timeout 0 takes at most one queued message per signal and does nothing if none is
			// waiting.
			if(lineGetMessage(Handle, out msg, 0) == 0) {
                if (tracing.TraceVerbose) {
                    Trace.WriteLine(msg);
                }

				if(msg.dwMessageID == Tapi2Event.LINE_REPLY) {
					// A LINE_REPLY carries the request id in dwParam1 and the result in dwParam2.
					// It goes to the callback of that request, which registers itself under the
					// call handle that later state messages carry in hDevice.
					Tapi2Callback cb = (Tapi2Callback)callbacks[(int)msg.dwParam1];
					if(cb != null) {
						callbacks.Remove((int)msg.dwParam1);
						cb(msg.hDevice, msg.dwMessageID, msg.dwCallbackInstance, 
							msg.dwParam1, msg.dwParam2, msg.dwParam3);
					}
				} else {
					// Messages whose handle has no registered callback are dropped.
					Tapi2Callback cb = (Tapi2Callback)callbacks[msg.hDevice];
					if(cb != null) {
                        System.Console.WriteLine("Delegating..");
						cb(msg.hDevice, msg.dwMessageID, msg.dwCallbackInstance, 
							msg.dwParam1, msg.dwParam2, msg.dwParam3);
					}
				}
			}
		}
		#endregion //Internals
	}
}
