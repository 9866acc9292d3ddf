/*
 * Decodes a ranking reply into two ranking lists and the player's own entry in each. All four are
 * kept as protobuf PBRanking objects.
 */
using System.Collections.Generic;
using Protobuf;
using UnityEngine;

public class CommondPvpRankListRespone:CommondData
{
    public List<PBRanking> m_listMatchRancking;
    public List<PBRanking> m_listPvPRanking;
    public PBRanking m_pvpRankingSelf;
    public PBRanking m_matchSelf;

    public CommondPvpRankListRespone()
    {

    }

	public override void init (PBMessage message)
	{
		PBRankingListResponse msg = ProtoBufUtility.BytesToObject (message.Content, typeof(PBRankingListResponse)) as PBRankingListResponse;
		// A failed decode leaves all four ranking fields and CMD as they were.
		if (msg == null)
			return;
		m_listMatchRancking = msg.MatchRanking;
		m_matchSelf = msg.MatchSelf;
		// The PvP fields are filled from the message's PveRanking and PveSelf fields.
		m_listPvPRanking = msg.PveRanking;
		m_pvpRankingSelf = msg.PveSelf;
		CMD = msg.Cmd;
	}
}
