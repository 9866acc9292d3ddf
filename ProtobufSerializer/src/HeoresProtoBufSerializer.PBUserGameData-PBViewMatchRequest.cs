#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using Protobuf;


namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one PBUserGameData from the reader's current position. It fills the passed-in
        /// instance, or creates a new one when the argument is null. ReadFieldHeader returns each
        /// field number in turn and returns 0 when the stream or the enclosing sub-item ends, which
        /// stops the loop. Each case reads its value in the wire form that field uses. A scalar
        /// field that occurs twice is simply overwritten, so the last occurrence wins.
        /// </summary>
        private static Protobuf.PBUserGameData Read(Protobuf.PBUserGameData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // Any header the switch does not know still has its payload consumed in the default
            // case, so the reader stays aligned on the next header.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The object is created only when a field arrives, so an existing instance
                        // passed in keeps its other members untouched and the read merges into it.
                        // NoteObject then registers the object with the reader for reference
                        // tracking. Every case repeats this pair because any field may be the
                        // first one in the stream.
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp250 = source.ReadString();
                        // The null check can keep the previous Uid, but UidSpecified is set either
                        // way once field 1 has been seen.
                        if(tmp250 != null) instance.Uid = tmp250;
                        instance.UidSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp251 = source.ReadString();
                        if(tmp251 != null) instance.Icon = tmp251;
                        instance.IconSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp252 = source.ReadString();
                        if(tmp252 != null) instance.Name = tmp252;
                        instance.NameSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Heros is a repeated field: the wire carries each element as its own
                        // field-4 entry, normally back to back.
                        var tmp253 = instance.Heros;
                        if(tmp253 == null) tmp253 = new global::System.Collections.Generic.List<string>();
                        // The field number is captured so TryReadFieldHeader consumes the next
                        // header only when it is also field 4. For three heroes sent
                        // consecutively, the do-loop adds all three to tmp253 in one pass. A
                        // header for a different field is left in place for the outer
                        // ReadFieldHeader.
                        int fieldNumber = source.FieldNumber;
                        do {
                            tmp253.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 5:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Same consecutive-entry loop as Heros, keyed on field 5; field-5 entries
                        // split by other fields re-enter this case and start a fresh loop.
                        var tmp254 = instance.FreeHeros;
                        if(tmp254 == null) tmp254 = new global::System.Collections.Generic.List<string>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            tmp254.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 6:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Same consecutive-entry loop, keyed on field 6 for CommonSkills.
                        var tmp255 = instance.CommonSkills;
                        if(tmp255 == null) tmp255 = new global::System.Collections.Generic.List<string>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            tmp255.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 7:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Level arrives as a varint int32. A value of 0 still sets LevelSpecified,
                        // so an explicit zero stays distinguishable from an absent field.
                        var tmp256 = source.ReadInt32();
                        instance.Level = tmp256;
                        instance.LevelSpecified = true;
                        break;
                    }
                    case 8:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Exp uses the same varint int32 form as Level; a later field-8 entry
                        // replaces an earlier one.
                        var tmp257 = source.ReadInt32();
                        instance.Exp = tmp257;
                        instance.ExpSpecified = true;
                        break;
                    }
                    case 9:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp258 = source.ReadInt32();
                        // IsGameOwner is carried as an int32 rather than a boolean, so whatever
                        // integer the sender wrote is kept unchanged.
                        instance.IsGameOwner = tmp258;
                        instance.IsGameOwnerSpecified = true;
                        break;
                    }
                    case 10:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp259 = source.ReadInt32();
                        // Floor is a plain varint int32 with the usual last-wins rule.
                        instance.Floor = tmp259;
                        instance.FloorSpecified = true;
                        break;
                    }
                    case 11:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp260 = source.ReadString();
                        if(tmp260 != null) instance.SelectedHero = tmp260;
                        instance.SelectedHeroSpecified = true;
                        break;
                    }
                    case 12:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp261 = source.ReadString();
                        if(tmp261 != null) instance.SelectedCamp = tmp261;
                        instance.SelectedCampSpecified = true;
                        break;
                    }
                    case 13:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Consecutive field-13 strings are gathered by the same loop used for
                        // Heros.
                        var tmp262 = instance.SelectedSkills;
                        if(tmp262 == null) tmp262 = new global::System.Collections.Generic.List<string>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            tmp262.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 14:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp263 = source.ReadString();
                        if(tmp263 != null) instance.PlayerPhase = tmp263;
                        instance.PlayerPhaseSpecified = true;
                        break;
                    }
                    case 15:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp264 = source.ReadString();
                        if(tmp264 != null) instance.NickName = tmp264;
                        instance.NickNameSpecified = true;
                        break;
                    }
                    case 16:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // GameStat is stored as the raw int32 from the wire; no range check is
                        // applied here.
                        var tmp265 = source.ReadInt32();
                        instance.GameStat = tmp265;
                        instance.GameStatSpecified = true;
                        break;
                    }
                    case 17:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp266 = source.ReadString();
                        if(tmp266 != null) instance.GameId = tmp266;
                        instance.GameIdSpecified = true;
                        break;
                    }
                    case 18:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp267 = instance.Skins;
                        // Each skin is a length-delimited sub-message, so this loop reads whole
                        // entries rather than single strings.
                        if(tmp267 == null) tmp267 = new global::System.Collections.Generic.List<PBStringStringEntry>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            var list = tmp267;
                            // StartSubItem reads the entry's length and returns a token that
                            // limits the nested Read to those bytes. EndSubItem then checks that
                            // the reader stopped exactly at that boundary before the next header
                            // is tried.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the entry overload create a fresh object for each
                            // element instead of reusing one.
                            var item = Read((PBStringStringEntry)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 19:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp268 = source.ReadString();
                        if(tmp268 != null) instance.SelectedSkin = tmp268;
                        instance.SelectedSkinSpecified = true;
                        break;
                    }
                    // Field numbers 20 to 25 have no case. If they arrive, they fall to default
                    // and are kept as extension data rather than discarded.
                    case 26:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp269 = source.ReadInt32();
                        instance.ReadyToGame = tmp269;
                        instance.ReadyToGameSpecified = true;
                        break;
                    }
                    case 27:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // LoadingPct uses ReadSingle, the four-byte fixed-width float form, unlike
                        // the varint integers around it.
                        var tmp270 = source.ReadSingle();
                        instance.LoadingPct = tmp270;
                        instance.LoadingPctSpecified = true;
                        break;
                    }
                    case 28:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Ispc is the only boolean here and is read from a varint.
                        var tmp271 = source.ReadBoolean();
                        instance.Ispc = tmp271;
                        instance.IspcSpecified = true;
                        break;
                    }
                    case 29:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp272 = source.ReadString();
                        if(tmp272 != null) instance.VoichannelRoomId = tmp272;
                        instance.VoichannelRoomIdSpecified = true;
                        break;
                    }
                    case 30:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp273 = source.ReadString();
                        if(tmp273 != null) instance.ControledHeroObjName = tmp273;
                        instance.ControledHeroObjNameSpecified = true;
                        break;
                    }
                    case 31:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // InbornDetail elements are framed like Skins and decoded by the
                        // PBInbornDetail overload defined further down.
                        var tmp274 = instance.InbornDetail;
                        if(tmp274 == null) tmp274 = new global::System.Collections.Generic.List<Protobuf.PBUserGameData.PBInbornDetail>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            var list = tmp274;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Inside the sub-item, that overload's ReadFieldHeader returns 0 at
                            // the element's end rather than at the stream's end.
                            var item = Read((Protobuf.PBUserGameData.PBInbornDetail)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 32:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp275 = instance.InbornList;
                        // InbornList entries are string-to-int pairs, each framed as its own
                        // sub-message and read with a null target so every pair is a new object.
                        if(tmp275 == null) tmp275 = new global::System.Collections.Generic.List<PBStringIntEntry>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            var list = tmp275;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read((PBStringIntEntry)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 33:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp276 = source.ReadString();
                        if(tmp276 != null) instance.SelectedInborn = tmp276;
                        instance.SelectedInbornSpecified = true;
                        break;
                    }
                    case 34:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp277 = source.ReadInt32();
                        // PcDiffculty is a varint int32 with no bounds check; the name is kept as
                        // it is spelled in the model.
                        instance.PcDiffculty = tmp277;
                        instance.PcDiffcultySpecified = true;
                        break;
                    }
                    case 35:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp278 = source.ReadInt32();
                        // GameCanWatch is the highest known field; any larger number goes to
                        // default.
                        instance.GameCanWatch = tmp278;
                        instance.GameCanWatchSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // AppendExtensionData copies this unrecognised field, header and payload,
                        // into the instance's extension store and advances past the payload. A
                        // matching Write can later re-emit it.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty message never enters a case, so the instance is created and registered
            // here. A caller that passes null therefore always gets a non-null result, even from
            // zero bytes.
            if(instance == null)
            {
                instance = new Protobuf.PBUserGameData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Encodes one PBInbornDetail by writing fields 1 to 3 in number order, each only when its
        /// Specified flag is set, and then replays any extension data.
        /// </summary>
        private static void Write(Protobuf.PBUserGameData.PBInbornDetail instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects any subclass, whose extra members this method could not
            // encode. The instance must be non-null, because GetType is called on it first.
            if(((object)instance).GetType() != typeof(Protobuf.PBUserGameData.PBInbornDetail)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBUserGameData.PBInbornDetail), ((object)instance).GetType());
            if(instance.InbornIdSpecified)
            {
                string tmp227 = instance.InbornId;
                // A flagged but null string is skipped entirely, so a header is never written
                // without its payload.
                if(tmp227 != null)
                {
                    // Field 1 with the String wire type gives the tag (1 << 3) | 2 = 10, a single
                    // byte, followed by the UTF-8 length and bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp227, dest);
                }
            }
            if(instance.InbornLevelSpecified)
            {
                int tmp228 = instance.InbornLevel;
                // For a varint int32, InbornLevel 5 is written as the header byte (2 << 3) | 0 =
                // 16 and then the byte 5. Under standard int32 encoding a negative level is
                // sign-extended and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp228, dest);
            }
            if(instance.TalentIdSpecified)
            {
                string tmp229 = instance.TalentId;
                if(tmp229 != null)
                {
                    // TalentId gets tag (3 << 3) | 2 = 26 and is omitted, like InbornId, when the
                    // flag is set but the value is null.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp229, dest);
                }
            }
            // Extension data goes out after the known fields. Protobuf readers match fields by
            // number, not position, so this order does not affect decoding.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes the three known inborn-detail fields. When called from the PBUserGameData reader
        /// between StartSubItem and EndSubItem, the loop ends at the element's length boundary.
        /// </summary>
        private static Protobuf.PBUserGameData.PBInbornDetail Read(Protobuf.PBUserGameData.PBInbornDetail instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData.PBInbornDetail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp279 = source.ReadString();
                        // If field 1 appears more than once, the later id replaces the earlier
                        // one.
                        if(tmp279 != null) instance.InbornId = tmp279;
                        instance.InbornIdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData.PBInbornDetail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp280 = source.ReadInt32();
                        instance.InbornLevel = tmp280;
                        instance.InbornLevelSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData.PBInbornDetail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp281 = source.ReadString();
                        if(tmp281 != null) instance.TalentId = tmp281;
                        instance.TalentIdSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserGameData.PBInbornDetail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // Unknown fields inside an element are kept on that element, not on the
                        // parent record.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // A zero-length element still yields a non-null PBInbornDetail, so the parent list
            // never receives a null from this path.
            if(instance == null)
            {
                instance = new Protobuf.PBUserGameData.PBInbornDetail();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Writes Cmd, P and CmdDesc. CmdDesc uses field 999, as it does in every command message
        /// in this file.
        /// </summary>
        private static void Write(Protobuf.PBUserLoadingRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(Protobuf.PBUserLoadingRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBUserLoadingRequest), ((object)instance).GetType());
            if(instance.CmdSpecified)
            {
                int tmp49 = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // For a varint int32, Cmd 3 costs two bytes: header (1 << 3) | 0 = 8, then 3.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp49, dest);
            }
            if(instance.PSpecified)
            {
                float tmp50 = instance.P;
                // P always goes out as Fixed32, four bytes wide. Its header is (2 << 3) | 5 = 21,
                // followed by the IEEE single in little-endian order, so 0.5f becomes 00 00 00 3F.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp50, dest);
            }
            if(instance.CmdDescSpecified)
            {
                string tmp51 = instance.CmdDesc;
                if(tmp51 != null)
                {
                    // Field 999 with the String wire type gives tag 999 * 8 + 2 = 7994. That needs
                    // two varint bytes (0xBA 0x3E), whereas fields 1 to 15 fit in one.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp51, dest);
                }
            }
            // This re-emits any unknown fields kept by the matching Read, so relaying a request
            // does not drop them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Mirrors the writer above: cases 1, 2 and 999 match its fields, and anything else is kept
        /// as extension data.
        /// </summary>
        private static Protobuf.PBUserLoadingRequest Read(Protobuf.PBUserLoadingRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp282 = source.ReadInt32();
                        instance.Cmd = tmp282;
                        instance.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // P is read in the fixed-width float form that field 2 is written in.
                        var tmp283 = source.ReadSingle();
                        instance.P = tmp283;
                        instance.PSpecified = true;
                        break;
                    }
                    // Field numbers need not be contiguous. 999 is matched directly, and any
                    // number from 3 to 998 that arrives goes to default.
                    case 999:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp284 = source.ReadString();
                        if(tmp284 != null) instance.CmdDesc = tmp284;
                        instance.CmdDescSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Zero input bytes still produce an instance, matching a writer call in which no flag
            // was set.
            if(instance == null)
            {
                instance = new Protobuf.PBUserLoadingRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Same layout as the request writer, except Name takes field 2 and pushes P to field 3.
        /// Reading a request as a response would therefore misinterpret field 2.
        /// </summary>
        private static void Write(Protobuf.PBUserLoadingResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(Protobuf.PBUserLoadingResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBUserLoadingResponse), ((object)instance).GetType());
            if(instance.CmdSpecified)
            {
                int tmp52 = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp52, dest);
            }
            if(instance.NameSpecified)
            {
                string tmp53 = instance.Name;
                // A null Name is omitted even when NameSpecified is true.
                if(tmp53 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp53, dest);
                }
            }
            if(instance.PSpecified)
            {
                float tmp54 = instance.P;
                // Header (3 << 3) | 5 = 29 precedes the four float bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp54, dest);
            }
            if(instance.CmdDescSpecified)
            {
                string tmp55 = instance.CmdDesc;
                if(tmp55 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp55, dest);
                }
            }
            // Stored unknown fields are appended after CmdDesc.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes the response's four known fields, keyed by the numbers its writer uses.
        /// </summary>
        private static Protobuf.PBUserLoadingResponse Read(Protobuf.PBUserLoadingResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp285 = source.ReadInt32();
                        instance.Cmd = tmp285;
                        instance.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp286 = source.ReadString();
                        if(tmp286 != null) instance.Name = tmp286;
                        instance.NameSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        // P is read from field 3 here, not field 2 as in the request.
                        var tmp287 = source.ReadSingle();
                        instance.P = tmp287;
                        instance.PSpecified = true;
                        break;
                    }
                    case 999:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp288 = source.ReadString();
                        if(tmp288 != null) instance.CmdDesc = tmp288;
                        instance.CmdDescSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserLoadingResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty response body yields a fresh, registered instance.
            if(instance == null)
            {
                instance = new Protobuf.PBUserLoadingResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Writes only a command code and its description. With neither flag set and no extension
        /// data stored, nothing is written and the encoded message is zero bytes.
        /// </summary>
        private static void Write(Protobuf.PBUserReadyRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(Protobuf.PBUserReadyRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBUserReadyRequest), ((object)instance).GetType());
            if(instance.CmdSpecified)
            {
                int tmp56 = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Cmd 7, for example, becomes two bytes: header 8, then 7.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp56, dest);
            }
            if(instance.CmdDescSpecified)
            {
                string tmp57 = instance.CmdDesc;
                if(tmp57 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp57, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// A zero-byte input comes back as a new instance through the fallback after the loop, so
        /// the writer's empty output round-trips.
        /// </summary>
        private static Protobuf.PBUserReadyRequest Read(Protobuf.PBUserReadyRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp289 = source.ReadInt32();
                        instance.Cmd = tmp289;
                        instance.CmdSpecified = true;
                        break;
                    }
                    // CmdDesc is the only string in this message and sits at field 999.
                    case 999:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp290 = source.ReadString();
                        if(tmp290 != null) instance.CmdDesc = tmp290;
                        instance.CmdDescSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if(instance == null)
            {
                instance = new Protobuf.PBUserReadyRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Writes Cmd, Name and CmdDesc at fields 1, 2 and 999, skipping unflagged fields and null
        /// strings.
        /// </summary>
        private static void Write(Protobuf.PBUserReadyResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)instance).GetType() != typeof(Protobuf.PBUserReadyResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBUserReadyResponse), ((object)instance).GetType());
            if(instance.CmdSpecified)
            {
                int tmp58 = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp58, dest);
            }
            if(instance.NameSpecified)
            {
                string tmp59 = instance.Name;
                if(tmp59 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp59, dest);
                }
            }
            if(instance.CmdDescSpecified)
            {
                string tmp60 = instance.CmdDesc;
                if(tmp60 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp60, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes the ready response by field number. A field-2 Name that appears twice keeps the
        /// later value.
        /// </summary>
        private static Protobuf.PBUserReadyResponse Read(Protobuf.PBUserReadyResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp291 = source.ReadInt32();
                        instance.Cmd = tmp291;
                        instance.CmdSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp292 = source.ReadString();
                        if(tmp292 != null) instance.Name = tmp292;
                        instance.NameSpecified = true;
                        break;
                    }
                    case 999:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        var tmp293 = source.ReadString();
                        if(tmp293 != null) instance.CmdDesc = tmp293;
                        instance.CmdDescSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(instance==null) instance = new Protobuf.PBUserReadyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty body still returns a registered, non-null instance.
            if(instance == null)
            {
                instance = new Protobuf.PBUserReadyResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }


        /// <summary>
        /// Uses the same field numbers and wire types as the ready-response writer, so equal values
        /// produce identical bytes.
        /// </summary>
        private static void Write(Protobuf.PBViewMatchRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            // As in the other writers, a subclass instance throws and a null instance fails at
            // GetType.
            if(((object)instance).GetType() != typeof(Protobuf.PBViewMatchRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBViewMatchRequest), ((object)instance).GetType());
            if(instance.CmdSpecified)
            {
                int tmp61 = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp61, dest);
            }
            if(instance.NameSpecified)
            {
                string tmp62 = instance.Name;
                if(tmp62 != null)
                {
                    // Name is tagged (2 << 3) | 2 = 18 and written only when both flagged and
                    // non-null.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp62, dest);
                }
            }
            if(instance.CmdDescSpecified)
            {
                string tmp63 = instance.CmdDesc;
                if(tmp63 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp63, dest);
                }
            }
            // Extension data is appended last, after the field-999 description.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021
