/*
 * Decodes the reply to leaving a robot table. It keeps the result code in result_info and the
 * table as a protobuf PBRobotTable, in the same way as the join-table reply.
 */
using Protobuf;
using UnityEngine;

public class CommondLevelRobotTableResponse : CommondData
{
    public string Cmd { set; get; }
    public int result_info;
    public PBRobotTable table;
    public CommondLevelRobotTableResponse()
    {
    }

    public override void init(PBMessage message)
    {
        PBLevelRobotTableResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLevelRobotTableResponse)) as PBLevelRobotTableResponse;
        CMD = msg.Cmd;
        result_info = msg.ResultInfo;
        table = msg.Table;
    }
}
