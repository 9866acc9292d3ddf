/*
 * Decodes a robot notice into a countdown, total seconds, a type, and room and table ids held as
 * ints. Every value is copied directly from the PBRobotNoticeResponse fields of the same names.
 */
using Protobuf;
using System;
using UnityEngine;

public class CommondRobotNoticeResponse : CommondData
{
    public string Cmd { set; get; }
    public int result_info;
    public int countdown;
    public int total_second;
    public int type;
    public int room_id;
    public int table_id;
    public CommondRobotNoticeResponse()
    {
    }

    public override void init(PBMessage message)
    {
        PBRobotNoticeResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRobotNoticeResponse)) as PBRobotNoticeResponse;
        CMD = msg.Cmd;
        countdown = msg.Countdown;
        total_second = msg.TotalSecond;
        type = msg.Type;
        room_id = msg.RoomId;
        table_id = msg.TableId;
    }
}
