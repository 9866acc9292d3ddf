/*
 * Decodes a room-overview reply into GameRoomOverview models. init unpacks the body, then
 * ToGameRoomOverviewList builds one model for each protobuf entry by calling InitData on it.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondGameRoomOverviewResponse : CommondData
{

	public List<GameRoomOverview> RoomOverview;


	public CommondGameRoomOverviewResponse()
	{

	}

	public override void init(PBMessage message)
	{
		var res = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameRoomOverviewResponse)) as PBGameRoomOverviewResponse;
		CMD = res.Cmd;
		RoomOverview = GameRoomOverview.ToGameRoomOverviewList(res.RoomOverview);
	}


	/// <summary>
	/// Plain copy of one room's name, game size, player count and description.
	/// </summary>
	public class GameRoomOverview
	{
		public GameRoomOverview()
		{
		}

		public string RoomName { get; set; }

		public int GameSize { get; set; }

		public int PlayerCount { get; set; }

		public string Desc { get; set; }



		public void InitData(PBGameRoomOverviewResponse.PBGameRoomOverview response)
		{
			RoomName = response.RoomName;
			GameSize = response.GameSize;
			PlayerCount = response.PlayerCount;
			Desc = response.Desc;
		}

		public static List<GameRoomOverview> ToGameRoomOverviewList(List<PBGameRoomOverviewResponse.PBGameRoomOverview> responseList)
		{
			List<GameRoomOverview> result = null;
			// Null or empty input gives null rather than an empty list, so RoomOverview can be
			// null after init. Three entries give a list of three in the same order.
			if (responseList != null && responseList.Count > 0)
			{
				// The list is sized to the entry count up front, so adding to it never has to grow
				// it.
				result = new List<GameRoomOverview>(responseList.Count);
				for (int i = 0, count = responseList.Count; i < count; i++)
				{
					var create = new GameRoomOverview();
					create.InitData(responseList[i]);
					result.Add(create);
				}
			}
			return result;
		}
	}
}
