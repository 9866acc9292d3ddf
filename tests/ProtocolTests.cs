/*
 * Round-trips protocol messages through ProtoBufUtility. Each result is also read with
 * protobuf-net's attribute-based Serializer, so the hand-written field numbers must agree with the
 * attributes.
 */
using System.IO;
using System.Linq;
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
        // 1L << 40 needs more than 32 bits, so a 32-bit encoding of Sessionid would break the
        // check.
        var msg = new PBMessage { Cmd = req.Cmd, Content = Bytes(req), Sessionid = 1L << 40 };
        msg.Recipients.Add("bob");
        byte[] wire = Bytes(msg);
        foreach (var back in new[] { Read<PBMessage>(wire), ReadByAttributes<PBMessage>(wire) })
        {
            // 71 is the value re_pre_login must have, checked on both readers.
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
            // Index 1 yields its Name and the others their Uid, so "a", "b!", "c" join to "a b!
            // c".
            Assert.Equal("a b! c", string.Join(" ", back.Friends.Select((f, i) => i == 1 ? f.Name : f.Uid)));
            Assert.Equal("h1", back.Friends[1].Heros.Single());
        }
        var found = new PBQueryPlayerByNicknameResponse();
        found.Result.Add(new PBPlayerFind { Nickname = "x", Online = 1 });
        // Online is never set on this entry, so OnlineSpecified reads false after the round trip,
        // while the first entry keeps 1.
        found.Result.Add(new PBPlayerFind { Nickname = "y" });
        var res = Read<PBQueryPlayerByNicknameResponse>(Bytes(found)).Result;
        Assert.Equal(("x", 1, "y", false), (res[0].Nickname, res[0].Online, res[1].Nickname, res[1].OnlineSpecified));
    }
}
