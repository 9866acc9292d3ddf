/*
 * Holds the local player's account state as a singleton: the PlayerInfo profile, the free hero
 * list, the friend list, the name of a player being viewed, and a NetSimulationManager reference
 * that RoomModel's selfData consults. Both UpdatePlayerInfo overloads create playerData on first
 * use. Until one of them, or UpdateModel, runs, playerData stays null.
 */
using System;
using UnityEngine;
using Protobuf;
using System.Collections.Generic;

public class PlayerModel
{
    public NetSimulationManager simulationManager;
    static readonly PlayerModel _instance = new PlayerModel();
	public static PlayerModel Instance{get{return _instance;}}

	public PlayerInfo playerData { get; private set; }

	public List<string> FreeHeroes { get; private set; }

	public List<PlayerInfoInGame> Friends = new List<PlayerInfoInGame>();

    public string lookPlayerName { get;  set; }
    
    public void UpdateModel(PlayerInfo info)
    {
        UpdatePlayerInfo(info);
    }

    public void UpdateFreeHeroes(List<string> freeHeroes)
	{
		FreeHeroes = freeHeroes;
	}

	public void UpdatePlayerInfo(CommondUseGameDataResponse refreshData)
	{
        if (refreshData == null)
        {
            return;
        }
        if (playerData == null)
        {
            playerData = new PlayerInfo();
        }
        playerData.Icon = refreshData.icon;
        playerData.NickName = refreshData.nick_name;

        playerData.Level = refreshData.level;
        playerData.Exp = refreshData.exp;
        playerData.Gold = refreshData.gold;
        playerData.Coupon = refreshData.coupon;

        playerData.Game_State = refreshData.game_state;
		playerData.DoubleExpTime = refreshData.expTime;
		playerData.DoubleGoldTime = refreshData.GoldTime;

		// A server refresh overwrites the scalar fields but only appends the single add_hero and
		// add_skin values. It creates the lists when needed and skips ids already present.
		if(!string.IsNullOrEmpty(refreshData.add_hero))
        {
			if (playerData.BoughtHeros == null)
			{
				playerData.BoughtHeros = new List<string>();
			}

			if (!playerData.BoughtHeros.Contains(refreshData.add_hero))
            {
                playerData.BoughtHeros.Add(refreshData.add_hero);
            }
        }
		if (!string.IsNullOrEmpty(refreshData.add_skin))
		{
			if (playerData.BoughtSkins == null)
			{
				playerData.BoughtSkins = new List<string>();
			}

            if (!playerData.BoughtSkins.Contains(refreshData.add_skin))
            {
                playerData.BoughtSkins.Add(refreshData.add_skin);
            }
        }
	}

	/// <summary>
	/// Scans the friends in order, comparing each uid with string.Compare, and returns true on the
	/// first match. A null Friends list gives false.
	/// </summary>
	public bool isFriend(string uid)
	{
		if(Friends != null)
		{
			for(int i=0;i<Friends.Count;i++)
			{
				if(string.Compare(Friends[i].uid,uid) == 0)
				{
					return true;
				}
			}
		}
		return false;
	}

	public void UpdatePlayerInfo(PlayerInfo info)
	{
		if (playerData == null)
		{
            playerData = new PlayerInfo();
		}

		// Copies through PlayerInfo.Update, so the hero and skin lists become shared with info.
		playerData.Update(info);
	}

	public void UpdatePlayerInfoNickname(string nickname)
	{
		// A nickname change is dropped while playerData has not been created yet.
		if(this.playerData != null)
		{
			this.playerData.NickName = nickname;
		}
	}
}
