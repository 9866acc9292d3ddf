/*
 * Wraps a rebuild request in a PBMessage; CMD is written on both the outer message and the inner
 * request.
 */
using Protobuf;

public class RequestGameObjsRebuild : RequestData {
	public RequestGameObjsRebuild(){}

	public override byte[] toPBData()
	{
		PBMessage message = new PBMessage ();
		message.Cmd = CMD;
		PBGameObjsRebuildRequest request = new PBGameObjsRebuildRequest ();
		request.Cmd = CMD;
		message.Content = ProtoBufUtility.ObjectToBytes (request);
		return ProtoBufUtility.ObjectToBytes (message);
	}
}
