using System;
using Protobuf;

/// <summary>
/// Holds the room id and type; init reads nothing.
/// </summary>
public class CommondSelectRoomTypeResponse : CommondData
{
	public CommondSelectRoomTypeResponse()
	{
	}

	// The room id.
	public string RoomId { get; set; }

	// The type of the game.
	public int Type { get; set; }

	/// <summary>
	/// Leaves RoomId, Type and CMD unset.
	/// </summary>
	public override void init(PBMessage message)
	{
	}
}
