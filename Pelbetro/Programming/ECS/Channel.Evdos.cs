/*
 * Completion handlers for the channel's single pending operation. Each one takes its stored
 * callback and clears operation_ and that callback field under lock(this), so a new operation may
 * start once the lock is released. It then invokes the callback outside the lock, and any
 * exception the callback throws is traced and dropped. EVC send and receive completions both go
 * through finishEvcCommand.
 */
using System;
using System.Diagnostics;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
	public partial class Channel
	{
		private void onEcsCommandSent(object sender, EcsMessage command, EcsMessage response,  MessageException error)
		{
			EcsMessageDoneCallback cmd;

			// The callback is read and cleared together under the lock, so each completion hands
			// its result to the callback that was stored when the operation started.
			lock(this)
			{
				cmd = ecsCallback_;
				operation_ = null;
				ecsCallback_ = null;
			}

			try
			{
				// By the time this runs operation_ is already null, so the callback may start the
				// next operation on this channel.
				cmd(this, command, response, error);
			}
			catch(Exception ex)
			{
				if(tracing_.TraceError) Trace.WriteLine("Notification failed: "+ex);
			}
		}

		private void onEvcCommandReceived(object sender, Message command, MessageException r)
		{
			try
			{
				finishEvcCommand(command, r);
			}
			catch(Exception x)
			{
				// If finishing throws, the failure is reported as an UnexpectedChannelException
				// with no message.
				finishEvcCommand(null, new UnexpectedChannelException(x));
			}
		}

		private void onEvcCommandSent(object sender, Message command,  MessageException r)
		{
			try
			{
				finishEvcCommand(command, r);
			}
			catch(Exception x)
			{
				finishEvcCommand(null, new UnexpectedChannelException(x));
			}
		}

		private void onFtpCommandSent(object sender, FtpMessage command, FtpMessage response, MessageException error)
		{
			FtpMessageDoneCallback ftpCallback;

			lock(this)
			{
				ftpCallback = ftpCallback_;
				operation_ = null;
				ftpCallback_ = null;
			}

			try{ ftpCallback(this, command, response, error); }
			catch(Exception ex)
			{
				if(tracing_.TraceError) Trace.WriteLine("Notification failed: "+ex);
			}
		}

		private void finishEvcCommand(Message m,  MessageException r)
		{
			if (tracing_.TraceVerbose) Trace.WriteLine("Channel.finishEvcCommand( "+m+", "+r+" )");
			MessageDoneCallback evc;

			lock(this)
			{
				evc = evdosCallback_;
				operation_ = null;
				evdosCallback_ = null;
			}

			try{ evc(this, m, r); }
			catch(Exception ex)
			{
				if(tracing_.TraceError) Trace.WriteLine("Notification failed: "+ex);
			}
		}
	}
}
