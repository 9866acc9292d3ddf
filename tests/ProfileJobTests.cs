using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The shop and profile jobs (J35-J46), driven like a user from the start against the stand-in server.
[Collection("engine")]
public class ProfileJobTests
{
    const string V = Client.V, Prompt = Client.Prompt, Lobby = V + "LobbyView/", Tabs = Lobby + "tabView/_tabItemParentObject/", Content = Lobby + "tabView/_tabContentParentObject/";
    const string Buy = Client.Modules + "Module/BuyView/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }

    static Account Kay(int gold = 1000, int coupon = 20) { return new Account { id = "kay", password = "pw", nickname = "Kay", icon = "0", gold = gold, coupon = coupon }; }

    [Fact]
    public void J35HeroTabListsGoodsAndBuysHeroWithGold()
    {
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000004");
            string tile = Content + "Shopview(Clone)/scrollView/grid/ShopItem/";
            Assert.True(Pump(() => Shown(tile + "Name")));
            Assert.Equal("450", Text(tile + "Money"));
            Assert.Equal("10", Text(tile + "YouXiB"));
            Do("click " + tile.TrimEnd('/'));
            Assert.True(Pump(() => Text(Buy + "GoldGroup/Gold") == "450"));
            Assert.Equal(Utility.LocalString("100705"), Text(Buy + "allDingW"));
            Do("click " + Buy + "GoldGroup/uiBuyJB");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110189")));
            Assert.Equal(Utility.LocalString("100707"), Text(Buy + "allDingW"));
            Assert.True(Pump(() => !Shown(Buy + "GoldGroup")));
            Assert.Equal("550", Text(Lobby + "coinLbl"));
            Account kay = c.server.accounts[0];
            Assert.Equal(550, kay.gold);
            Assert.Equal(new[] { "Hero01" }, kay.heroes);
            Assert.True(Shown(tile + "have"));
        }
    }
}
