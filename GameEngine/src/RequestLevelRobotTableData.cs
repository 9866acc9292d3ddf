/// <summary>
/// Serializes tableID and CMD into a PBLevelRobotTableRequest, places the result as Content of a
/// PBMessage whose Cmd is CMD, and returns that message encoded.
/// </summary>
public class RequestLevelRobotTableData : RequestData
{
    public int tableID;

    public RequestLevelRobotTableData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBLevelRobotTableRequest request = new Protobuf.PBLevelRobotTableRequest();


        request.Cmd = this.CMD;

        request.TableId = tableID;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}
