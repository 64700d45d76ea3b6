using System;

namespace FENROREX.Licensing
{
	/// <summary>
	/// Indicates an application specific error
	/// </summary>
	public class AppLogicException : ApplicationException
	{
		private Exception containedException;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="s">Exception message</param>
		public AppLogicException(string s) : base(s)
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="s">Exception message</param>
		/// <param name="e">Reference to an inner exception</param>
		public AppLogicException(string s, Exception e) : base(s, e) 
		{
			// Kept in its own field as well as InnerException; the one-argument constructor leaves
			// it null.
			containedException = e;
		}

		/// <summary>
		/// Retrieve the Contained Exception or null if not applicable
		/// </summary>
		public Exception ContainedException
		{
			get { return containedException; }
		}

		/// <summary>
		/// Retrieve the Inner Message or an empty string if not applicable
		/// </summary>
		public string InnerMessage
		{
			// Returns an empty string, not null, when there is no inner exception.
			get 
			{
				if(containedException == null)
					return "";

				return containedException.Message; 
			}
		}
	}
}
