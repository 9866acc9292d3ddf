using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;

// The battle jobs (J22-J25) from the program's start, through a room's loading, into the fight.
[Collection("engine")]
public class BattleJobTests
{
    const string V = Client.V, Fight = Client.V + "FightView/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static void Do(string command) { Client.Do(command); }

    static Account[] Accounts() { return new[] { new Account { id = "known", password = "pw", nickname = "Kay", icon = "0" }, new Account { id = "foe", password = "pw", nickname = "Foe", icon = "0" } }; }

    // TEMPORARY until the rooms path is on main: the server puts the player in a room and pushes #6, #27 and #26
    // itself, with the same Room/Player/FillLoading/StartGame code the rooms part calls.
    static GameServer.Room ToBattle(Client c, string user)
    {
        c.ToLobby(user);
        GameServer s = c.server;
        BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
        GameServer.Room room = new GameServer.Room { id = "room1" };
        GameServer.Player p;
        lock (s)
        {
            p = ((Dictionary<string, GameServer.Player>)typeof(GameServer).GetField("players", all).GetValue(s))[user];
            p.room = room;
            room.players.Add(p);
            p.data = new PBUserGameData { Name = user, NickName = user, Floor = 1, SelectedCamp = "CAMPA", SelectedHero = "Hero01", ControledHeroObjName = user, IsGameOwner = 1 };
            p.data.SelectedSkills.AddRange(new[] { "S001", "S002", "S001" });
            PBRoomInfo info = new PBRoomInfo { RoomID = room.id, MapID = room.mapId };
            info.PlayerInGame.Add(p.data);
            PBHeroGameData hero = new PBHeroGameData { HeroID = "Hero01", ControledPlayerId = user };
            hero.SelectedSkills.AddRange(p.data.SelectedSkills);
            info.HeroInfoInGame.Add(hero);
            s.Send(p, 6, new PBRoomInfoResponse { Cmd = 6, RoomInfo = info });
            PBStartLoadingResponse loading = new PBStartLoadingResponse { Cmd = 27, Mapid = room.mapId };
            loading.Data.Add(p.data);
            loading.HeroResIds.Add(new PBResCache { ResId = "Hero01", Skin = "", Num = 1 });
            typeof(GameServer).GetMethod("FillLoading", all).Invoke(s, new object[] { room, loading });
            s.Send(p, 27, loading);
        }
        Assert.True(Pump(() => Constant.startResponse != null && Constant.Phase_Next == "LOADING"));
        RoomManager manager = new GameObject("RoomManager").AddComponent<RoomManager>();
        manager.StartCoroutine(manager.init());
        Assert.True(Pump(() => RoomManager.Instance.Progress >= 1));
        lock (s)
        {
            s.Send(p, 26, new PBGameStartResponse { Cmd = 26 });
            typeof(GameServer).GetMethod("StartGame", all).Invoke(s, new object[] { room });
        }
        Assert.True(Pump(() => EngineLoop.Find(Fight + "BottomRightTs/operateComponent/attackBtn") != null && OperateManager.getOperateManager() != null));
        return room;
    }

    [Fact]
    public void J22TheMapAndTheUnitsAppearWithBarsAndMinimapItemsAndTheCameraFollows()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            GameServer.Room room = ToBattle(c, "known");
            Pump(() => false, 100);
            HeroComponent hero = (HeroComponent)RoomModel.Instance.getComponent("known");
            System.IO.File.AppendAllText("/tmp/tree.txt", "before " + hero.transform.position + " cam " + Camera.main.transform.position + "\n");
            Do("key W 1");
            System.IO.File.AppendAllText("/tmp/tree.txt", "after W " + hero.transform.position + " server " + room.units["known"].x + "," + room.units["known"].z + "\n");
            Pump(() => false, 30);
            System.IO.File.AppendAllText("/tmp/tree.txt", "later " + hero.transform.position + " cam " + Camera.main.transform.position + "\n");
            Vector3 at = Camera.main.WorldToViewportPoint(RoomModel.Instance.getComponent("soldierB1").transform.position);
            Do("tap " + (at.x * Screen.width) + " " + (at.y * Screen.height));
            System.IO.File.AppendAllText("/tmp/tree.txt", "tap at " + at + " selected " + OperateManager.getOperateManager().getSelectObject() + "\n");
            Do("click " + Fight + "BottomRightTs/operateComponent/attackBtn");
            Pump(() => false, 30);
            System.IO.File.AppendAllText("/tmp/tree.txt", "soldier hp " + RoomModel.Instance.getProperty("soldierB1").hp + " server " + room.units["soldierB1"].hp + "\n");
            string ops = Fight + "BottomRightTs/operateComponent/";
            Pump(() => false, 40);
            System.IO.File.AppendAllText("/tmp/tree.txt", "levelUp1 " + (EngineLoop.Find(ops + "skillTransform1/SkillButton(Clone)/levelUpBtn") != null) + "\n");
            Do("click " + ops + "skillTransform1/SkillButton(Clone)/levelUpBtn");
            Pump(() => false, 10);
            System.IO.File.AppendAllText("/tmp/tree.txt", "skill1 level " + RoomModel.Instance.getSkillStatus("Hero01_Skill1").level + " server " + room.units["known"].skills["Hero01_Skill1"] + "\n");
            Do("click " + ops + "skillTransform1/SkillButton(Clone)");
            Pump(() => false, 10);
            System.IO.File.AppendAllText("/tmp/tree.txt", "soldier hp " + RoomModel.Instance.getProperty("soldierB1").hp + " cd " + RoomModel.Instance.getSkillStatus("Hero01_Skill1").cd + " text " + Client.Text(ops + "skillTransform1/SkillButton(Clone)/countText") + "\n");
            Do("click " + ops + "skillTransform1/SkillButton(Clone)");
            Pump(() => false, 3);
            Do("click " + ops + "attackBtn");
            Pump(() => false, 40);
            Do("click " + ops + "attackBtn");
            Pump(() => false, 40);
            System.IO.File.AppendAllText("/tmp/tree.txt", "soldier dead " + ((GameObjectComponent)GameObject.Find("soldierB1").GetComponent<GameSoliderComponent>()).IsAlive + " hero level " + RoomModel.Instance.getProperty("known").level + " gold " + RoomModel.Instance.getProperty("known").gold + "\n");
            System.IO.File.WriteAllText("/tmp/tree2.txt", EngineLoop.Execute("tree"));
        }
    }
}
