/// <summary>
/// 可以观战的游戏的列表
/// </summary>
public class RequestPlayingListData: RequestData
{

    public RequestPlayingListData()
        : base()
    {

    }

    /// <summary>
    /// Builds a PBPlayingListRequest that holds only CMD, serializes it into the Content of a
    /// PBMessage with the same Cmd, and returns the envelope's bytes.
    /// </summary>
    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBPlayingListRequest request = new Protobuf.PBPlayingListRequest();


        request.Cmd = this.CMD;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
