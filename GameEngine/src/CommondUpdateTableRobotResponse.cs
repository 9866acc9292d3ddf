/*
 * Receives robot table updates: init decodes PBUpdateRobotTableInfoResponse, stores Cmd in the
 * inherited CMD, and takes RoomId plus the decoded Tables list itself, so tables shares the list
 * object the decoder built.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondUpdateTableRobotResponse : CommondData
{
	public string Cmd
	{
		get;
		set;
	}

	public List<PBRobotTable> tables;
	public int room_id;

	public CommondUpdateTableRobotResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBUpdateRobotTableInfoResponse pBUpdateRobotTableInfoResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBUpdateRobotTableInfoResponse)) as PBUpdateRobotTableInfoResponse;
		base.CMD = pBUpdateRobotTableInfoResponse.Cmd;
		tables = pBUpdateRobotTableInfoResponse.Tables;
		room_id = pBUpdateRobotTableInfoResponse.RoomId;
	}
}
