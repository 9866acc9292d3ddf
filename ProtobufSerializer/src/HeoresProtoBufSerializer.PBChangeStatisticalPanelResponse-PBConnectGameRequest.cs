/*
 * Converts a set of game, login and client messages to and from the protobuf wire format by hand,
 * inside a serializer type model. Each Write overload first rejects any subclass of its exact
 * type. It then emits the fields in ascending field number with fixed wire types, skipping
 * optional fields whose Specified flag is off, and appends any unknown fields kept from an earlier
 * read. Each Read overload walks field headers until its message or sub-item ends and creates the
 * target object only when a first field arrives, or at the end if none do. Nested messages and
 * repeated message lists go through StartSubItem, the matching Read or Write overload and
 * EndSubItem, and field 999 carries CmdDesc in every message here that has it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf {
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes one PBChangeStatisticalPanelResponse. When the caller passes an instance the
        /// fields are merged into it; otherwise a new one is built. Field numbers 8 and 9, and any
        /// number not listed in the switch, fall to the default case and are kept as extension data
        /// instead of being dropped.
        /// </summary>
        private static PBChangeStatisticalPanelResponse Read(PBChangeStatisticalPanelResponse content, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number, or zero once the current message or
            // sub-item is exhausted; that zero is what ends the loop and moves on to the final
            // return.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Shared by the three repeated-message cases (2, 3 and 12) to remember which field
                // number the current run of records belongs to.
                int num6;
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // Every case starts by creating the message on demand. NoteObject
                        // registers the fresh instance with the reader before any field is stored
                        // on it, so the object exists before its first assignment.
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        int num9 = source.ReadInt32();
                        content.Cmd = num9;
                        // The Specified flag records that field 1 was present even when its value
                        // is zero, so a zero Cmd read from the stream is not confused with an
                        // absent one.
                        content.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // Repeated message field 2 arrives as one length-delimited record per
                        // entry. The list is taken from Data, and a new empty list is used when
                        // Data is null.
                        List<PBUserGameData> data = content.Data;
                        if (data == null)
                        {
                            data = new List<PBUserGameData>();
                        }
                        // Remembering field 2 lets TryReadFieldHeader below consume only further
                        // headers with the same number. A header with any other number is left
                        // unread for the outer loop.
                        num6 = source.FieldNumber;
                        do
                        {
                            List<PBUserGameData> v5 = data;
                            // StartSubItem bounds the reader to this entry's length prefix. The
                            // nested Read consumes fields up to that bound, and EndSubItem returns
                            // the reader to the outer message. The three calls must stay in this
                            // order and paired, or the outer field headers would be misread.
                            SubItemToken to = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh PBUserGameData for
                            // every record, so separate entries never merge into one object.
                            PBUserGameData v = Read((PBUserGameData)null, source);
                            ProtoReader.EndSubItem(to, source);
                            v5.Add(v);
                        }
                        while (source.TryReadFieldHeader(num6));
                        break;
                    }
                    case 3:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // Field 3 follows the same per-record pattern as field 2, with each record
                        // decoded by the PBStringPBGameObjectPropertyEntry Read overload.
                        List<PBStringPBGameObjectPropertyEntry> statisticalInfo = content.StatisticalInfo;
                        if (statisticalInfo == null)
                        {
                            statisticalInfo = new List<PBStringPBGameObjectPropertyEntry>();
                        }
                        // Same role as for field 2: only further field-3 headers are consumed
                        // here.
                        num6 = source.FieldNumber;
                        do
                        {
                            List<PBStringPBGameObjectPropertyEntry> v5 = statisticalInfo;
                            SubItemToken to = ProtoReader.StartSubItem(source);
                            PBStringPBGameObjectPropertyEntry v = Read((PBStringPBGameObjectPropertyEntry)null, source);
                            ProtoReader.EndSubItem(to, source);
                            v5.Add(v);
                        }
                        while (source.TryReadFieldHeader(num6));
                        break;
                    }
                    case 4:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // Integer fields are read as varint Int32 and flagged Specified. If the
                        // same field appears twice, the later value overwrites the earlier one.
                        int num10 = source.ReadInt32();
                        content.GameTime = num10;
                        content.GameTimeSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // The null guard keeps a previous MapId if no string comes back, while
                        // MapIdSpecified is set either way once field 5 has been seen.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            content.MapId = text2;
                        }
                        content.MapIdSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // GameType is read the same way as GameTime: a varint Int32 followed by
                        // setting its flag.
                        int num11 = source.ReadInt32();
                        content.GameType = num11;
                        content.GameTypeSpecified = true;
                        break;
                    }
                    case 7:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            content.GameId = text3;
                        }
                        content.GameIdSpecified = true;
                        break;
                    }
                    // Case 10 directly follows case 7 in the switch, so fields 8 and 9 are handled
                    // by the default case as extension data.
                    case 10:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        string text4 = source.ReadString();
                        if (text4 != null)
                        {
                            content.WinCamp = text4;
                        }
                        content.WinCampSpecified = true;
                        break;
                    }
                    case 11:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // GameEndWay, field 11, is a plain varint Int32 with its own Specified
                        // flag.
                        int num12 = source.ReadInt32();
                        content.GameEndWay = num12;
                        content.GameEndWaySpecified = true;
                        break;
                    }
                    case 12:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        // Field 12 holds PBRewardInfo entries. Each record is decoded by the
                        // PBRewardInfo Read overload further down, which creates one new object
                        // per record because null is passed in.
                        List<global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo> rewards = content.Rewards;
                        if (rewards == null)
                        {
                            rewards = new List<global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo>();
                        }
                        // Only further field-12 headers are consumed by the do-while below.
                        num6 = source.FieldNumber;
                        do
                        {
                            List<global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo> v5 = rewards;
                            SubItemToken token8 = ProtoReader.StartSubItem(source);
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = Read((global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo)null, source);
                            ProtoReader.EndSubItem(token8, source);
                            v5.Add(v);
                        }
                        while (source.TryReadFieldHeader(num6));
                        break;
                    }
                    // Field 999 is the CmdDesc slot that also appears in the other message types
                    // in this file. Its header takes two bytes on the wire.
                    case 999:
                    {
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        string text5 = source.ReadString();
                        if (text5 != null)
                        {
                            content.CmdDesc = text5;
                        }
                        content.CmdDescSpecified = true;
                        break;
                    }
                    // Unknown field numbers are not skipped silently. AppendExtensionData copies
                    // the raw field into the object's extension store, which
                    // ProtoWriter.AppendExtensionData can later emit again when the object is
                    // written.
                    default:
                        if (content == null)
                        {
                            PBChangeStatisticalPanelResponse v = new PBChangeStatisticalPanelResponse();
                            ProtoReader.NoteObject(v, source);
                            content = v;
                        }
                        source.AppendExtensionData(content);
                        break;
                }
            }
            // An instance is returned in every case, never null. If the caller passed one it is
            // returned with the decoded fields merged in.
            if (content != null)
            {
                return content;
            }
            // Reached only when no instance was passed in and the stream held no fields at all,
            // which yields an empty message.
            PBChangeStatisticalPanelResponse v2 = new PBChangeStatisticalPanelResponse();
            ProtoReader.NoteObject(v2, source);
            return v2;
        }


        /// <summary>
        /// Writes the fields of a PBRewardInfo. The exact-type check throws for any subclass,
        /// because only the fields of this type would be emitted and a subclass's own data would be
        /// lost.
        /// </summary>
        private static void Write(PBChangeStatisticalPanelResponse.PBRewardInfo obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBChangeStatisticalPanelResponse.PBRewardInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBChangeStatisticalPanelResponse.PBRewardInfo), a);
            }
            // Uid needs both its Specified flag and a non-null value. A flagged but null Uid
            // writes nothing.
            if (obj.UidSpecified)
            {
                string v = obj.Uid;
                if (v != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(v, dest);
                }
            }
            // Repeated ints are written unpacked: each element gets its own field-2 header with
            // the varint wire type. Example: RewardGold [10, 20] becomes 0x10 0x0A 0x10 0x14. A
            // null list and an empty list both write nothing.
            List<int> rewardGold = obj.RewardGold;
            if (rewardGold != null)
            {
                // Walking the List<int> enumerator directly avoids boxing the struct enumerator.
                // Changing the list during the write would make MoveNext throw.
                List<int>.Enumerator enumerator3 = rewardGold.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    int v2 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(v2, dest);
                }
            }
            // RewardXp uses the same unpacked layout under field 3. Example: a single element 5
            // becomes header 0x18 followed by 0x05.
            List<int> rewardXp = obj.RewardXp;
            if (rewardXp != null)
            {
                List<int>.Enumerator enumerator4 = rewardXp.GetEnumerator();
                while (enumerator4.MoveNext())
                {
                    int v3 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(v3, dest);
                }
            }
            // Level and Shirk are written only when flagged, so a value that was assigned but
            // never flagged is left out of the output.
            if (obj.LevelSpecified)
            {
                int v4 = obj.Level;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v4, dest);
            }
            if (obj.ShirkSpecified)
            {
                int v5 = obj.Shirk;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v5, dest);
            }
            // RewardCoupon is written unpacked under field 6, whose varint header byte is (6 << 3)
            // | 0 = 0x30.
            List<int> rewardCoupon = obj.RewardCoupon;
            if (rewardCoupon != null)
            {
                List<int>.Enumerator enumerator6 = rewardCoupon.GetEnumerator();
                while (enumerator6.MoveNext())
                {
                    int v6 = enumerator6.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(v6, dest);
                }
            }
            // Unknown fields captured when this object was read are appended after the known ones,
            // so they survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBRewardInfo. Each repeated int field accepts both layouts the wire format
        /// allows: one varint record per element, or a single length-delimited packed record of
        /// varints. It can therefore read the unpacked output of the Write overload above as well
        /// as packed data.
        /// </summary>
        private static global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo Read(global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // The null guard keeps any previous Uid if no string is returned, but
                        // UidSpecified is set because field 1 was present.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            content.Uid = text;
                        }
                        content.UidSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // RewardGold is the list elements are added to, or a new empty list when
                        // the property is null.
                        List<int> rewardGold = content.RewardGold;
                        if (rewardGold == null)
                        {
                            rewardGold = new List<int>();
                        }
                        // A String wire type on an int field means a packed block. Example: bytes
                        // 0x12 0x02 0x0A 0x14 are field 2 with length 2, holding 10 and 20. The
                        // unpacked form 0x10 0x0A 0x10 0x14 yields the same two elements through
                        // the do-while below.
                        if (reader.WireType != WireType.String)
                        {
                            // The unpacked branch keeps reading while the next header is also
                            // field 2, then breaks out of the switch before the packed code is
                            // reached.
                            int tag = reader.FieldNumber;
                            do
                            {
                                rewardGold.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tag));
                            break;
                        }
                        // HasSubValue stays true until the packed block's declared length is
                        // consumed, so a zero-length block adds nothing to the list. EndSubItem
                        // then returns the reader to the enclosing PBRewardInfo.
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            rewardGold.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token2, reader);
                        break;
                    }
                    case 3:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        List<int> rewardXp = content.RewardXp;
                        if (rewardXp == null)
                        {
                            rewardXp = new List<int>();
                        }
                        // RewardXp, field 3, accepts the same two layouts as RewardGold, chosen by
                        // the wire type of the current header.
                        if (reader.WireType != WireType.String)
                        {
                            int tag2 = reader.FieldNumber;
                            do
                            {
                                rewardXp.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tag2));
                            break;
                        }
                        // Packed RewardXp: header 0x1A, then a length, then back-to-back varints
                        // until the length is used up.
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            rewardXp.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token3, reader);
                        break;
                    }
                    case 4:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // Level is a single varint, so a repeat overwrites it. The flag marks it
                        // as present for later writes.
                        int num6 = reader.ReadInt32();
                        content.Level = num6;
                        content.LevelSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // Shirk, field 5, is read like Level: one varint Int32 and then its
                        // Specified flag.
                        int num7 = reader.ReadInt32();
                        content.Shirk = num7;
                        content.ShirkSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        List<int> rewardCoupon = content.RewardCoupon;
                        if (rewardCoupon == null)
                        {
                            rewardCoupon = new List<int>();
                        }
                        // RewardCoupon, field 6, accepts both layouts as well. A packed block
                        // carries header byte 0x32 and an unpacked element carries 0x30.
                        if (reader.WireType != WireType.String)
                        {
                            int tag3 = reader.FieldNumber;
                            do
                            {
                                rewardCoupon.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tag3));
                            break;
                        }
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            rewardCoupon.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token4, reader);
                        break;
                    }
                    // Field numbers other than 1 to 6 are kept as extension data on the object,
                    // which has to exist first.
                    default:
                        if (content == null)
                        {
                            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            // As with the other Read overloads, a PBRewardInfo is returned whether or not any
            // field was present.
            if (content != null)
            {
                return content;
            }
            global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo v2 = new global::Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo();
            ProtoReader.NoteObject(v2, reader);
            return v2;
        }


        /// <summary>
        /// Encodes a PBCheckTokenRequest. Token and SessionNum have no Specified flags: Token is
        /// written whenever it is non-null, and SessionNum is written every time, even when zero.
        /// </summary>
        private static void Write(PBCheckTokenRequest obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBCheckTokenRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBCheckTokenRequest), a);
            }
            // Cmd is optional and is written only when its flag is set.
            if (obj.CmdSpecified)
            {
                int v = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v, dest);
            }
            string v2 = obj.Token;
            if (v2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(v2, dest);
            }
            // Field 3 is unconditional, so every encoded request carries a session number. A zero
            // still costs two bytes, 0x18 0x00.
            int v3 = obj.SessionNum;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(v3, dest);
            // Field 999 needs a two-byte header: (999 << 3) | 2 = 7994, encoded as the varint
            // bytes 0xBA 0x3E.
            if (obj.CmdDescSpecified)
            {
                string v4 = obj.CmdDesc;
                if (v4 != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(v4, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBCheckTokenRequest. Fields 2 and 3 are stored as plain values with no
        /// Specified flag, matching the Write overload that emits them by value alone.
        /// </summary>
        private static PBCheckTokenRequest Read(PBCheckTokenRequest content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            PBCheckTokenRequest v = new PBCheckTokenRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        int num2 = reader.ReadInt32();
                        content.Cmd = num2;
                        content.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (content == null)
                        {
                            PBCheckTokenRequest v = new PBCheckTokenRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text4 = reader.ReadString();
                        if (text4 != null)
                        {
                            // Token has no flag to set. A missing field 2 leaves whatever Token
                            // the passed instance already had.
                            content.Token = text4;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (content == null)
                        {
                            PBCheckTokenRequest v = new PBCheckTokenRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        int num3 = reader.ReadInt32();
                        // SessionNum is taken as written. Since Write always emits field 3, a
                        // request written by that overload always sets this value.
                        content.SessionNum = num3;
                        break;
                    }
                    case 999:
                    {
                        if (content == null)
                        {
                            PBCheckTokenRequest v = new PBCheckTokenRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text5 = reader.ReadString();
                        if (text5 != null)
                        {
                            content.CmdDesc = text5;
                        }
                        content.CmdDescSpecified = true;
                        break;
                    }
                    // Any other field number, including numbers between 4 and 998, is stored as
                    // extension data.
                    default:
                        if (content == null)
                        {
                            PBCheckTokenRequest v = new PBCheckTokenRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            if (content != null)
            {
                return content;
            }
            PBCheckTokenRequest v2 = new PBCheckTokenRequest();
            ProtoReader.NoteObject(v2, reader);
            return v2;
        }


        /// <summary>
        /// Encodes a PBCheckTokenResponse. Valid is the only field written regardless of flags, so
        /// a false result appears explicitly as header 0x20 followed by 0x00.
        /// </summary>
        private static void Write(PBCheckTokenResponse obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBCheckTokenResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBCheckTokenResponse), a);
            }
            if (obj.CmdSpecified)
            {
                int v = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v, dest);
            }
            // Name, Token and Message each need both their flag and a non-null value to be
            // written.
            if (obj.NameSpecified)
            {
                string v2 = obj.Name;
                if (v2 != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(v2, dest);
                }
            }
            if (obj.TokenSpecified)
            {
                string v3 = obj.Token;
                if (v3 != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(v3, dest);
                }
            }
            // Boolean field 4 goes out as a varint 0 or 1 after its header.
            bool v4 = obj.Valid;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(v4, dest);
            if (obj.MessageSpecified)
            {
                string v5 = obj.Message;
                if (v5 != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(v5, dest);
                }
            }
            if (obj.CmdDescSpecified)
            {
                string v6 = obj.CmdDesc;
                if (v6 != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(v6, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBCheckTokenResponse. Valid is read with ReadBoolean and has no flag, so if
        /// field 4 is absent the passed instance keeps whatever value it had.
        /// </summary>
        private static PBCheckTokenResponse Read(PBCheckTokenResponse content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        int num2 = reader.ReadInt32();
                        content.Cmd = num2;
                        content.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text4 = reader.ReadString();
                        if (text4 != null)
                        {
                            content.Name = text4;
                        }
                        content.NameSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text5 = reader.ReadString();
                        if (text5 != null)
                        {
                            content.Token = text5;
                        }
                        content.TokenSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // ReadBoolean turns the varint into a bool. Since Write always emits field
                        // 4, responses written by that overload always set Valid.
                        bool v2 = reader.ReadBoolean();
                        content.Valid = v2;
                        break;
                    }
                    case 5:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // Message, field 5, sets MessageSpecified even when the null guard keeps
                        // the previous text.
                        string text6 = reader.ReadString();
                        if (text6 != null)
                        {
                            content.Message = text6;
                        }
                        content.MessageSpecified = true;
                        break;
                    }
                    case 999:
                    {
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text7 = reader.ReadString();
                        if (text7 != null)
                        {
                            content.CmdDesc = text7;
                        }
                        content.CmdDescSpecified = true;
                        break;
                    }
                    default:
                        if (content == null)
                        {
                            PBCheckTokenResponse v = new PBCheckTokenResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            if (content != null)
            {
                return content;
            }
            PBCheckTokenResponse v3 = new PBCheckTokenResponse();
            ProtoReader.NoteObject(v3, reader);
            return v3;
        }


        /// <summary>
        /// Encodes a PBClientMsg. Frame and Timestamp are Int64 varints: Frame only when flagged,
        /// and Timestamp on every call, even when zero. Msg is nested as a length-delimited field 3
        /// when non-null.
        /// </summary>
        private static void Write(PBClientMsg obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBClientMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBClientMsg), a);
            }
            if (obj.FrameSpecified)
            {
                long v = obj.Frame;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(v, dest);
            }
            // A Timestamp of 0 still costs two bytes, 0x10 0x00, because no flag guards it.
            long v2 = obj.Timestamp;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(v2, dest);
            PBMessage v3 = obj.Msg;
            if (v3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem with the object opens a length-prefixed block for field 3. The
                // PBMessage Write overload fills that block and EndSubItem closes it, so the three
                // calls must stay paired.
                SubItemToken token2 = ProtoWriter.StartSubItem(v3, dest);
                Write(v3, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBClientMsg. Frame and Timestamp are read as Int64 varints, and field 3 is
        /// decoded as a nested PBMessage sub-item.
        /// </summary>
        private static PBClientMsg Read(PBClientMsg content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            PBClientMsg v = new PBClientMsg();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // A 64-bit read keeps frame numbers beyond the Int32 range intact.
                        long num3 = reader.ReadInt64();
                        content.Frame = num3;
                        content.FrameSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (content == null)
                        {
                            PBClientMsg v = new PBClientMsg();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        long num4 = reader.ReadInt64();
                        // Timestamp has no flag. If field 2 is absent, a passed instance keeps its
                        // earlier value.
                        content.Timestamp = num4;
                        break;
                    }
                    case 3:
                    {
                        if (content == null)
                        {
                            PBClientMsg v = new PBClientMsg();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        // The existing Msg is handed to the PBMessage Read overload as the object
                        // to fill. The result is stored only when it is non-null, so this step
                        // never clears an existing Msg.
                        PBMessage v2 = content.Msg;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The sub-item bounds set by StartSubItem stop the nested Read at the end
                        // of field 3, so later PBClientMsg fields are read by this loop again.
                        PBMessage v3 = Read(v2, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (v3 != null)
                        {
                            content.Msg = v3;
                        }
                        break;
                    }
                    default:
                        if (content == null)
                        {
                            PBClientMsg v = new PBClientMsg();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            if (content != null)
            {
                return content;
            }
            PBClientMsg v4 = new PBClientMsg();
            ProtoReader.NoteObject(v4, reader);
            return v4;
        }


        /// <summary>
        /// Encodes a PBConnectGameFailResponse, which has only Cmd and CmdDesc, both optional. An
        /// object with neither flag set produces nothing except its extension data.
        /// </summary>
        private static void Write(PBConnectGameFailResponse obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBConnectGameFailResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBConnectGameFailResponse), a);
            }
            if (obj.CmdSpecified)
            {
                int v = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v, dest);
            }
            if (obj.CmdDescSpecified)
            {
                string v2 = obj.CmdDesc;
                if (v2 != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(v2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBConnectGameFailResponse. Only fields 1 and 999 are recognised, and every
        /// other number goes to the extension store.
        /// </summary>
        private static PBConnectGameFailResponse Read(PBConnectGameFailResponse content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            PBConnectGameFailResponse v = new PBConnectGameFailResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        int num2 = reader.ReadInt32();
                        content.Cmd = num2;
                        content.CmdSpecified = true;
                        break;
                    }
                    case 999:
                    {
                        if (content == null)
                        {
                            PBConnectGameFailResponse v = new PBConnectGameFailResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text4 = reader.ReadString();
                        if (text4 != null)
                        {
                            content.CmdDesc = text4;
                        }
                        content.CmdDescSpecified = true;
                        break;
                    }
                    default:
                        if (content == null)
                        {
                            PBConnectGameFailResponse v = new PBConnectGameFailResponse();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            // A response with no fields at all still yields a new, empty instance rather than
            // null.
            if (content != null)
            {
                return content;
            }
            PBConnectGameFailResponse v2 = new PBConnectGameFailResponse();
            ProtoReader.NoteObject(v2, reader);
            return v2;
        }


        /// <summary>
        /// Encodes a PBConnectGameRequest with the same two fields and numbers as
        /// PBConnectGameFailResponse. For equal values the two types produce identical bytes and
        /// cannot be told apart from these bytes alone.
        /// </summary>
        private static void Write(PBConnectGameRequest obj, ProtoWriter dest)
        {
            Type a = obj.GetType();
            if (a != typeof(PBConnectGameRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBConnectGameRequest), a);
            }
            if (obj.CmdSpecified)
            {
                int v = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(v, dest);
            }
            if (obj.CmdDescSpecified)
            {
                string v2 = obj.CmdDesc;
                if (v2 != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(v2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Decodes a PBConnectGameRequest with the same field handling as
        /// PBConnectGameFailResponse: Cmd from field 1, CmdDesc from field 999, and everything else
        /// kept as extension data.
        /// </summary>
        private static PBConnectGameRequest Read(PBConnectGameRequest content, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (content == null)
                        {
                            PBConnectGameRequest v = new PBConnectGameRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        int num2 = reader.ReadInt32();
                        content.Cmd = num2;
                        content.CmdSpecified = true;
                        break;
                    }
                    case 999:
                    {
                        if (content == null)
                        {
                            PBConnectGameRequest v = new PBConnectGameRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        string text4 = reader.ReadString();
                        if (text4 != null)
                        {
                            content.CmdDesc = text4;
                        }
                        content.CmdDescSpecified = true;
                        break;
                    }
                    default:
                        if (content == null)
                        {
                            PBConnectGameRequest v = new PBConnectGameRequest();
                            ProtoReader.NoteObject(v, reader);
                            content = v;
                        }
                        reader.AppendExtensionData(content);
                        break;
                }
            }
            // A request with no fields at all still yields a new, empty instance, so callers never
            // get null.
            if (content != null)
            {
                return content;
            }
            PBConnectGameRequest v2 = new PBConnectGameRequest();
            ProtoReader.NoteObject(v2, reader);
            return v2;
        }

    }
}
