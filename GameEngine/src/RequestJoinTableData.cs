/// <summary>
/// Builds a table join: tableID and CMD fill a PBJoinRobotTableRequest, which is serialized and
/// nested as Content of a PBMessage whose Cmd is CMD.
/// </summary>
public class RequestJoinTableData : RequestData
{
    public int tableID;

    public RequestJoinTableData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBJoinRobotTableRequest pBCreateRoomRequest = new Protobuf.PBJoinRobotTableRequest();

        pBCreateRoomRequest.Cmd = this.CMD;

        pBCreateRoomRequest.TableId = tableID;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBCreateRoomRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
