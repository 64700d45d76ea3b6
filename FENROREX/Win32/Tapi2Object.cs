using System;

namespace FENROREX.Win32
{
    /// <summary>
    /// Abstract type for objects allocated by native code
    /// </summary>
    public abstract class Tapi2Object : IDisposable
    {
        /// <summary>
        /// Generic disposal method for an object allocated in native memory
        /// </summary>
        internal abstract void Dispose(bool disposing);

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from releasing the handle a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Object handle
        /// </summary>
        internal IntPtr Handle = IntPtr.Zero;

        /// <summary>
        /// Destructor
        /// </summary>
        ~Tapi2Object()
        {
            // An exception escaping a finalizer terminates the process, so release failures are
            // swallowed.
            try
            {
                Dispose(false);
            }
            catch { }
        }
    }
}
