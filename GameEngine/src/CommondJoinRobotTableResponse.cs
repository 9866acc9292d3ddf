/*
 * Decodes a robot-table join reply. The result code goes to result_info, and the joined table is
 * kept as the protobuf PBRobotTable itself, not a converted model.
 */
using Protobuf;
using UnityEngine;

public class CommondJoinRobotTableResponse : CommondData
{
    public string Cmd { set; get; }
    public PBRobotTable table;
    public int result_info;
    public CommondJoinRobotTableResponse()
    {
    }

    public override void init(PBMessage message)
    {
        PBJoinRobotTableResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBJoinRobotTableResponse)) as PBJoinRobotTableResponse;
        CMD = msg.Cmd;
        result_info = msg.ResultInfo;
        table = msg.Table;
    }
}
