/*
 * Serializes roomId and CMD into a PBPrepareOverRequest, carries those bytes as Content of a
 * PBMessage tagged with CMD, and returns the envelope encoded.
 */
using Protobuf;

//准备阶段操作结束完成
public class RequestPrepareOverData : RequestData 
{
	public string roomId;
	public RequestPrepareOverData(): base()
	{
	}

	public override byte[] toPBData()
	{
		
		Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

		pbmessage.Cmd = this.CMD;

		Protobuf.PBPrepareOverRequest pBPrepareOverRequest = new Protobuf.PBPrepareOverRequest ();

		pBPrepareOverRequest.Cmd = this.CMD;

		pBPrepareOverRequest.RoomId = roomId;

		pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBPrepareOverRequest);

		return ProtoBufUtility.ObjectToBytes(pbmessage);
	}
}
