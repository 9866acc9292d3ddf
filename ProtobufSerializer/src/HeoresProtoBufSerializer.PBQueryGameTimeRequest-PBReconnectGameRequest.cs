/*
 * Encodes and decodes several game message types to and from the protocol buffers wire format,
 * using protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write
 * overload first checks that the object is exactly the expected type. It then emits every field
 * whose Specified flag is set (or every non-null nested message or list) in ascending field-number
 * order, and finally re-emits any unknown fields kept from an earlier read. Each Read overload
 * loops over field headers until the current message ends and creates the target object the first
 * time it needs one. It routes each known field number to its property and stores unknown numbers
 * as extension data, so a read and then a write keeps them. PBRanking and PBPlayerFind values
 * travel as length-prefixed sub-messages written and read through the matching overloads in this
 * class. Most request and response types here share field 1 for Cmd and field 999 for CmdDesc.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Security;

namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits at most two known fields for PBQueryGameTimeRequest, Cmd as field 1 and CmdDesc as
        /// field 999, then any kept unknown fields. obj must be non-null, because GetType is called
        /// on it before anything else.
        /// </summary>
        private static void Write(PBQueryGameTimeRequest obj, ProtoWriter writer)
        {
            // The comparison is on the exact runtime type rather than an "is" test, so an instance
            // of any derived class makes ThrowUnexpectedSubtype throw instead of being written
            // with this field layout.
            if (obj.GetType() != typeof(PBQueryGameTimeRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBQueryGameTimeRequest), obj.GetType());
            }
            // Presence is decided by the Specified flag, not by the value. A Cmd of 0 with the
            // flag set is still written, and a nonzero Cmd with the flag cleared is left out.
            // Example: Cmd = 300 produces the header byte 0x08 (field 1 shifted left 3, wire type
            // 0) followed by the varint bytes 0xAC 0x02.
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 uses plain varint encoding, not zigzag, so a negative Cmd is
                // sign-extended and takes ten bytes on the wire, while small non-negative values
                // take one or two.
                ProtoWriter.WriteInt32(cmd, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                // A string field needs both the flag and a non-null value. With the flag set and
                // CmdDesc null nothing is written, so a reader of this output sees the field as
                // absent and leaves CmdDescSpecified false.
                if (cmdDesc != null)
                {
                    // Field 999 with the length-delimited wire type gives the tag (999 << 3) | 2 =
                    // 7994, which is written as the two varint bytes 0xBA 0x3E. The UTF-8 byte
                    // length and the bytes follow.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Runs last, so any fields that Read stored through reader.AppendExtensionData come
            // out after all known fields, whatever their position in the input was. This lets
            // unknown field numbers survive a decode and re-encode.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes one PBQueryGameTimeRequest. obj may be null, in which case a new instance is
        /// made, or an existing instance whose properties are overwritten by each field found. The
        /// returned value is never null.
        /// </summary>
        private static PBQueryGameTimeRequest Read(PBQueryGameTimeRequest obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and when a scalar field number appears
            // twice the later value overwrites the earlier one.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The nested if/else chain works as a switch on the field number: 1 goes to Cmd,
                // 999 goes to CmdDesc, and every other number goes to extension data.
                if (field != 1)
                {
                    if (field != 999)
                    {
                        // The same lazy creation appears in every branch, so the target exists
                        // before any assignment. NoteObject registers the new instance with the
                        // reader before its content is read.
                        if (obj == null)
                        {
                            PBQueryGameTimeRequest pBQueryGameTimeRequest = new PBQueryGameTimeRequest();
                            ProtoReader.NoteObject(pBQueryGameTimeRequest, reader);
                            obj = pBQueryGameTimeRequest;
                        }
                        // Keeps the raw bytes of a field number this method does not know, for
                        // example a field 2 sent by a peer with a wider schema, on obj so that
                        // Write can append them later.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBQueryGameTimeRequest pBQueryGameTimeRequest = new PBQueryGameTimeRequest();
                            ProtoReader.NoteObject(pBQueryGameTimeRequest, reader);
                            obj = pBQueryGameTimeRequest;
                        }
                        // A string field sets the flag even when ReadString yields null. In that
                        // case the null check leaves any earlier CmdDesc value in place.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.CmdDesc = text;
                        }
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBQueryGameTimeRequest pBQueryGameTimeRequest = new PBQueryGameTimeRequest();
                        ProtoReader.NoteObject(pBQueryGameTimeRequest, reader);
                        obj = pBQueryGameTimeRequest;
                    }
                    // Reads a varint and narrows it to 32 bits. The bytes 0xAC 0x02 decode to 300,
                    // and a ten-byte sign-extended encoding decodes back to the negative value.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    // Setting the flag here is what makes a later Write emit Cmd again, including
                    // when the decoded value is 0.
                    obj.CmdSpecified = true;
                }
            }
            // Covers a message with no fields at all, such as a zero-length sub-item. A fresh
            // default instance is still created and registered, so callers never receive null.
            if (obj == null)
            {
                PBQueryGameTimeRequest pBQueryGameTimeRequest = new PBQueryGameTimeRequest();
                ProtoReader.NoteObject(pBQueryGameTimeRequest, reader);
                obj = pBQueryGameTimeRequest;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBQueryGameTimeResponse with up to four known fields: Cmd as 1, Time as 2, GameId
        /// as 3 and CmdDesc as 999, in that order, followed by kept unknown fields.
        /// </summary>
        private static void Write(PBQueryGameTimeResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBQueryGameTimeResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBQueryGameTimeResponse), obj.GetType());
            }
            // Cmd uses the same flag rule and field 1 layout as in the request, so one Cmd reader
            // works for both message types.
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            if (obj.TimeSpecified)
            {
                // Time is written as a 64-bit varint under header 0x10 (field 2, wire type 0). For
                // example, 1000 becomes 0xE8 0x07, and values beyond the int32 range keep their
                // full width.
                long time = obj.Time;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(time, writer);
            }
            if (obj.GameIdSpecified)
            {
                string gameId = obj.GameId;
                // GameId is skipped when null even if GameIdSpecified is true, so the flag alone
                // does not guarantee the field reaches the wire.
                if (gameId != null)
                {
                    // Field 3 with length-delimited wire type gives header byte 0x1A.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(gameId, writer);
                }
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Kept unknown fields go out after CmdDesc, so in the output they always follow field
            // 999.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes PBQueryGameTimeResponse. Numbers 1, 2, 3 and 999 are routed to their properties
        /// and any other number is kept as extension data. Like every Read here, it merges into a
        /// non-null obj or creates one.
        /// </summary>
        private static PBQueryGameTimeResponse Read(PBQueryGameTimeResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The chain checks 1, then 2, then 3, then 999, and only a number that fails all
                // four tests reaches the extension-data branch.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 999)
                            {
                                if (obj == null)
                                {
                                    PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                                    ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                                    obj = pBQueryGameTimeResponse;
                                }
                                reader.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                                    ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                                    obj = pBQueryGameTimeResponse;
                                }
                                string text = reader.ReadString();
                                if (text != null)
                                {
                                    obj.CmdDesc = text;
                                }
                                obj.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                                ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                                obj = pBQueryGameTimeResponse;
                            }
                            // GameId keeps its previous value if ReadString yields null, but
                            // GameIdSpecified is still set to true.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.GameId = text;
                            }
                            obj.GameIdSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                            ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                            obj = pBQueryGameTimeResponse;
                        }
                        // ReadInt64 keeps the full 64-bit range, so a Time written above as an
                        // int64 varint comes back unchanged.
                        long time = reader.ReadInt64();
                        obj.Time = time;
                        obj.TimeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                        ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                        obj = pBQueryGameTimeResponse;
                    }
                    // Cmd is decoded as a 32-bit varint in the same way as the request type.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                }
            }
            // An empty response still produces a registered default instance with every Specified
            // flag false.
            if (obj == null)
            {
                PBQueryGameTimeResponse pBQueryGameTimeResponse = new PBQueryGameTimeResponse();
                ProtoReader.NoteObject(pBQueryGameTimeResponse, reader);
                obj = pBQueryGameTimeResponse;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBQueryPlayerByNicknameRequest: Cmd as field 1, NicknameLike as field 2 and
        /// CmdDesc as field 999, then kept unknown fields.
        /// </summary>
        private static void Write(PBQueryPlayerByNicknameRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBQueryPlayerByNicknameRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBQueryPlayerByNicknameRequest), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // NicknameLike is written only when both its flag is set and the string is non-null.
            // An empty string with the flag set is still written, as a zero-length value.
            if (obj.NicknameLikeSpecified)
            {
                string nicknameLike = obj.NicknameLike;
                if (nicknameLike != null)
                {
                    // Field 2 with length-delimited wire type gives header byte 0x12, followed by
                    // the UTF-8 byte length and the bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(nicknameLike, writer);
                }
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields captured by the matching Read are appended last.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes PBQueryPlayerByNicknameRequest by routing numbers 1, 2 and 999 and keeping all
        /// other numbers as extension data.
        /// </summary>
        private static PBQueryPlayerByNicknameRequest Read(PBQueryPlayerByNicknameRequest obj, ProtoReader reader)
        {
            int field;
            // The loop ends when ReadFieldHeader reports 0 at the message boundary. Field order on
            // the wire does not matter.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 999)
                        {
                            if (obj == null)
                            {
                                PBQueryPlayerByNicknameRequest pBQueryPlayerByNicknameRequest = new PBQueryPlayerByNicknameRequest();
                                ProtoReader.NoteObject(pBQueryPlayerByNicknameRequest, reader);
                                obj = pBQueryPlayerByNicknameRequest;
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PBQueryPlayerByNicknameRequest pBQueryPlayerByNicknameRequest = new PBQueryPlayerByNicknameRequest();
                                ProtoReader.NoteObject(pBQueryPlayerByNicknameRequest, reader);
                                obj = pBQueryPlayerByNicknameRequest;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.CmdDesc = text;
                            }
                            obj.CmdDescSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBQueryPlayerByNicknameRequest pBQueryPlayerByNicknameRequest = new PBQueryPlayerByNicknameRequest();
                            ProtoReader.NoteObject(pBQueryPlayerByNicknameRequest, reader);
                            obj = pBQueryPlayerByNicknameRequest;
                        }
                        // NicknameLike is assigned only for a non-null string, but
                        // NicknameLikeSpecified is set either way, so a later Write re-emits
                        // whatever value the property holds.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.NicknameLike = text;
                        }
                        obj.NicknameLikeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBQueryPlayerByNicknameRequest pBQueryPlayerByNicknameRequest = new PBQueryPlayerByNicknameRequest();
                        ProtoReader.NoteObject(pBQueryPlayerByNicknameRequest, reader);
                        obj = pBQueryPlayerByNicknameRequest;
                    }
                    // Cmd is read as a varint and narrowed to int, and its flag is set so it is
                    // written back out.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                }
            }
            // With no fields present the result is a new default instance rather than null.
            if (obj == null)
            {
                PBQueryPlayerByNicknameRequest pBQueryPlayerByNicknameRequest = new PBQueryPlayerByNicknameRequest();
                ProtoReader.NoteObject(pBQueryPlayerByNicknameRequest, reader);
                obj = pBQueryPlayerByNicknameRequest;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBQueryPlayerByNicknameResponse: Cmd as field 1, each Result entry as a separate
        /// field 2 sub-message, then CmdDesc as field 999 and kept unknown fields.
        /// </summary>
        private static void Write(PBQueryPlayerByNicknameResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBQueryPlayerByNicknameResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBQueryPlayerByNicknameResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // The Result list has no Specified flag. A null list and an empty list both write
            // nothing, so a reader cannot tell them apart.
            List<PBPlayerFind> result = obj.Result;
            if (result != null)
            {
                // The walk uses the List enumerator, so changing Result while this loop runs makes
                // MoveNext throw InvalidOperationException.
                List<PBPlayerFind>.Enumerator enumerator = result.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBPlayerFind current = enumerator.Current;
                    // Every entry gets its own field 2 header (byte 0x12). The repeated field is
                    // not packed, so three results produce three header-plus-length blocks.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so that its length
                    // prefix matches the bytes written between them. Each token must be ended
                    // before an outer one is ended.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Delegates the entry's content to the PBPlayerFind overload of Write in this
                    // class.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Kept unknown fields are appended after CmdDesc.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes PBQueryPlayerByNicknameResponse. Field 2 entries are decoded as PBPlayerFind
        /// sub-messages, 1 and 999 are scalars, and any other number is kept as extension data.
        /// </summary>
        private static PBQueryPlayerByNicknameResponse Read(PBQueryPlayerByNicknameResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 999)
                        {
                            if (obj == null)
                            {
                                PBQueryPlayerByNicknameResponse pBQueryPlayerByNicknameResponse = new PBQueryPlayerByNicknameResponse();
                                ProtoReader.NoteObject(pBQueryPlayerByNicknameResponse, reader);
                                obj = pBQueryPlayerByNicknameResponse;
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PBQueryPlayerByNicknameResponse pBQueryPlayerByNicknameResponse = new PBQueryPlayerByNicknameResponse();
                                ProtoReader.NoteObject(pBQueryPlayerByNicknameResponse, reader);
                                obj = pBQueryPlayerByNicknameResponse;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.CmdDesc = text;
                            }
                            obj.CmdDescSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBQueryPlayerByNicknameResponse pBQueryPlayerByNicknameResponse = new PBQueryPlayerByNicknameResponse();
                            ProtoReader.NoteObject(pBQueryPlayerByNicknameResponse, reader);
                            obj = pBQueryPlayerByNicknameResponse;
                        }
                        // When obj already has a Result list, decoded entries are appended to it,
                        // so existing entries stay in front of the new ones.
                        List<PBPlayerFind> list = obj.Result;
                        if (list == null)
                        {
                            list = new List<PBPlayerFind>();
                        }
                        // Reads back the number of the header just consumed (2) so that the
                        // do/while below only keeps going while the following headers carry the
                        // same number.
                        field = reader.FieldNumber;
                        // The body runs at least once because one field 2 header has already been
                        // read. TryReadFieldHeader consumes the next header only when it matches.
                        // Example: headers 2, 2, 999 yield two entries here, and the 999 header is
                        // left for the outer loop.
                        do
                        {
                            List<PBPlayerFind> target = list;
                            // Opening the sub-item limits the nested Read to this entry's length,
                            // so its own ReadFieldHeader returns 0 at the entry's end rather than
                            // at the end of the whole response.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the PBPlayerFind overload build a fresh instance
                            // for every entry rather than merging into an earlier one.
                            PBPlayerFind item = Read((PBPlayerFind)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBQueryPlayerByNicknameResponse pBQueryPlayerByNicknameResponse = new PBQueryPlayerByNicknameResponse();
                        ProtoReader.NoteObject(pBQueryPlayerByNicknameResponse, reader);
                        obj = pBQueryPlayerByNicknameResponse;
                    }
                    // Cmd is stored with its flag set, in the same way as in the other messages in
                    // this class.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                }
            }
            // A response with no fields still comes back as a default instance.
            if (obj == null)
            {
                PBQueryPlayerByNicknameResponse pBQueryPlayerByNicknameResponse = new PBQueryPlayerByNicknameResponse();
                ProtoReader.NoteObject(pBQueryPlayerByNicknameResponse, reader);
                obj = pBQueryPlayerByNicknameResponse;
            }
            return obj;
        }

        /// <summary>
        /// Writes one PBRanking entry with up to nine known fields numbered 1 to 9 and no Cmd or
        /// CmdDesc. It is called on its own and for each ranking nested inside
        /// PBRankingListResponse.
        /// </summary>
        private static void Write(PBRanking obj, ProtoWriter writer)
        {
            // Because GetType is called on obj here, a null entry in a ranking list or a null
            // argument throws NullReferenceException before anything is written.
            if (obj.GetType() != typeof(PBRanking))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRanking), obj.GetType());
            }
            // Index is written as field 1 with header 0x08 when its flag is set, whatever its
            // value.
            if (obj.IndexSpecified)
            {
                int index = obj.Index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(index, writer);
            }
            if (obj.UidSpecified)
            {
                // Uid goes out as field 2 (header 0x12) only when it is flagged and non-null.
                string uid = obj.Uid;
                if (uid != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(uid, writer);
                }
            }
            if (obj.NickNameSpecified)
            {
                // NickName is field 3 (header 0x1A) and follows the same flag-plus-non-null rule
                // as the other strings.
                string nickName = obj.NickName;
                if (nickName != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(nickName, writer);
                }
            }
            if (obj.IconSpecified)
            {
                // Icon is field 4, so its header byte is (4 << 3) | 2 = 0x22.
                string icon = obj.Icon;
                if (icon != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(icon, writer);
                }
            }
            if (obj.GameTypeSpecified)
            {
                // GameType is field 5 with varint wire type, which gives header byte 0x28.
                int gameType = obj.GameType;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gameType, writer);
            }
            if (obj.FightTimesSpecified)
            {
                // FightTimes is field 6 (header 0x30). SucTimes (7) and WinningStreak (8) follow
                // the same pattern with headers 0x38 and 0x40.
                int fightTimes = obj.FightTimes;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightTimes, writer);
            }
            if (obj.SucTimesSpecified)
            {
                int sucTimes = obj.SucTimes;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sucTimes, writer);
            }
            if (obj.WinningStreakSpecified)
            {
                int winningStreak = obj.WinningStreak;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(winningStreak, writer);
            }
            if (obj.RacePointsSpecified)
            {
                // RacePoints is field 9 with header byte 0x48. Being written as int32, a negative
                // value takes ten bytes.
                int racePoints = obj.RacePoints;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(racePoints, writer);
            }
            // Unknown fields kept from a previous read of this ranking are appended after field 9.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes one PBRanking. When obj is an existing instance, as happens for PveSelf and
        /// MatchSelf below, fields present in the input overwrite its values while absent fields
        /// keep theirs.
        /// </summary>
        private static PBRanking Read(PBRanking obj, ProtoReader reader)
        {
            int field;
            // Field numbers are tested in ascending order from 1 to 9 through the nested chain,
            // and only numbers outside that range reach the extension-data branch.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (field != 6)
                                    {
                                        if (field != 7)
                                        {
                                            if (field != 8)
                                            {
                                                if (field != 9)
                                                {
                                                    // Inside a nested ranking this branch runs for any
                                                    // unknown number. The bytes are stored on that
                                                    // ranking, not on the enclosing response.
                                                    if (obj == null)
                                                    {
                                                        PBRanking pBRanking = new PBRanking();
                                                        ProtoReader.NoteObject(pBRanking, reader);
                                                        obj = pBRanking;
                                                    }
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        PBRanking pBRanking = new PBRanking();
                                                        ProtoReader.NoteObject(pBRanking, reader);
                                                        obj = pBRanking;
                                                    }
                                                    // RacePoints is read as a 32-bit varint and flagged
                                                    // so it is written back.
                                                    int racePoints = reader.ReadInt32();
                                                    obj.RacePoints = racePoints;
                                                    obj.RacePointsSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    PBRanking pBRanking = new PBRanking();
                                                    ProtoReader.NoteObject(pBRanking, reader);
                                                    obj = pBRanking;
                                                }
                                                // WinningStreak (field 8) uses the same
                                                // varint-and-flag steps as the other integer fields.
                                                int winningStreak = reader.ReadInt32();
                                                obj.WinningStreak = winningStreak;
                                                obj.WinningStreakSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                PBRanking pBRanking = new PBRanking();
                                                ProtoReader.NoteObject(pBRanking, reader);
                                                obj = pBRanking;
                                            }
                                            int sucTimes = reader.ReadInt32();
                                            obj.SucTimes = sucTimes;
                                            obj.SucTimesSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            PBRanking pBRanking = new PBRanking();
                                            ProtoReader.NoteObject(pBRanking, reader);
                                            obj = pBRanking;
                                        }
                                        int fightTimes = reader.ReadInt32();
                                        obj.FightTimes = fightTimes;
                                        obj.FightTimesSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        PBRanking pBRanking = new PBRanking();
                                        ProtoReader.NoteObject(pBRanking, reader);
                                        obj = pBRanking;
                                    }
                                    // GameType is assigned and flagged. Any int value is accepted,
                                    // with no range check here.
                                    int gameType = reader.ReadInt32();
                                    obj.GameType = gameType;
                                    obj.GameTypeSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    PBRanking pBRanking = new PBRanking();
                                    ProtoReader.NoteObject(pBRanking, reader);
                                    obj = pBRanking;
                                }
                                // Icon is set only from a non-null string, but its flag is set
                                // regardless.
                                string text = reader.ReadString();
                                if (text != null)
                                {
                                    obj.Icon = text;
                                }
                                obj.IconSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PBRanking pBRanking = new PBRanking();
                                ProtoReader.NoteObject(pBRanking, reader);
                                obj = pBRanking;
                            }
                            // NickName follows the same rule: a null from ReadString leaves the
                            // old value while still marking it present.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.NickName = text;
                            }
                            obj.NickNameSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBRanking pBRanking = new PBRanking();
                            ProtoReader.NoteObject(pBRanking, reader);
                            obj = pBRanking;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.Uid = text;
                        }
                        obj.UidSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBRanking pBRanking = new PBRanking();
                        ProtoReader.NoteObject(pBRanking, reader);
                        obj = pBRanking;
                    }
                    // Index is the first field checked. A repeated field 1 in one entry leaves the
                    // last value read.
                    int index = reader.ReadInt32();
                    obj.Index = index;
                    obj.IndexSpecified = true;
                }
            }
            // An empty sub-message (length 0) still yields a registered PBRanking, so list entries
            // and the Self fields are never null after decoding.
            if (obj == null)
            {
                PBRanking pBRanking = new PBRanking();
                ProtoReader.NoteObject(pBRanking, reader);
                obj = pBRanking;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBRankingListRequest with the same two-field layout as the game-time request: Cmd
        /// as field 1 and CmdDesc as field 999, then kept unknown fields.
        /// </summary>
        private static void Write(PBRankingListRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBRankingListRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRankingListRequest), obj.GetType());
            }
            // Cmd is emitted only with its flag set. With both flags clear and no extension data,
            // the encoded message is empty.
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Appends unknown fields captured when this request was last decoded.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes PBRankingListRequest. Only numbers 1 and 999 are known, and everything else is
        /// kept as extension data.
        /// </summary>
        private static PBRankingListRequest Read(PBRankingListRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    // Any number other than 1 or 999 reaches the extension-data branch below.
                    if (field != 999)
                    {
                        if (obj == null)
                        {
                            PBRankingListRequest pBRankingListRequest = new PBRankingListRequest();
                            ProtoReader.NoteObject(pBRankingListRequest, reader);
                            obj = pBRankingListRequest;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBRankingListRequest pBRankingListRequest = new PBRankingListRequest();
                            ProtoReader.NoteObject(pBRankingListRequest, reader);
                            obj = pBRankingListRequest;
                        }
                        // CmdDesc is assigned only from a non-null string, and its flag is set
                        // either way.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.CmdDesc = text;
                        }
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBRankingListRequest pBRankingListRequest = new PBRankingListRequest();
                        ProtoReader.NoteObject(pBRankingListRequest, reader);
                        obj = pBRankingListRequest;
                    }
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                }
            }
            // An empty input produces a new default request.
            if (obj == null)
            {
                PBRankingListRequest pBRankingListRequest = new PBRankingListRequest();
                ProtoReader.NoteObject(pBRankingListRequest, reader);
                obj = pBRankingListRequest;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBRankingListResponse: Cmd as 1, PveRanking entries as 3, PveSelf as 4,
        /// MatchRanking entries as 5, MatchSelf as 6 and CmdDesc as 999. Field 2 is never written
        /// by this method.
        /// </summary>
        private static void Write(PBRankingListResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBRankingListResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRankingListResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // Each PveRanking entry becomes its own field 3 sub-message (header 0x1A). Entries
            // must be non-null, because the PBRanking writer calls GetType on its argument.
            List<PBRanking> pveRanking = obj.PveRanking;
            if (pveRanking != null)
            {
                List<PBRanking>.Enumerator enumerator = pveRanking.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBRanking current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Recurses into the PBRanking overload above, between the sub-item markers
                    // that supply the length prefix.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Message-typed fields have no Specified flag: PveSelf is written as field 4 exactly
            // when it is non-null.
            PBRanking pveSelf = obj.PveSelf;
            if (pveSelf != null)
            {
                // Field 4 with length-delimited wire type gives header byte 0x22.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(pveSelf, writer);
                Write(pveSelf, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // MatchRanking follows the same per-entry layout as PveRanking but under field 5
            // (header 0x2A), so the two lists stay separate on the wire.
            List<PBRanking> matchRanking = obj.MatchRanking;
            if (matchRanking != null)
            {
                List<PBRanking>.Enumerator enumerator2 = matchRanking.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    PBRanking current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    // A separate token is opened and closed for each entry, so a list of N
                    // rankings produces N independent length-prefixed blocks.
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            PBRanking matchSelf = obj.MatchSelf;
            if (matchSelf != null)
            {
                // MatchSelf is field 6, header byte 0x32, written only when non-null.
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(matchSelf, writer);
                Write(matchSelf, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Kept unknown fields, including any field 2 read earlier, are appended after CmdDesc.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes PBRankingListResponse. Lists at 3 and 5 get fresh entries appended, single
        /// rankings at 4 and 6 are merged into any existing instance, and other numbers, including
        /// 2, become extension data.
        /// </summary>
        private static PBRankingListResponse Read(PBRankingListResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    // No branch handles field 2, so a field 2 in the input falls through the chain
                    // and is kept as extension data.
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 999)
                                    {
                                        if (obj == null)
                                        {
                                            PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                                            ProtoReader.NoteObject(pBRankingListResponse, reader);
                                            obj = pBRankingListResponse;
                                        }
                                        reader.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                                            ProtoReader.NoteObject(pBRankingListResponse, reader);
                                            obj = pBRankingListResponse;
                                        }
                                        string text = reader.ReadString();
                                        if (text != null)
                                        {
                                            obj.CmdDesc = text;
                                        }
                                        obj.CmdDescSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                                        ProtoReader.NoteObject(pBRankingListResponse, reader);
                                        obj = pBRankingListResponse;
                                    }
                                    // The current MatchSelf is passed into Read, so a second field
                                    // 6 merges into the same instance rather than replacing it.
                                    // Example: first occurrence sets Index 1, second sets only
                                    // RacePoints 50, and the result has both.
                                    PBRanking pBRanking = obj.MatchSelf;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // The sub-item bounds end the nested loop at this message's
                                    // length, so fields after it stay with the response.
                                    PBRanking pBRanking2 = Read(pBRanking, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    pBRanking = pBRanking2;
                                    // Read(PBRanking) always returns an instance, so MatchSelf is
                                    // assigned whenever field 6 appears, including when it had
                                    // been null.
                                    if (pBRanking != null)
                                    {
                                        obj.MatchSelf = pBRanking;
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                                    ProtoReader.NoteObject(pBRankingListResponse, reader);
                                    obj = pBRankingListResponse;
                                }
                                // Decoded MatchRanking entries are appended to an existing
                                // MatchRanking list when one is present.
                                List<PBRanking> list = obj.MatchRanking;
                                if (list == null)
                                {
                                    list = new List<PBRanking>();
                                }
                                // Records field 5 so that the following run of field 5 headers is
                                // consumed by the do/while below.
                                field = reader.FieldNumber;
                                do
                                {
                                    List<PBRanking> target = list;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // Each MatchRanking entry is decoded into a fresh PBRanking
                                    // because null is passed. This differs from the merge used for
                                    // the single Self fields.
                                    PBRanking item = Read((PBRanking)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    target.Add(item);
                                }
                                while (reader.TryReadFieldHeader(field));
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                                ProtoReader.NoteObject(pBRankingListResponse, reader);
                                obj = pBRankingListResponse;
                            }
                            // PveSelf is merged in the same way as MatchSelf: an existing instance
                            // receives the fields of every field 4 occurrence, in order.
                            PBRanking pBRanking = obj.PveSelf;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBRanking pBRanking2 = Read(pBRanking, reader);
                            ProtoReader.EndSubItem(token, reader);
                            pBRanking = pBRanking2;
                            if (pBRanking != null)
                            {
                                obj.PveSelf = pBRanking;
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                            ProtoReader.NoteObject(pBRankingListResponse, reader);
                            obj = pBRankingListResponse;
                        }
                        // Entries decoded from field 3 are appended to an existing PveRanking list
                        // when one is present.
                        List<PBRanking> list = obj.PveRanking;
                        if (list == null)
                        {
                            list = new List<PBRanking>();
                        }
                        // Captures number 3 so that only consecutive field 3 headers continue the
                        // do/while. A field 3 arriving after other fields re-enters through the
                        // outer loop.
                        field = reader.FieldNumber;
                        do
                        {
                            List<PBRanking> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBRanking item = Read((PBRanking)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                        ProtoReader.NoteObject(pBRankingListResponse, reader);
                        obj = pBRankingListResponse;
                    }
                    // Cmd is decoded and flagged in the same way as in every other message in this
                    // class.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                }
            }
            // A response with no fields returns a default instance with all Self fields null and
            // every Specified flag false.
            if (obj == null)
            {
                PBRankingListResponse pBRankingListResponse = new PBRankingListResponse();
                ProtoReader.NoteObject(pBRankingListResponse, reader);
                obj = pBRankingListResponse;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBReconnectGameRequest with the shared request layout, Cmd as field 1 and CmdDesc
        /// as field 999, rejecting any derived runtime type first.
        /// </summary>
        private static void Write(PBReconnectGameRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBReconnectGameRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBReconnectGameRequest), obj.GetType());
            }
            // Cmd is written under header 0x08 whenever its flag is set, including a value of 0.
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // CmdDesc is written under the two-byte tag 0xBA 0x3E only when it is both flagged and
            // non-null.
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Appends unknown fields kept on this request after the known ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
