// Stand-in game server, lobby part: friends, chat, messages, pushes to the lobby.
using System.Collections.Generic;
using System.Linq;
using Protobuf;

public partial class Account
{
    public List<string> friends = new List<string>();
}

public partial class GameServer
{
    partial void InitLobby()
    {
        On(195, FriendList);
    }

    void FriendList(Player player, PBMessage msg)
    {
        PBFriendListResponse friends = new PBFriendListResponse { Cmd = 196 };
        foreach (Account f in player.account.friends.Select(Find).Where(f => f != null))
            friends.Friends.Add(new PBUserGameData { Uid = f.id, Name = f.id, NickName = f.nickname, Icon = f.icon, Level = 1 });
        Send(player, 196, friends);
    }
}
