using System;
using System.Text;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
/**
 * The LOG command requests a filtered view of the Message Log held
 * in the ECS.  Such a view may include all event types,
 * or alarm events only, info messages only, streaming messages only,
 * or command messages only.  You can further limit the range of the
 * returned values by date.
 */
public class EcsLogDownload : EcsTransaction
{
	public enum Logs
	{
		ALM = 0, INF = 1, MSG = 2, CMD = 3, ALL = 4,
	}

	public class Input
	{
		public readonly Logs MessageType;

		public readonly DateTime First;

		public readonly DateTime Last;

		public Input(Logs whichLog, DateTime startDate, DateTime endDate)
		{
			this.MessageType = whichLog;
			this.First = startDate;
			this.Last = endDate;
		}

		/// <summary>
		/// DateTime.MinValue marks a date as absent.
		/// </summary>
		public Input(Logs whichLog, DateTime startDate)
			: this(whichLog, startDate, DateTime.MinValue)
		{
		}

		public Input(Logs whichLog)
			: this(whichLog, DateTime.MinValue, DateTime.MinValue)
		{
		}
	}

	public class Output
	{
		public readonly string Records;

		public Output(string records)
		{
			Records = records;
		}
	}

	private const string Command = "LOG";

	private readonly Pelbetro.Programming.EcsLogDownload.Input input;

	private Pelbetro.Programming.EcsLogDownload.Output output;

	public EcsLogDownload(Pelbetro.Programming.EcsLogDownload.Input input)
	{
		this.input = input;
	}

	public Pelbetro.Programming.EcsLogDownload.Input Request
	{
		get
		{
			return this.input;
		}
	}

	public Pelbetro.Programming.EcsLogDownload.Output Response
	{
		get
		{
			return this.output;
		}
	}

	internal override EcsMessage getCommand()
	{
		StringBuilder sb = new StringBuilder(17);
		StringBuilder times = new StringBuilder(9);
		// An end date is sent only when a start date is given; with no start date both date fields
		// are empty.
		if( input.First != DateTime.MinValue ) {
			sb.Append(input.First.ToString("yyyyMMdd"));
			times.Append(input.First.ToString("HHmm"));
			if( input.Last != DateTime.MinValue ) {
				sb.Append('-');
				sb.Append(input.Last.ToString("yyyyMMdd"));
				times.Append('-');
				times.Append(input.Last.ToString("HHmm"));
			}
		}
		// The log type is sent by its enum name, such as "ALM", not by its number.
		return new EcsMessage(Command, input.MessageType.ToString(), sb.ToString(),
			times.ToString());
	}

	internal override void setResponse(EcsMessage m)
	{
		// The reply may be split across several parameters; they are joined with no separator.
		this.output = new Output(String.Join("", m.Parameters));
	}

}
}
