using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENROREX.Win32
{
	/// <summary>
	/// Sequential layout keeps the first five fields in declaration order, matching the Win32
	/// OVERLAPPED members Internal, InternalHigh, Offset, OffsetHigh and hEvent.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class OverlappedResult : IAsyncResult, IDisposable
	{
        [DllImport("kernel32", EntryPoint = "CreateEvent")]
        private extern static IntPtr CreateEvent(IntPtr pSecurityAttributes, bool bManualReset, 
                                                   bool bInitialState, string lpName);
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        private extern static bool CloseHandle (IntPtr hObject);
        [DllImport("kernel32.dll", EntryPoint="ResetEvent")]
        private extern static bool ResetEvent(IntPtr hEvent);
        [DllImport("kernel32.dll", EntryPoint = "WaitForSingleObjectEx")]
        private extern static uint WaitForSingleObjectEx(IntPtr hHandle, int dwMilliseconds, bool bAlertable);

        // Контрактные данные от ОС
        private int Internal = 0;
        private int InternalHigh = 0;
        private int Offset = 0;
        private int OffsetHigh = 0;

        // Внутренние данные для взаимодействия с ВЧ
        private IntPtr hEvent = IntPtr.Zero;
        private bool synchronous = true;
        private Object state = null;
        private ManualResetEvent e = new ManualResetEvent(false); 

        internal OverlappedResult()
        {
            // The native handle is borrowed from the managed event, so when the OS signals hEvent
            // on completion, waiters on e see it.
            hEvent = e.SafeWaitHandle.DangerousGetHandle();
            if (IntPtr.Zero == hEvent) {
                throw new Win32Exception();
            }
        }
        #region Implementation of IAsyncResult
        public object AsyncState 
        {
            get { return state; }
        }

        public System.Threading.WaitHandle AsyncWaitHandle 
        {
            get { return e; }
        }

        public bool CompletedSynchronously 
        {
            get { return synchronous; }
        }
        public bool IsCompleted {
            get 
            { 
                // A synchronously finished operation counts as complete without looking at the
                // event; since synchronous starts true, a fresh instance passes the check in
                // prepare.
                if (synchronous) return true;
                // A zero timeout polls the event's current state without blocking.
                return e.WaitOne(0, false);
            }
        }
        public void Set() 
        {
            e.Set(); 
        }
        public void Reset()
        {
            e.Reset();
        }
        public void Dispose()
        {
            if (hEvent != IntPtr.Zero) {
                // The handle is owned by the event's SafeWaitHandle and is released with it.
                hEvent = IntPtr.Zero;
            }
            if (e != null) { 
                ((IDisposable)e).Dispose();
                e = null;
            }
            GC.SuppressFinalize(this); 
        }
        ~OverlappedResult() 
        { 
            Dispose();
        }

        #endregion

        internal void prepare(Object asyncState)
        {
            // An instance can be reused only when the last operation has finished, either
            // synchronously or with its event signalled.
            if (!IsCompleted) { 
                throw new System.InvalidOperationException("Previous IO operation not finished.", new Win32Exception()); 
            }
            state = asyncState;
            // This must be cleared before the event is reset, or IsCompleted would keep returning
            // true for the new operation.
            synchronous = false;
            // This clears any signal left by the previous operation, so waiters block until the
            // new one completes.
            ResetEvent(hEvent);
            // Zeroing both halves sets the 64-bit operation offset to position 0.
            Offset = 0;
            OffsetHigh = 0;
        }
        /// <summary>
        /// Setting true makes IsCompleted report completion whatever the event state.
        /// </summary>
        internal void setCompletedSynchronously(bool value)
        {
            synchronous = value;
        }
    }
}
