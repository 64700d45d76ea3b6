/*
 * ECS transaction that asks for a directory to be made. It sends MKD with the disk and directory
 * as its arguments and keeps nothing from the response.
 */
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class EcsMKD : EcsTransaction
	{
		private const string Command = "MKD";

		readonly private string disk;
		readonly private string dir;

		public EcsMKD(string disk, string dir)
		{
			this.disk = disk;
			this.dir = dir;
		}

		public string Disk{ get{ return disk; }}
		public string Dir{ get{ return dir; }}

		internal override EcsMessage getCommand()
		{
			return new EcsMessage(Command, disk, dir);
		}

		internal override void setResponse(EcsMessage m){}
	}
}
