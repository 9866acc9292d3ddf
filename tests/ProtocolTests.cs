using System.IO;
using System.Linq;
using System.Reflection;
using Protobuf;
using Xunit;

// Protocol messages to bytes and back through 001's ProtoBufUtility (HeoresProtoBufSerializer).
public class ProtocolTests
{
    static byte[] Bytes(object o) { return ProtoBufUtility.ObjectToBytes(o); }
    static T Read<T>(byte[] b) { return (T)ProtoBufUtility.BytesToObject(b, typeof(T)); }
    // protobuf-net's own reader, built from 003's attributes: checks the hand-written 004 field numbers.
    static T ReadByAttributes<T>(byte[] b) { return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(b)); }

    [Fact]
    public void EnvelopeCarriesInnerRequest()
    {
        var req = new PBPreLoginRequest { Cmd = CMDConstant.re_pre_login, Name = "ann", Password = "pw" };
        var msg = new PBMessage { Cmd = req.Cmd, Content = Bytes(req), Sessionid = 1L << 40 };
        msg.Recipients.Add("bob");
        byte[] wire = Bytes(msg);
        foreach (var back in new[] { Read<PBMessage>(wire), ReadByAttributes<PBMessage>(wire) })
        {
            Assert.Equal((71, 1L << 40, "bob"), (back.Cmd, back.Sessionid, back.Recipients.Single()));
            var inner = Read<PBPreLoginRequest>(back.Content);
            Assert.Equal(("ann", "pw", 71), (inner.Name, inner.Password, inner.Cmd));
        }
    }

    [Fact]
    public void RepeatedSubMessagesKeepOrder()
    {
        var list = new PBFriendListResponse { Cmd = 196 };
        foreach (var n in new[] { "a", "b", "c" }) list.Friends.Add(new PBUserGameData { Uid = n, Name = n + "!" });
        list.Friends[1].Heros.Add("h1");
        foreach (var back in new[] { Read<PBFriendListResponse>(Bytes(list)), ReadByAttributes<PBFriendListResponse>(Bytes(list)) })
        {
            Assert.Equal("a b! c", string.Join(" ", back.Friends.Select((f, i) => i == 1 ? f.Name : f.Uid)));
            Assert.Equal("h1", back.Friends[1].Heros.Single());
        }
        var found = new PBQueryPlayerByNicknameResponse();
        found.Result.Add(new PBPlayerFind { Nickname = "x", Online = 1 });
        found.Result.Add(new PBPlayerFind { Nickname = "y" });
        var res = Read<PBQueryPlayerByNicknameResponse>(Bytes(found)).Result;
        Assert.Equal(("x", 1, "y", false), (res[0].Nickname, res[0].Online, res[1].Nickname, res[1].OnlineSpecified));
    }

    [Fact]
    public void UnknownFieldIsKeptAndWrittenBack()
    {
        byte[] wire = Bytes(new PBQueryPlayerByNicknameRequest { Cmd = 195, NicknameLike = "ann" });
        var known = Read<PBFriendListRequest>(wire); // knows only fields 1 and 999
        var again = Read<PBQueryPlayerByNicknameRequest>(Bytes(known));
        Assert.Equal((195, "ann"), (again.Cmd, again.NicknameLike));
    }

    [Fact]
    public void UnspecifiedFieldStaysOffTheWire()
    {
        Assert.Empty(Bytes(new PBFriendListRequest()));
        var p = new PBPlayerFind { Online = 1, Uid = "u" };
        p.OnlineSpecified = false;
        Assert.Equal(Bytes(new PBPlayerFind { Uid = "u" }), Bytes(p));
        Assert.False(Read<PBPlayerFind>(Bytes(p)).OnlineSpecified);
        Assert.True(Read<PBPlayerFind>(Bytes(new PBPlayerFind { Online = 0 })).OnlineSpecified);
    }

    [Fact]
    public void CmdConstantTwinsAgree()
    {
        var t = typeof(CMDConstant);
        var twins = t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsInitOnly && f.Name.StartsWith("__")).ToList();
        Assert.NotEmpty(twins);
        // No pair differs today; a differing pair would be listed here by name.
        Assert.Empty(twins.Where(f => !Equals(t.GetField(f.Name.Substring(2))?.GetRawConstantValue(), f.GetValue(null))).Select(f => f.Name));
    }
}
