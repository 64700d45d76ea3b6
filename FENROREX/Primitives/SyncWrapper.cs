namespace FENROREX.Primitives
{
	/// <summary>
	/// Holds a reference together with the object to lock while it is read or changed
	/// </summary>
	public class SyncWrapper<T>
	{
		/// <summary>The wrapped reference; a field, so that it can be passed by ref</summary>
		public T Ref;

		/// <summary>Lock this while using Ref</summary>
		public readonly object Lock = new object();

		public SyncWrapper(T value)
		{
			Ref = value;
		}
	}
}
