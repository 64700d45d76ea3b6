namespace Pelbetro.Data
{
	using System;

    using FENROREX.Primitives;

    /// <summary>
    /// This is the interface through which all things inside Pelbetro will be abstracted.
    /// </summary>
    public interface IElementStore : IDisposable
    {
        /// <summary>
        /// Keys address elements as class, item and indices, as in Key.
        /// </summary>
        byte[] GetElement(Key k);
        void SetElement(Key k, byte[] value);
        /// <summary>
        /// The internal data organization version.
        /// </summary>
        DbVersion Version { get; }
        string StoreName { get; }
        /// <summary>
        /// Calls are expected to be paired with EndDeferWrites.
        /// </summary>
        void DeferWrites();
        void EndDeferWrites();
    }
}
