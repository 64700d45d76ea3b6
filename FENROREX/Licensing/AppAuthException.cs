/*
 * Subclass of AppLogicException that passes a message and an optional inner exception to its base.
 */
using System;

namespace FENROREX.Licensing {
	public class AppAuthException : AppLogicException {
		public AppAuthException(String s) : base(s) { }
		public AppAuthException(String s, Exception e) : base(s, e) { }
	}
}
