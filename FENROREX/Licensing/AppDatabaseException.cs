/*
 * Another AppLogicException subclass whose constructors forward the message and inner exception
 * unchanged.
 */
using System;

namespace FENROREX.Licensing {
	public class AppDatabaseException : AppLogicException {
		public AppDatabaseException(String s) : base(s) { }
		public AppDatabaseException(String s, Exception e) : base(s, e) { }
	}
}
