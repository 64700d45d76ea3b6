/*
 * Binds a Tapi2Call to a serial channel on COM1 at 9600 baud, 8N1, with DTR and RTS raised, and
 * disposes the call together with the channel.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using FENROREX.Win32;

namespace Pelbetro.Programming.EVDOS
{
	/// <summary>
	/// Summary description for TapiChannel.
	/// </summary>
	internal class TapiChannel : Rs232Channel
	{
        private Tapi2Call call;
        private static readonly TraceSwitch tracing = new TraceSwitch(typeof(TapiChannel).FullName, string.Empty);

        public TapiChannel(Tapi2Call address)
            : base(new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One))
		{
			try
			{
				this.call = address;
                Port.DtrEnable = true;
                Port.RtsEnable = true;
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}

        #region IDisposable implementation
        
        public override void Dispose()
        {
            base.Dispose();
            
            // call is set to null after disposal, so a second Dispose, for example from the
            // finalizer, skips it.
            if (null != call)
            {
                call.Dispose();
                call = null;
            }
            GC.SuppressFinalize(this);
        }

        ~TapiChannel()
        {
            try { Dispose(); }
            catch { } // ignore anything that goes wrong
        }
        #endregion
    }
}
