using System;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;

// The battle jobs from the program's start, through a room's loading, into the fight; then the
// paths of the battle messages the jobs rest on. A second player (the foe, camp B, matched with the player's room)
// is a protocol client.
[Collection("engine")]
public class BattleJobTests
{
    const string Lobby = Client.V + "LobbyView/", Content = Lobby + "tabView/_tabContentParentObject/NewGameModeSelectDialog(Clone)/", TeamRoom = Client.V + "TeamPrepareRoomView/", Pick = Client.V + "TeamRoomBeginningView/",
        Skills = Client.Modules + "Module/SkillSelectPanelContainer/", Fight = Client.V + "FightView/", Ops = Fight + "BottomRightTs/operateComponent/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static void Do(string command) { Client.Do(command); }
    static string Skill(string slot) { return Ops + slot + "/SkillButton(Clone)/"; }
    static GameObjectComponent Unit(string name) { return RoomModel.Instance.getComponent(name); }
    static float Flat(Vector3 a, float x, float z) { return Vector2.Distance(new Vector2(a.x, a.z), new Vector2(x, z)); }

    static Account[] Accounts() { return new[] { new Account { id = "known", password = "pw", nickname = "Kay", icon = "0" }, new Account { id = "foe", password = "pw", nickname = "Foe", icon = "0" } }; }

    // What the server holds of a unit, read under its lock.
    static T Held<T>(Client c, Func<T> read) { lock (c.server) return read(); }

    // The pick phase: the hero, the summoner skill of the first cell (the one the battle's second summoner button
    // shows), then the hero locked in.
    static void PickHero()
    {
        string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
        Assert.True(Pump(() => EngineLoop.Find(hero) != null));
        Do("click " + hero);
        Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
        Do("click " + Pick + "skillCell1");
        Assert.True(Pump(() => EngineLoop.Find(Skills + "skillScrollView/skillGrid/0000000001") != null));
        Pump(() => false, 2);
        Do("click " + Skills + "skillScrollView/skillGrid/0000000001");
        Do("click " + Skills + "confirmButton");
        Assert.True(Pump(() => RoomModel.Instance.selfData.selectedSkills[1] == "S002"));
        Do("click " + Pick + "selectHeroButton");
    }

    // The game starts once everyone has loaded: the fight screen up, the camera on the hero.
    static GameServer.Room InTheFight(Client c)
    {
        Assert.True(Pump(() => EngineLoop.Find(Ops + "attackBtn") != null && EngineLoop.Find("RedSelected") != null && Camera.main != null
            && Flat(EngineLoop.Find("CameraFollow").transform.position, 0, -10) < 0.01f));
        lock (c.server) return c.server.rooms.Values.First(r => r.players.Any(p => p.id == "known"));
    }

    // The StartGame tab's matching: a team room of the matching mode, then its start button.
    static void StartMatching()
    {
        Do("click " + Lobby + "tabView/_tabItemParentObject/0000000002");
        Assert.True(Pump(() => EngineLoop.Find(Content + "modeButtons1") != null));
        Pump(() => false, 2);
        Do("click " + Content + "modeButtons1");
        Assert.True(Pump(() => EngineLoop.Find(TeamRoom + "startGameButton") != null));
        Do("click " + TeamRoom + "startGameButton");
    }

    // From the lobby into a battle as a user gets there: the StartGame tab's matching (no other room of the mode
    // waits, so the player's room plays alone), the pick phase, the loading.
    static GameServer.Room ToBattle(Client c)
    {
        c.server.matchDelay = 0.3;
        c.server.adjustSeconds = 1;
        StartMatching();
        PickHero();
        return InTheFight(c);
    }

