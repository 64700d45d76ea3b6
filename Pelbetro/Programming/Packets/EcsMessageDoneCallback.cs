/*
 * Reports the end of an ECS exchange, giving the sent command, the response and any error.
 */
using FENROREX.Primitives;

namespace Pelbetro.Programming.Packets
{
	public delegate void EcsMessageDoneCallback(object sender, EcsMessage command, EcsMessage response, MessageException error);
}
