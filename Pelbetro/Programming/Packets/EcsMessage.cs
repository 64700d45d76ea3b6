namespace Pelbetro.Programming.Packets
{
	/// <summary>
	/// Container for data sent to an ECS and what is expected to come back.
	/// </summary>
	public class EcsMessage
	{
		private readonly string command;
		private readonly string[] parameters;

		public EcsMessage(string command, params string[] parameters)
		{
			this.command = command;
			// The array is stored as passed, so changes made by the caller afterward are visible
			// through Parameters.
			this.parameters = parameters;
		}

		public string Command
		{
			get
			{
				return command;
			}
		}

		public string[] Parameters
		{
			get
			{
				return parameters;
			}
		}

	}
}
