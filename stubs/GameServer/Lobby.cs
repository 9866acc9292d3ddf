// Stand-in game server, lobby part: friends, black list, find, chat (private, lobby, room, pick phase),
// head icon, the pushes that follow a login (announcements, rolling subtitles, friend requests waiting,
// coupon packages with the balance) and the login prize day.
using System;
using System.Collections.Generic;
using System.Linq;
using Protobuf;

public partial class Account
{
    public List<string> friends = new List<string>();
    /// <summary>Players this one has put on the black list: their friend requests and chat do not reach it.</summary>
    public List<string> blacks = new List<string>();
    /// <summary>Coupon packages not yet handed over: pushed at the next login and added to the balance (coupon).</summary>
    public List<int> packages = new List<int>();
    /// <summary>The day of the last login (yyyy-MM-dd) and how many days in a row the player has logged in.</summary>
    public string prizeDate;
    public int prizeDays;
}

public partial class GameServer
{
    /// <summary>The announcements (#211) and rolling subtitles (#106) pushed to each player after login.</summary>
    public List<PBAnnouncement> announcements = new List<PBAnnouncement>
    {
        new PBAnnouncement { Title = "Welcome", Content = "This is the stand-in server.", PublishTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
    };
    public List<PBRollingSubtitles> subtitles = new List<PBRollingSubtitles>
    {
        new PBRollingSubtitles { Content = "Welcome to the stand-in server", Step = 10000, StartTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), EndTime = DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeMilliseconds() },
    };
    /// <summary>Friend requests waiting for an answer: invite id -> inviter and invited account ids.</summary>
    readonly Dictionary<string, string[]> friendInvites = new Dictionary<string, string[]>();

    partial void InitLobby()
    {
        On(195, FriendList);
        On(38, AddFriend);
        On(40, ReplyAddFriend);
        On(42, DeleteFriend);
        On(44, FindPlayer);
        On(46, AddBlack);
        On(1, Chat);
        On(3, Chat);
        On(228, ChangeIcon);
        loggedIn += LobbyPushes;
    }

    /// <summary>The login reply's prize day: the number of days in a row on the day's first login, else 0.</summary>
    int PrizeDay(Account a)
    {
        string today = DateTime.Now.ToString("yyyy-MM-dd");
        if (a.prizeDate == today) return 0;
        a.prizeDays = a.prizeDate == DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") ? a.prizeDays + 1 : 1;
        a.prizeDate = today;
        Save();
        return a.prizeDays;
    }

    void LobbyPushes(Player player)
    {
        Account a = player.account;
        PBAnnouncementResponse notices = new PBAnnouncementResponse { Cmd = 211 };
        notices.Infos.AddRange(announcements);
        Send(player, 211, notices);
        PBRollingSubtitlesResponse rolling = new PBRollingSubtitlesResponse { Cmd = 106 };
        rolling.RollInfos.AddRange(subtitles);
        Send(player, 106, rolling);
        foreach (KeyValuePair<string, string[]> invite in friendInvites.Where(i => i.Value[1] == a.id))
            Send(player, 39, new PBNoticeAddFriendResponse { Cmd = 39, InviteId = invite.Key, InviterUid = invite.Value[0], InviterNickname = Find(invite.Value[0]).nickname });
        if (a.packages.Count == 0) return;
        foreach (int coupon in a.packages)
        {
            a.coupon += coupon;
            Send(player, 212, new PBPackageResponse { Cmd = 212, Coupon = coupon });
        }
        a.packages.Clear();
        Save();
        Refresh(player);
    }

    /// <summary>The account's new balance (and a hero or skin just bought) to the player's header (#209).</summary>
    void Refresh(Player player, string hero = null, string skin = null)
    {
        Account a = player.account;
        PBPlayerInfo info = Info(a);
        Send(player, 209, new RefreshPBUserGameData { Cmd = 209, UserInfo = new PBPlayerGameData { Uid = a.id, Icon = a.icon, NickName = a.nickname, Level = info.Level, Exp = info.Exp,
            Gold = a.gold, Coupon = a.coupon, GameStat = 1, AddHero = hero, AddSkin = skin } });
    }

    PBUserGameData Friend(Account f)
    {
        Player online = Online(f.id);
        return new PBUserGameData { Uid = f.id, Name = f.id, NickName = f.nickname, Icon = f.icon, Level = 1, GameStat = online == null ? 0 : Playing(online) != null ? 3 : 1 };
    }

    void FriendList(Player player, PBMessage msg)
    {
        PBFriendListResponse friends = new PBFriendListResponse { Cmd = 196 };
        foreach (Account f in player.account.friends.Select(Find).Where(f => f != null))
            friends.Friends.Add(Friend(f));
        Send(player, 196, friends);
    }