    // Into a battle against the foe (a protocol client): the player's room waits in the matching, the foe makes its
    // own team room of the same mode and starts matching, and the two are matched: the player in camp A, the foe in B.
    static GameServer.Room ToBattleWithFoe(Client c, ProtoClient foe)
    {
        c.server.matchDelay = 600;
        c.server.adjustSeconds = 1;
        StartMatching();
        Assert.True(Pump(() => EngineLoop.Find(Content + "cancelMatchButton") != null));
        c.server.matchDelay = 0.3;
        foe.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = 2, Type = 2 });
        foe.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = foe.Wait<PBJoinGameResponse>(113).GameName });
        Assert.NotNull(foe.Wait<PBChangeSelHeroPanelResponse>(12));
        foe.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
        foe.Send(22, new PBUserReadyRequest { Cmd = 22 });
        PickHero();
        Assert.NotNull(foe.Wait<PBStartLoadingResponse>(27));
        // The loading screen holds the foe's card on the other side until the foe has loaded too.
        Assert.True(Pump(() => Client.Text(Client.V + "RoomLoadingView/purpleCampTrans/HeroLoadingPreviewCell(Clone)/playerNameLabel") == "Foe"));
        foe.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
        return InTheFight(c);
    }

    [Fact]
    public void TheMapAndUnitsAppearWithBarsAndMinimapItemsAndTheCameraFollowsTheHero()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            GameServer.Room room = ToBattle(c);
            Assert.NotNull(EngineLoop.Find("Objs/Map/Walls/WallNorth"));
            Assert.IsType<HeroComponent>(Unit("known"));
            Assert.IsType<GameSoliderComponent>(Unit("soldierB1"));
            Assert.IsType<GameDefenseTowerComponent>(Unit("towerB1"));
            Assert.IsType<GameBaseCommponent>(Unit("baseB"));
            foreach (string name in new[] { "known", "soldierB1", "towerB1", "baseA", "baseB" })
            {
                GameServer.Unit held = Held(c, () => room.units[name]);
                Assert.Equal("Objs", Unit(name).transform.parent.name);
                Assert.True(Flat(Unit(name).transform.position, held.x, held.z) < 0.01f);
                Assert.Equal(held.hp, Unit(name).property.hp);
                Assert.NotNull(EngineLoop.Find("UIRoot/HUDRoot/" + name + (name == "known" ? "_blood" : "blood")));
                if (!name.StartsWith("base")) Assert.True(Pump(() => EngineLoop.Find(Fight + "TopRightTs/MiniMapView(Clone)/mapTransform/MiniMapItem_" + name) != null));
            }
            Transform follow = EngineLoop.Find("CameraFollow").transform;
            Assert.True(Pump(() => Flat(follow.position, 0, -10) < 0.1f));
            Client.Key(KeyCode.W, 1f);
            HeroComponent hero = (HeroComponent)Unit("known");
            Assert.True(Pump(() => !hero.isMoving() && Flat(follow.position, hero.transform.position.x, hero.transform.position.z) < 0.1f));
            Assert.True(hero.transform.position.z > -8);
        }
    }

    [Fact]
    public void KeysAndTapsMoveTheHeroWhereTheServerSays()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            // Moving by a tap is a setting: checked in the lobby's settings.
            const string dialog = Client.Modules + "Module/SettingDialog/";
            Do("click " + Client.V + "LobbyView/SettingButton");
            Assert.True(Pump(() => EngineLoop.Find(dialog + "ClickButton") != null));
            Pump(() => false, 2);
            if (EngineLoop.Find(dialog + "ClickButton/check") == null) Do("click " + dialog + "ClickButton");
            Do("click " + dialog.TrimEnd('/'));
            Assert.True(Pump(() => EngineLoop.Find(dialog) == null));
            GameServer.Room room = ToBattle(c);
            HeroComponent hero = (HeroComponent)Unit("known");
            Client.Key(KeyCode.D, 1f);
            Assert.True(Pump(() => !hero.isMoving()));
            GameServer.Unit held = Held(c, () => room.units["known"]);
            Assert.True(hero.transform.position.x > 2);
            Assert.True(Flat(hero.transform.position, held.x, held.z) < 1f);
            Assert.Empty(held.path);

            Vector3 target = hero.transform.position + new Vector3(-3, 0, 2);
            Client.TapAt(target);
            Assert.True(Pump(() => Held(c, () => held.path.Count) > 0));
            Assert.True(Pump(() => !hero.isMoving() && Flat(hero.transform.position, target.x, target.z) < 1f));
        }
    }

    // Two direction keys held together: the last of W, S, A, D is sent, once, not both every frame.
    [Fact]
    public void TwoKeysHeldTogetherSendOneMove()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                ToBattleWithFoe(c, foe);
                HeroComponent hero = (HeroComponent)Unit("known");
                Do("key W 1");
                Client.Key(KeyCode.D, 1f);
                Assert.True(Pump(() => !hero.isMoving()));
                Assert.Single(foe.All<PBMoveResponse>(154), m => m.FName == "known");
                Assert.True(hero.transform.position.x > 2);
            }
        }
    }

    [Fact]
    public void TappingAUnitOrAHeroButtonSelectsIt()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            ToBattle(c);
            GameObjectComponent soldier = Unit("soldierB1");
            Client.TapAt(soldier.transform.position);
            Assert.Same(soldier, OperateManager.getOperateManager().getSelectObject());
            Transform red = EngineLoop.Find("RedSelected").transform;
            Assert.True(Pump(() => Flat(red.position, 0, -6) < 0.01f && red.localScale.x > 0));
            Assert.Equal("300/300", Client.Text(Client.V + "FightView/TopLeftTs/OtherHeroHeadView/bloodText"));

            Do("click " + Fight + "heroButtonsComponent/downPoints0/HeroButton(Clone)");
            Assert.Same(Unit("known"), OperateManager.getOperateManager().getSelectObject());
            Assert.Equal(Vector3.zero, red.localScale);
            Assert.True(EngineLoop.Find("BlueSelected").transform.localScale.x > 0);
        }
    }

    [Fact]
    public void AttackSkillsLevelUpAndSummonerSkills()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            GameServer.Room room = ToBattle(c);
            HeroComponent hero = (HeroComponent)Unit("known");
            GameObjectComponent soldier = Unit("soldierB1");
            Client.Key(KeyCode.W, 1f);
            Assert.True(Pump(() => !hero.isMoving()));
            Client.TapAt(soldier.transform.position);
            Do("click " + Ops + "attackBtn");
            Assert.True(Pump(() => soldier.property.hp == 240 && Held(c, () => room.units["soldierB1"].hp) == 240));

            // One skill point at level 1: the first two skills offer it, the third (from level 3) does not.
            Assert.True(Pump(() => EngineLoop.Find(Skill("skillTransform1") + "levelUpBtn") != null));
            Assert.NotNull(EngineLoop.Find(Skill("skillTransform2") + "levelUpBtn"));
            Assert.Null(EngineLoop.Find(Skill("skillTransform3") + "levelUpBtn"));
            Do("click " + Skill("skillTransform1") + "levelUpBtn");
            Assert.True(Pump(() => RoomModel.Instance.getSkillStatus("Hero01_Skill1").level == 1 && EngineLoop.Find(Skill("skillTransform1") + "levelUpBtn") == null));
            Assert.Equal(1, Held(c, () => room.units["known"].skills["Hero01_Skill1"]));
            Assert.Null(EngineLoop.Find(Skill("skillTransform2") + "levelUpBtn"));

            // Held, the skill's button shows what the skill does, while a finger holds it.
            GameObject button = EngineLoop.Find(Skill("skillTransform1"));
            button.SendMessage("OnPress", true);
            Assert.True(Pump(() => Client.Text(Client.Modules + "Module/SkillInfoWindow/contentGroupTrans/skillNameLbl") == Utility.LocalString("900212") + "I"));
            button.SendMessage("OnPress", false);
            Do("click " + Skill("skillTransform1"));
            Assert.True(Pump(() => EngineLoop.Find(Client.Modules + "Module/SkillInfoWindow") == null));

            // The skill: its Lua hit shows the blood it took, the button counts its cooldown down.
            Do("click " + Skill("skillTransform1"));
            Assert.True(Pump(() => soldier.property.hp == 120 && Client.Text(Skill("skillTransform1") + "countText") == "5"));
            Assert.Equal(180, hero.property.mp);
            Assert.Contains(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "120" && l.transform.parent.GetComponent<HudTextComponent>() != null);
            Do("click " + Skill("skillTransform1"));
            Assert.Equal(Utility.LocalString("200046"), Client.Text(Fight + "pushCenterMsgObj/TipObject(Clone)"));

            // The kill: gold and experience to the hero, a level and a new skill point.
            Do("click " + Ops + "attackBtn");
            Assert.True(Pump(() => soldier.property.hp == 60));
            Do("click " + Ops + "attackBtn");
            Assert.True(Pump(() => !soldier.IsAlive && hero.property.level == 2 && hero.property.gold == 20));
            Assert.True(Pump(() => EngineLoop.Find(Skill("skillTransform2") + "levelUpBtn") != null));

            // The summoner skill in the second slot (haste) raises the speed the server walks the hero at.
            Do("click " + Skill("userSkill1"));
            Assert.True(Pump(() => hero.property.mov == 6));
            Assert.Equal(6, Held(c, () => room.units["known"].mov));
        }
    }

    static PBPoint3D P(float x, float z) { return new PBPoint3D { X = x, Y = 0, Z = z }; }

    // The foe walks its hero up to the known hero (the server takes the point it reports on its path).
    static void FoeWalksTo(ProtoClient foe, float z)
    {
        PBMoveRequest move = new PBMoveRequest { Cmd = 153, FName = "foe", P = P(0, 10) };
        move.Targets.Add(P(0, z));
        foe.Send(153, move);
        Assert.NotNull(foe.Wait<PBMoveResponse>(154, m => m.FName == "foe"));
    }

    [Fact]
    public void OrdersForUnitsNotOwnedOrNotHeldAreIgnored()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                GameServer.Room room = ToBattleWithFoe(c, foe);
                Assert.IsType<RemoteHeroComponent>(Unit("foe"));
                Assert.NotNull(EngineLoop.Find("UIRoot/HUDRoot/foeblood"));
                Assert.NotNull(EngineLoop.Find(Fight + "TopRightTs/MiniMapView(Clone)/mapTransform/MiniMapItem_foe"));
                // The foe orders the other side's hero: that hero stays where it is.
                PBMoveRequest theirs = new PBMoveRequest { Cmd = 153, FName = "known", P = P(0, -10) };
                theirs.Targets.Add(P(5, -10));
                foe.Send(153, theirs);
                // A move for a unit the client does not hold is dropped; the next one still moves its unit.
                lock (c.server) c.server.Send(room.players.First(p => p.id == "known"), 154, new PBMoveResponse { Cmd = 154, FName = "ghost", P = P(0, 0), Speed = 4 });
                FoeWalksTo(foe, 4);
                Assert.True(Pump(() => Flat(Unit("foe").transform.position, 0, 4) < 0.5f));
                Assert.True(Flat(Unit("known").transform.position, 0, -10) < 0.01f);
                Assert.Null(GameObject.Find("ghost"));
            }
        }
    }

    // A forced move (a knock-back) that a stop cuts short, then an ordinary walk of two legs: the hero walks both.
    static void ForcedMoveStopThenWalk(Client c, GameServer.Room room, string name, float dz)
    {
        GameServer.Player known;
        lock (c.server) known = room.players.First(p => p.id == "known");
        Transform hero = Unit(name).transform;
        float x = hero.position.x, z = hero.position.z;
        PBForceMoveResponse pushed = new PBForceMoveResponse { Cmd = 155, FName = name, P = P(x, z), Speed = 1 };
        pushed.Targets.Add(P(x, z + 10 * dz));
        lock (c.server) c.server.Send(known, 155, pushed);
        Assert.True(Pump(() => Math.Abs(hero.position.z - z) > 0.5f));
        z = hero.position.z;
        lock (c.server) c.server.Send(known, 157, new PBStopResponse { Cmd = 157, FName = name, P = P(x, z), D = P(0, dz) });
        PBMoveResponse walk = new PBMoveResponse { Cmd = 154, FName = name, P = P(x, z), Speed = 4 };
        walk.Targets.Add(P(x + 2, z));
        walk.Targets.Add(P(x + 2, z - 3 * dz));
        lock (c.server) c.server.Send(known, 154, walk);
        Assert.True(Pump(() => Flat(hero.position, x + 2, z - 3 * dz) < 0.5f));
    }

    [Fact]
    public void AWalkAfterAForcedMoveCutByAStopFollowsItsWholePath()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                GameServer.Room room = ToBattleWithFoe(c, foe);
                ForcedMoveStopThenWalk(c, room, "foe", 1);
                ForcedMoveStopThenWalk(c, room, "known", -1);
            }
        }
    }

    [Fact]
    public void AHeroKilledDiesThenRevivesAtHomeWithFullBlood()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                GameServer.Room room = ToBattleWithFoe(c, foe);
                HeroComponent hero = (HeroComponent)Unit("known");
                Client.Key(KeyCode.D, 0.5f);
                Assert.True(Pump(() => !hero.isMoving()));
                FoeWalksTo(foe, -8);
                for (int i = 0; i < 9; i++)
                    foe.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "foe", SkillId = "Hero01_Attack", TName = "known", P = P(0, -8) });
                Assert.True(Pump(() => !hero.IsAlive));
                Assert.Equal(0, hero.property.hp);
                Assert.True(Held(c, () => room.units["known"].dead));
                Assert.True(Pump(() => Unit("foe").property.gold == 100));
                Transform bar = EngineLoop.Find("UIRoot/HUDRoot/known_blood").transform;
                Assert.True(Pump(() => bar.localScale == Vector3.zero));

                Assert.True(Pump(() => hero.IsAlive, 6000));
                Assert.Equal(500, hero.property.hp);
                Assert.True(Flat(hero.transform.position, 0, -10) < 0.01f);
                Assert.True(Pump(() => bar.localScale == Vector3.one));
                Assert.False(Held(c, () => room.units["known"].dead));
            }
        }
    }

    [Fact]
    public void ASkillOnCooldownIsRefused()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                ToBattleWithFoe(c, foe);
                HeroComponent hero = (HeroComponent)Unit("known");
                foe.Send(158, new PBSkillLevelUpRequest { Cmd = 158, FName = "foe", Skillid = "Hero01_Skill1" });
                Assert.NotNull(foe.Wait<PBSkillLevelUpResponse>(159));
                Assert.True(Pump(() => RoomModel.Instance.getSkillStatus("foe", "Hero01_Skill1").level == 1));
                FoeWalksTo(foe, -7);
                foe.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "foe", SkillId = "Hero01_Skill1", P = P(0, -7) });
                foe.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "foe", SkillId = "Hero01_Skill1", P = P(0, -7) });
                PBCastSkillCancelResponse refused = foe.Wait<PBCastSkillCancelResponse>(162);
                Assert.Equal("Hero01_Skill1", refused.SkillId);
                Assert.True(refused.Cd > 4000);
                Assert.True(Pump(() => hero.property.hp == 380));
                Pump(() => false, 20);
                Assert.Equal(380, hero.property.hp);
                Assert.Single(foe.All<PBCastSkillPreResponse>(161));
            }
        }
    }

    [Fact]
    public void TheFallOfABaseEndsTheGameWithItsEnemysWin()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            using (ProtoClient foe = new ProtoClient(c.server, "foe"))
            {
                ToBattleWithFoe(c, foe);
                FoeWalksTo(foe, -21);
                for (int i = 0; i < 42; i++)
                    foe.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "foe", SkillId = "Hero01_Attack", TName = "baseA", P = P(0, -21) });
                Assert.Equal("CAMPB", foe.Wait<PBEndWithWinnerResponse>(149).Camp);
                Assert.True(Pump(() => RoomManager.Instance.isGameFinished && !RoomManager.Instance.isGamePlaying));
                Assert.False(Unit("baseA").IsAlive);
                // The player's side lost: its result panel says so.
                string flag = Client.Modules + "Module/GameResultPanel/flagSprite";
                Assert.True(Pump(() => EngineLoop.Find(flag) != null && EngineLoop.Find(flag).GetComponent<UISprite>().spriteName == "Failed"));
            }
        }
    }

    // Once the server removes the dead soldier (#62), it goes back to the pool and its minimap item goes.
    [Fact]
    public void ADeadSoldierLeavesTheMapWithItsMinimapItem()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToLobby("known");
            ToBattle(c);
            HeroComponent hero = (HeroComponent)Unit("known");
            GameObjectComponent soldier = Unit("soldierB1");
            string item = Fight + "TopRightTs/MiniMapView(Clone)/mapTransform/MiniMapItem_soldierB1";
            Client.Key(KeyCode.W, 1f);
            Assert.True(Pump(() => !hero.isMoving() && EngineLoop.Find(item) != null));
            Client.TapAt(soldier.transform.position);
            for (int hp = 240; hp >= 0; hp -= 60)
            {
                Do("click " + Ops + "attackBtn");
                Assert.True(Pump(() => soldier.property.hp == hp));
            }
            Assert.True(Pump(() => RoomModel.Instance.getComponent("soldierB1") == null));
            Assert.DoesNotContain("soldierB1", EngineLoop.Execute("tree"));
        }
    }
}
