/*
 * Reads a redirect to another gateway, made up of host, port and a session id. The body is decoded
 * as PBLoginOtherGatewayRequest.
 */
using Protobuf;

public class CommondLoginOtherGatewayResponse : CommondData
{

	public string GatewayIp;

	public int GatewayPort;

	public long SessionId;


	public CommondLoginOtherGatewayResponse()
	{

	}


	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLoginOtherGatewayRequest)) as PBLoginOtherGatewayRequest;
		CMD = msg.Cmd;
		GatewayIp = msg.GatewayIp;
		GatewayPort = msg.GatewayPort;
		SessionId = msg.SessionId;

	}
}
