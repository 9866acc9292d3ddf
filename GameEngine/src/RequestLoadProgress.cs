/*
 * Puts CMD and the progress value p into a PBUserLoadingRequest, nests its bytes in a PBMessage
 * carrying CMD, then serializes that message.
 */
using com.galralor;
using Protobuf;

/// @a RequestLoadProgress
public class RequestLoadProgress:RequestData
{
	
	public float p;

	public RequestLoadProgress()
	{
	}

	/// 构建请求数据
	public override byte[] toPBData()
	{
		PBMessage message = new PBMessage ();
		message.Cmd = CMD;

		PBUserLoadingRequest request = new PBUserLoadingRequest();
		request.Cmd = CMD;
		request.P = p;

		message.Content = ProtoBufUtility.ObjectToBytes (request);
		return ProtoBufUtility.ObjectToBytes (message);
	}
}