    // #38: the invited player gets #39 now, or after its next login; not when it has black-listed the inviter.
    void AddFriend(Player player, PBMessage msg)
    {
        Account me = player.account, to = Find(Read<PBAddFriendRequest>(msg.Content).Uid);
        if (to == null || to == me || me.friends.Contains(to.id) || to.blacks.Contains(me.id)) return;
        string id = Guid.NewGuid().ToString("N");
        friendInvites[id] = new[] { me.id, to.id };
        Send(Online(to.id), 39, new PBNoticeAddFriendResponse { Cmd = 39, InviteId = id, InviterUid = me.id, InviterNickname = me.nickname });
    }

    // #40: an accepted request makes both friends and tells both (#41); a refused one tells the inviter.
    void ReplyAddFriend(Player player, PBMessage msg)
    {
        PBReplyPBAddFriendRequest reply = Read<PBReplyPBAddFriendRequest>(msg.Content);
        if (!friendInvites.TryGetValue(reply.InviteId ?? "", out string[] invite) || invite[1] != player.id) return;
        friendInvites.Remove(reply.InviteId);
        Account me = player.account, inviter = Find(invite[0]);
        if (reply.Result == 1)
        {
            if (!me.friends.Contains(inviter.id)) me.friends.Add(inviter.id);
            if (!inviter.friends.Contains(me.id)) inviter.friends.Add(me.id);
            Save();
            Send(player, 41, new PBReplyPBAddFriendResponse { Cmd = 41, InviterNickname = inviter.nickname, Result = 1, FriendInfo = Friend(inviter) });
        }
        Send(Online(inviter.id), 41, new PBReplyPBAddFriendResponse { Cmd = 41, InviterNickname = me.nickname, Result = reply.Result, FriendInfo = Friend(me) });
    }

    // #42: ends the friendship on both sides; result 1, or 0 when they were not friends.
    void DeleteFriend(Player player, PBMessage msg)
    {
        string uid = Read<PBDeleteFriendRequest>(msg.Content).FriendUid;
        bool was = Unfriend(player.account, Find(uid));
        Send(player, 43, new PBdeleteFriendResponse { Cmd = 43, FriendUid = uid, Result = was ? 1 : 0 });
    }

    bool Unfriend(Account a, Account b)
    {
        if (b == null || !a.friends.Remove(b.id)) return false;
        b.friends.Remove(a.id);
        Save();
        return true;
    }

    // #44: the players whose nickname contains the text (not the asker).
    void FindPlayer(Player player, PBMessage msg)
    {
        string like = Read<PBQueryPlayerByNicknameRequest>(msg.Content).NicknameLike ?? "";
        PBQueryPlayerByNicknameResponse found = new PBQueryPlayerByNicknameResponse { Cmd = 45 };
        foreach (Account a in accounts.Where(a => a != player.account && like.Length > 0 && !string.IsNullOrEmpty(a.nickname) && a.nickname.Contains(like)))
            found.Result.Add(new PBPlayerFind { Uid = a.id, Nickname = a.nickname, Icon = a.icon, Online = Online(a.id) == null ? 0 : 1 });
        Send(player, 45, found);
    }

    // #46: black-lists a player (ending a friendship with it); result_info 1, or 0 for an unknown player or oneself.
    void AddBlack(Player player, PBMessage msg)
    {
        Account me = player.account, black = Find(Read<PBAddBlackRequest>(msg.Content).BlackUid);
        bool ok = black != null && black != me;
        if (ok)
        {
            Unfriend(me, black);
            if (!me.blacks.Contains(black.id)) me.blacks.Add(black.id);
            Save();
        }
        Send(player, 47, new PBAddBlackResponse { Cmd = 47, BlackUid = black?.id, ResultInfo = ok ? 1 : 0 });
    }

    // #1 (types 1 private, 2 lobby, 3 room) goes out as #2; #3 (type 4, pick phase) as #4 to the room.
    // Each line reaches its receivers (not those who black-listed the sender) and comes back to the sender.
    void Chat(Player player, PBMessage msg)
    {
        PBLobbyChatRequest chat = Read<PBLobbyChatRequest>(msg.Content);
        IEnumerable<Player> to;
        if (chat.Type == 1) to = new[] { Online(chat.TUid) }.Where(p => p != null);
        else if (chat.Type == 2) to = players.Values;
        else if (player.room != null) to = player.room.players;
        else return;
        to = to.Where(p => p != player && !p.account.blacks.Contains(player.id)).Concat(new[] { player });
        if (msg.Cmd == 3)
            Send(to, 4, new PBGameChatResponse { Cmd = 4, Type = chat.Type, FUid = player.id, FNickName = player.account.nickname, ChatMsg = chat.ChatMsg, TUid = chat.TUid });
        else
            Send(to, 2, new PBLobbyChatResponse { Cmd = 2, Type = chat.Type, FUid = player.id, FNickName = player.account.nickname, ChatMsg = chat.ChatMsg, TUid = chat.TUid });
    }

    void ChangeIcon(Player player, PBMessage msg)
    {
        player.account.icon = Read<PBUpdateIconRequest>(msg.Content).Icon;
        Save();
        Send(player, 229, new PBUpdateIconResponse { Cmd = 229, Icon = player.account.icon, Result = 1 });
    }
}
