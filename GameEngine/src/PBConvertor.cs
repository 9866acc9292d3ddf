/*
 * Extension methods that turn protobuf messages into the game's model objects. Each model type has
 * a ToModel that copies fields one by one, plus a ToModelList that maps a whole list through it.
 * Every list helper, and ToModelArray, returns null rather than an empty collection when the input
 * is null or empty, so callers must null-check. Repeated protobuf fields are copied into new
 * arrays or lists. RoomInfo's ToModel is the main composite, building player and hero lookups from
 * the other converters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

public static class PBConvertor
{
    #region PlayerGameInfo
    /// <summary>
    /// Repeated fields become new arrays sized to their Count, so an empty field gives a
    /// zero-length array. talentList goes through ToModelArray and is null when InbornList is
    /// empty.
    /// </summary>
    public static PlayerInfoInGame ToModel(this Protobuf.PBUserGameData go)
    {
        PlayerInfoInGame retval = new PlayerInfoInGame();
        retval.icon = go.Icon;
        retval.uid = go.Uid;
        retval.name = go.Name;
        retval.isGameOwner = go.IsGameOwner;
        retval.nickName = go.NickName;
        // Allocated before the copy loop below fills it.
        retval.heros = new string[go.Heros.Count];
        retval.loadingPct = go.LoadingPct;
        retval.readyToGame = go.ReadyToGame;
        retval.controledHeroObjName = go.ControledHeroObjName; 
        for (int i = 0; i < go.Heros.Count; i++)
        {
            retval.heros[i] = go.Heros[i];
        }

        retval.freeheros = new string[go.FreeHeros.Count];
        for (int i = 0; i < go.FreeHeros.Count; i++)
        {
            retval.freeheros[i] = go.FreeHeros[i];
        }
        retval.commonSkills = new string[go.CommonSkills.Count];
        for (int i = 0; i < go.CommonSkills.Count; i++)
        {
            retval.commonSkills[i] = go.CommonSkills[i];
        }

        retval.talentList = ToModelArray(go.InbornList);
        retval.level = go.Level;
        retval.exp = go.Exp;
        retval.floor = go.Floor;
        retval.selectedCamp = go.SelectedCamp;
        retval.selectedHero = go.SelectedHero;
        retval.selectedSkin = go.SelectedSkin;
        retval.selectedSkills = new string[go.SelectedSkills.Count];
        for (int i = 0; i < go.SelectedSkills.Count; i++)
        {
            retval.selectedSkills[i] = go.SelectedSkills[i];
        }
        // The model's gameState takes the protobuf GameStat value.
        retval.gameState = go.GameStat;
        retval.gameID = go.GameId;
        retval.isPC = go.Ispc;
        retval.voichannelRoomId = go.VoichannelRoomId;
        return retval;
    }

    /// <summary>
    /// Returns null for a null or empty input, not an empty list. A null element throws when
    /// ToModel reads its fields.
    /// </summary>
    public static List<PlayerInfoInGame> ToModelList(List<Protobuf.PBUserGameData> pbList)
    {
        List<PlayerInfoInGame> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<PlayerInfoInGame>(pbList.Count);
            // The count is cached once in iLen; the same loop shape appears in every list helper
            // below.
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region StringStringEntry
    /// <summary>
    /// Copies Key and Value into a new StringStringEntry.
    /// </summary>
    public static StringStringEntry ToModel(this Protobuf.PBStringStringEntry go)
    {
        return new StringStringEntry
        {
            Key = go.Key,
            Value = go.Value
        };
    }

    /// <summary>
    /// Same null-for-empty rule as the other list helpers.
    /// </summary>
    public static List<StringStringEntry> ToModelList(List<Protobuf.PBStringStringEntry> pbList)
    {
        List<StringStringEntry> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<StringStringEntry>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region Equipment
    /// <summary>
    /// Copies Name, EqumentId and Acc into a new Equipment.
    /// </summary>
    public static GameObjectProperty.Equipment ToModel(this Protobuf.PBGameObjectProperty.PBEqument go)
    {
        return new GameObjectProperty.Equipment
        {
            Name = go.Name,
            EqumentId = go.EqumentId,
            Acc = go.Acc
        };
    }

    /// <summary>
    /// Returns null when there are no equipment entries.
    /// </summary>
    public static List<GameObjectProperty.Equipment> ToModelList(List<Protobuf.PBGameObjectProperty.PBEqument> pbList)
    {
        List<GameObjectProperty.Equipment> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<GameObjectProperty.Equipment>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region Accouting
    /// <summary>
    /// Copies each fight statistic to the field of the same name.
    /// </summary>
    public static FightBaseInfoProperty ToModel(this Protobuf.PBFightBaseInfoProperty go)
    {
        return new FightBaseInfoProperty
        {
            Kill = go.Kill,
            Deaths = go.Deaths,
            Assists = go.Assists,
            LgstKillingSpree = go.LgstKillingSpree,
            LgstMultiKill = go.LgstMultiKill,
            PhysDmgDealtHero = go.PhysDmgDealtHero,
            MgcDmgDealtHero = go.MgcDmgDealtHero,
            HealingDone = go.HealingDone,
            PhysDmgDealt = go.PhysDmgDealt,
            MgcDmgDealt = go.MgcDmgDealt,
            PhysDmgTaken = go.PhysDmgTaken,
            MgcDmgTaken = go.MgcDmgTaken,
            GoldEarned = go.GoldEarned,
            TurretsDestroyed = go.TurretsDestroyed,
            SoldierKills = go.SoldierKills,
            NeutralMonstersKilled = go.NeutralMonstersKilled,
            TimeSpentDead = go.TimeSpentDead,
            MaxCritDmg = go.MaxCritDmg
        };
    }

    /// <summary>
    /// Maps each statistics entry through ToModel, or returns null when there are none.
    /// </summary>
    public static List<FightBaseInfoProperty> ToModelList(List<Protobuf.PBFightBaseInfoProperty> pbList)
    {
        List<FightBaseInfoProperty> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<FightBaseInfoProperty>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region UsedHeroProperty
    /// <summary>
    /// Copies HeroName and UseTimes.
    /// </summary>
    public static UseHeroProperty ToModel(this Protobuf.PBUseHeroProperty go)
    {
        return new UseHeroProperty
        {
            HeroName = go.HeroName,
            UseTimes = go.UseTimes
        };
    }

    /// <summary>
    /// Returns null when the input is null or empty.
    /// </summary>
    public static List<UseHeroProperty> ToModelList(List<Protobuf.PBUseHeroProperty> pbList)
    {
        List<UseHeroProperty> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<UseHeroProperty>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region FightSimpleInfoProperty
    /// <summary>
    /// Copies the fields by name, except gold, which takes UserGoldAdd.
    /// </summary>
    public static FightSimpleInfoProperty ToModel(this Protobuf.PBFightSimpleInfoProperty go)
    {
        return new FightSimpleInfoProperty
        {
            Type = go.Type,
            Win = go.Win,
            PlayTime = go.PlayTime,
            Map = go.Map,
            GameId = go.GameId,
            HeroId = go.HeroId,
            Equip = go.Equip,
            Kill = go.Kill,
            Deaths = go.Deaths,
            Assists = go.Assists,
            gold = go.UserGoldAdd
        };
    }

    /// <summary>
    /// Returns null when the input is null or empty.
    /// </summary>
    public static List<FightSimpleInfoProperty> ToModelList(List<Protobuf.PBFightSimpleInfoProperty> pbList)
    {
        List<FightSimpleInfoProperty> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<FightSimpleInfoProperty>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region RollingSubtitles
    /// <summary>
    /// Copies Step, StartTime, EndTime and Content unchanged.
    /// </summary>
    public static RollingSubtitles ToModel(this Protobuf.PBRollingSubtitles go)
    {
        return new RollingSubtitles
        {
            Step = go.Step,
            StartTime = go.StartTime,
            EndTime = go.EndTime,
            Content = go.Content
        };
    }

    /// <summary>
    /// Returns null when there are no subtitles.
    /// </summary>
    public static List<RollingSubtitles> ToModelList(List<Protobuf.PBRollingSubtitles> pbList)
    {
        List<RollingSubtitles> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<RollingSubtitles>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region Announcement
    /// <summary>
    /// Copies Title, Content and PublishTime.
    /// </summary>
    public static Announcement ToModel(this Protobuf.PBAnnouncement go)
    {
        return new Announcement
        {
            Title = go.Title,
            Content = go.Content,
            PublishTime = go.PublishTime
        };
    }
    /// <summary>
    /// Returns null when there are no announcements.
    /// </summary>
    public static List<Announcement> ToModelList(List<Protobuf.PBAnnouncement> pbList)
    {
        List<Announcement> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<Announcement>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;

    }
    #endregion

    #region HeroGameData
    /// <summary>
    /// Selected skills are copied into a new array, which is zero-length when empty. selectedTalent
    /// takes SelectedInborn.
    /// </summary>
    public static HeroGameData ToModel(this Protobuf.PBHeroGameData go)
    {
        HeroGameData retval = new HeroGameData();
        retval.controledPlayerId = go.ControledPlayerId;
        retval.heroID = go.HeroID;
        retval.selectedSkills = new string[go.SelectedSkills.Count];
        for (int i = 0; i < go.SelectedSkills.Count; i++)
        {
            retval.selectedSkills[i] = go.SelectedSkills[i];
        }
        retval.selectedSkin = go.SelectedSkin;
        retval.selectedTalent = go.SelectedInborn;
        return retval;
    }
    /// <summary>
    /// Returns null when the input is null or empty.
    /// </summary>
    public static List<HeroGameData> ToModelList(List<Protobuf.PBHeroGameData> pbList)
    {
        List<HeroGameData> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<HeroGameData>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region RoomInfo
    /// <summary>
    /// Fills a new RoomInfo. Skill and shop IDs go into new lists; heroes and players go into lists
    /// and dictionaries.
    /// </summary>
    public static RoomInfo ToModel(this Protobuf.PBRoomInfo go)
    {
        //填充信息
        RoomInfo retval = new RoomInfo();
        retval.roomID = go.RoomID;
        retval.mapID = go.MapID;
        retval.roomName = go.RoomName;
        retval.startGameTime = go.StartGameTime;
        retval.gameTimeLenght = go.GameTimeLenght;

        //添加技能
        retval.commondSkillIDList = new List<string>();
        for (int i = 0; i < go.CommondSkillIDList.Count; i++)
        {
            retval.commondSkillIDList.Add(go.CommondSkillIDList[i]);
        }

        //添加商店配置
        retval.shopItemIDList = new List<string>();
        for (int i = 0; i < go.ShopItemIDList.Count; i++)
        {
            retval.shopItemIDList.Add(go.ShopItemIDList[i]);
        }

        retval.heroGameDataDic = new Dictionary<string, HeroGameData>();
        retval.heroGameDataList = new List<HeroGameData>();
        // Hero i is keyed by player i's ControledHeroObjName. With 3 heroes and 2 players, the
        // list holds 3 heroes and the dictionary 2. Dictionary.Add throws if two players share a
        // ControledHeroObjName.
        for (int i = 0; i < go.HeroInfoInGame.Count; i++)
        {
            HeroGameData info = go.HeroInfoInGame[i].ToModel();
            retval.heroGameDataList.Add(info);
            if (i < go.PlayerInGame.Count)
            {
                retval.heroGameDataDic.Add(go.PlayerInGame[i].ControledHeroObjName, info);
            }
        }

        retval.playInfoInGame = new Dictionary<string, PlayerInfoInGame>();
        // Players are keyed by name. For a duplicate name the first entry is kept, and later ones
        // are logged and skipped.
        for (int i = 0; i < go.PlayerInGame.Count; i++)
        {
            PlayerInfoInGame info = go.PlayerInGame[i].ToModel();
            if (!retval.playInfoInGame.ContainsKey(info.name))
                retval.playInfoInGame.Add(info.name, info);
            else
                Log.LogInfo("RoomInfo to model have the same player info,please check the data.");
        }

        // 添加lua脚本和资源列表
        if (go.LuaScripts != null)
        {
            // Entries are appended to lua_scripts, which this method does not allocate.
            for (int i = 0; i < go.LuaScripts.Count; ++i)
            {
                StringStringEntry item = new StringStringEntry();
                item.Key = go.LuaScripts[i].Key;
                item.Value = go.LuaScripts[i].Value;
                retval.lua_scripts.Add(item);
            }
        }

        if (go.ResIds != null)
        {
            // Resource IDs are converted by ResCache.ToResCacheList.
            retval.res_ids = ResCache.ToResCacheList(go.ResIds);
        }

        return retval;
    }

    /// <summary>
    /// Returns null when there are no rooms.
    /// </summary>
    public static List<RoomInfo> ToModelList(List<Protobuf.PBRoomInfo> pbList)
    {
        List<RoomInfo> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<RoomInfo>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }
    #endregion

    #region StringIntEntry
    /// <summary>
    /// Copies Key and Value into a new StringIntEntry.
    /// </summary>
    public static StringIntEntry ToModel(this Protobuf.PBStringIntEntry go)
    {
        return new StringIntEntry
        {
            Key = go.Key,
            Value = go.Value
        };
    }

    /// <summary>
    /// Returns null when the input is null or empty.
    /// </summary>
    public static List<StringIntEntry> ToModelList(List<Protobuf.PBStringIntEntry> pbList)
    {
        List<StringIntEntry> retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new List<StringIntEntry>(pbList.Count);
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval.Add(pbList[i].ToModel());
            }
        }
        return retval;
    }

    /// <summary>
    /// Array form of the list helper, also null for empty input. The player converter uses it for
    /// talentList.
    /// </summary>
    public static StringIntEntry[] ToModelArray(IList<Protobuf.PBStringIntEntry> pbList)
    {
        StringIntEntry[] retval = null;
        if (pbList != null && pbList.Count > 0)
        {
            retval = new StringIntEntry[pbList.Count];
            for (int i = 0, iLen = pbList.Count; i < iLen; i++)
            {
                retval[i] = pbList[i].ToModel();
            }
        }
        return retval;
    }
    #endregion
}
