/*
 * Defines MessageException subclasses for separate message failures: timeouts, user aborts,
 * unexpected control codes, NAK replies, wrapped channel errors and an upload rejected over the
 * directory layout. Parameterless constructors supply fixed text, while the wrapping constructors
 * reuse the inner exception's message and keep it as the cause.
 */
using System;

namespace Pelbetro.Programming.Packets {
	public class ChannelTimeoutException : MessageException {
		public ChannelTimeoutException() : base("Timed out waiting for a response from System.") {}
	}

	public class MessageAbortedException : MessageException {
		public MessageAbortedException() : base("System message aborted by user.") {}
	}

	public class MessageGarbledException : MessageException {
		public MessageGarbledException() : base("PELBETRO sent unexpected control codes.") {}
		public MessageGarbledException(Exception inner) : base(inner.Message, inner) {}
	}

	public class UnexpectedChannelException : MessageException {
		public UnexpectedChannelException(Exception inner) : base(inner.Message, inner) {}
	}

	public class NakException : MessageException {
		public NakException() : base("NAK") {}
	}

  public class FtpUploadException : MessageException
  {
      public FtpUploadException() : base("The Compact Flash Directory structure is not compatible with the Version you want to upload.  Contact FENROREX Tech Support to resolve this issue.") { }
  }
}
