/*
 * Encodes and decodes a set of room and camp-selection messages in the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload
 * and a Read overload. Write emits the type's fields in ascending field-number order. Read loops
 * over field headers until the reader reports none and dispatches on the field number. Presence is
 * tracked by the Specified flags: Write emits a flagged field only when its flag is set, and Read
 * sets the flag whenever that field arrives. Nested messages and list items recurse into the
 * matching overload between StartSubItem and EndSubItem, and unrecognised fields are kept as
 * extension data and written back after the known ones.
 */
namespace Protobuf
{
    using global::System;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    
    
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Serialises one PBRoomInfo body into writer without a length prefix of its own; a caller
        /// that nests it, such as the PBRoomInfoResponse overload, wraps the call in StartSubItem
        /// and EndSubItem. Fields go out as numbers 1 to 8, then 10, 21 and 22, followed by any
        /// retained extension data, so the known fields always come before the unknown ones.
        /// </summary>
        private static void Write(PBRoomInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // The field layout below covers exactly PBRoomInfo. An instance of a derived type
            // would lose its extra members, so ThrowUnexpectedSubtype rejects it before anything
            // is written.
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBRoomInfo)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRoomInfo), obj.GetType());
            }
            // A string field is written only when its Specified flag is set and its value is
            // non-null; if either condition fails, nothing is written. Example: RoomName "ab" with
            // the flag set yields header byte 0x0A ((1 << 3) | 2 for a length-delimited field),
            // length 0x02, then 0x61 0x62.
            if (obj.RoomNameSpecified)
            {
                string tmp = obj.RoomName;
                if ((tmp != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            // Field 2 follows the same flag-plus-null rule; its header byte is (2 << 3) | 2 =
            // 0x12.
            if (obj.RoomIDSpecified)
            {
                string tmp = obj.RoomID;
                if ((tmp != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            // MapID goes out as field 3 with header byte 0x1A, under the same flag-plus-null rule.
            if (obj.MapIDSpecified)
            {
                string tmp = obj.MapID;
                if ((tmp != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            // Int64 fields have no null case, so the Specified flag alone decides. A value of 0
            // with the flag set is still written, as 0x20 0x00. The value is a plain varint, not
            // zigzag, so a negative StartGameTime costs ten bytes.
            if (obj.StartGameTimeSpecified)
            {
                long tmp = obj.StartGameTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
            // GameTimeLenght is field 5, with header byte (5 << 3) | 0 = 0x28, and is encoded the
            // same way as StartGameTime.
            if (obj.GameTimeLenghtSpecified)
            {
                long tmp1 = obj.GameTimeLenght;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(tmp1, writer);
            }
            // Repeated message fields carry no Specified flag. A null list writes nothing, and so
            // does an empty list, so the two cannot be told apart after a round trip.
            System.Collections.Generic.List<PBUserGameData> tmp2 = obj.PlayerInGame;
            if ((tmp2 != null))
            {
                // The list must not change while it is being written, because List's enumerator
                // throws on MoveNext after the list is modified.
                System.Collections.Generic.List<PBUserGameData>.Enumerator enumerator = tmp2.GetEnumerator();
                try
                {
                    for (
                    ; enumerator.MoveNext(); 
                    )
                    {
                        PBUserGameData tmp3 = enumerator.Current;
                        // Repeated messages are written unpacked, so every element gets its own
                        // field 6 header byte, 0x32, followed by its own length and body.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves the element's length prefix, and the matching
                        // EndSubItem fills it in once the nested Write has finished. The two calls
                        // must pair up in this order around exactly one nested Write.
                        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp3, writer);
                        // Overload resolution picks the PBUserGameData Write, which writes only
                        // the element body; the length prefix comes from the surrounding token.
                        Write(tmp3, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    // Disposal runs even when a nested Write throws partway through the list.
                    enumerator.Dispose();
                }
            }
            // HeroInfoInGame is written as repeated field 7, header byte 0x3A, with one
            // length-delimited entry per element in list order. A null list emits nothing.
            System.Collections.Generic.List<PBHeroGameData> tmp4 = obj.HeroInfoInGame;
            if ((tmp4 != null))
            {
                System.Collections.Generic.List<PBHeroGameData>.Enumerator enumerator0 = tmp4.GetEnumerator();
                try
                {
                    for (
                    ; enumerator0.MoveNext(); 
                    )
                    {
                        PBHeroGameData tmp5 = enumerator0.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                        SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                        Write(tmp5, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
                    }
                }
                finally
                {
                    enumerator0.Dispose();
                }
            }
            // Repeated strings are written unpacked as well: each entry is field 8, header byte
            // 0x42, followed by its own length and UTF-8 bytes.
            System.Collections.Generic.List<string> tmp6 = obj.ShopItemIDList;
            if ((tmp6 != null))
            {
                System.Collections.Generic.List<string>.Enumerator enumerator1 = tmp6.GetEnumerator();
                try
                {
                    for (
                    ; enumerator1.MoveNext(); 
                    )
                    {
                        string tmp7 = enumerator1.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
                    }
                }
                finally
                {
                    enumerator1.Dispose();
                }
            }
            // CommondSkillIDList uses field number 10, header byte (10 << 3) | 2 = 0x52, with the
            // same one-entry-per-string layout as ShopItemIDList.
            System.Collections.Generic.List<string> tmp8 = obj.CommondSkillIDList;
            if ((tmp8 != null))
            {
                System.Collections.Generic.List<string>.Enumerator enumerator2 = tmp8.GetEnumerator();
                try
                {
                    for (
                    ; enumerator2.MoveNext(); 
                    )
                    {
                        string tmp9 = enumerator2.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(tmp9, writer);
                    }
                }
                finally
                {
                    enumerator2.Dispose();
                }
            }
            // LuaScripts entries are nested PBStringStringEntry messages, written one sub-item per
            // element under field 21.
            System.Collections.Generic.List<PBStringStringEntry> tmp10 = obj.LuaScripts;
            if ((tmp10 != null))
            {
                System.Collections.Generic.List<PBStringStringEntry>.Enumerator enumerator3 = tmp10.GetEnumerator();
                try
                {
                    for (
                    ; enumerator3.MoveNext(); 
                    )
                    {
                        PBStringStringEntry tmp11 = enumerator3.Current;
                        // Field numbers above 15 no longer fit in a one-byte header: (21 << 3) | 2
                        // = 170, which as a varint becomes the two bytes 0xAA 0x01.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                        SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(tmp11, writer);
                        Write(tmp11, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
                    }
                }
                finally
                {
                    enumerator3.Dispose();
                }
            }
            // ResIds items are nested PBResCache messages under field 22, whose header (22 << 3) |
            // 2 = 178 is written as 0xB2 0x01.
            System.Collections.Generic.List<PBResCache> tmp12 = obj.ResIds;
            if ((tmp12 != null))
            {
                System.Collections.Generic.List<PBResCache>.Enumerator enumerator4 = tmp12.GetEnumerator();
                try
                {
                    for (
                    ; enumerator4.MoveNext(); 
                    )
                    {
                        PBResCache tmp13 = enumerator4.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                        SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp13, writer);
                        Write(tmp13, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
                    }
                }
                finally
                {
                    enumerator4.Dispose();
                }
            }
            // Unknown fields captured by the Read overload's default branch are re-emitted here,
            // after all known fields, so fields this code does not recognise survive a
            // read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes PBRoomInfo fields from the current reader position until ReadFieldHeader returns
        /// 0, which happens at the end of the stream or of the enclosing sub-item. If obj is
        /// non-null, fields are merged into it: scalars are overwritten and list items are appended
        /// to existing lists. If obj is null, an instance is created at the first field, or at the
        /// end when the message is empty, so the result is never null.
        /// </summary>
        private static PBRoomInfo Read(PBRoomInfo obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // Every case ends with continue, so control returns here after consuming exactly one
            // field, or one run of consecutive repeated entries.
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                string tmp;
                // Only the listed numbers are decoded into properties; any other number falls to
                // the default branch.
                switch (num)
                {
                    case 1:
                        {
                            {
                                // The instance is created lazily, at the first field that needs
                                // it, so when a caller passes an existing obj, the fields are
                                // merged into it and nothing is allocated here.
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp5 = new PBRoomInfo();
                                    // The new instance is registered with the reader as soon as it
                                    // exists, before any of its fields are read; every creation
                                    // site in this method uses the same sequence.
                                    ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                                    obj = tmp5;
                                }
                                tmp = reader.ReadString();
                                // If ReadString yields null, the previous RoomName is kept, while
                                // the flag below is set either way.
                                if ((tmp != null))
                                {
                                    obj.RoomName = tmp;
                                }
                                // Setting the flag is what makes Write emit RoomName again, so a
                                // field that arrived is always re-serialised, even when it held an
                                // empty string.
                                obj.RoomNameSpecified = true;
                                continue;
                            }
                        }
                    case 2:
                        {
                            {
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp0 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                // RoomID reads like RoomName: if field 2 appears again in the same
                                // message, the later value overwrites the earlier one.
                                tmp = reader.ReadString();
                                if ((tmp != null))
                                {
                                    obj.RoomID = tmp;
                                }
                                obj.RoomIDSpecified = true;
                                continue;
                            }
                        }
                    case 3:
                        {
                            {
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp1 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp1, reader);
                                    obj = tmp1;
                                }
                                // MapID, field 3, follows the same overwrite-and-flag rule.
                                tmp = reader.ReadString();
                                if ((tmp != null))
                                {
                                    obj.MapID = tmp;
                                }
                                obj.MapIDSpecified = true;
                                continue;
                            }
                        }
                    case 4:
                        {
                            {
                                long tmp2;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp6 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
                                    obj = tmp6;
                                }
                                // The varint value replaces any previous StartGameTime and marks
                                // the field present, even when it is 0.
                                tmp2 = reader.ReadInt64();
                                obj.StartGameTime = tmp2;
                                obj.StartGameTimeSpecified = true;
                                continue;
                            }
                        }
                    case 5:
                        {
                            {
                                long tmp3;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp7 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
                                    obj = tmp7;
                                }
                                // GameTimeLenght, field 5, uses the same read-overwrite-flag steps
                                // as StartGameTime.
                                tmp3 = reader.ReadInt64();
                                obj.GameTimeLenght = tmp3;
                                obj.GameTimeLenghtSpecified = true;
                                continue;
                            }
                        }
                    case 6:
                        {
                            {
                                SubItemToken token;
                                System.Collections.Generic.List<PBUserGameData> tmp8;
                                int num0;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp9 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp9, reader);
                                    obj = tmp9;
                                }
                                // When obj already carries a PlayerInGame list, decoded items are
                                // appended to it rather than replacing it, so merging two messages
                                // concatenates their player lists.
                                tmp8 = obj.PlayerInGame;
                                if ((tmp8 == null))
                                {
                                    tmp8 = new System.Collections.Generic.List<PBUserGameData>();
                                }
                                // The field number is stored so that the loop below keeps
                                // consuming entries for as long as the next header repeats it.
                                num0 = reader.FieldNumber;
                                // The loop is a do-while because ReadFieldHeader has already
                                // consumed the header of the first entry. TryReadFieldHeader then
                                // advances only past a header that matches field 6 and leaves any
                                // other header for the outer loop. Example: headers 6, 6, 7 give
                                // two items here, and case 7 handles the third.
                                do
                                {
                                    // StartSubItem reads the length prefix and limits the reader
                                    // to that many bytes, so the nested Read stops at the end of
                                    // the element instead of running into sibling fields.
                                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    System.Collections.Generic.List<PBUserGameData> tmp10 = tmp8;
                                    // A null starting object is passed for every entry, so no item
                                    // already in the list is handed to the nested Read.
                                    PBUserGameData tmp11 = Read((PBUserGameData)null, reader);
                                    // EndSubItem takes the token from the matching StartSubItem
                                    // and restores the outer message's limit, so it must run
                                    // before the next header of this message is read.
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    // The item is added only after EndSubItem returns, so an entry
                                    // whose decoding throws is never added.
                                    tmp10.Add(tmp11);
                                }
                                while (reader.TryReadFieldHeader(num0));
                                continue;
                            }
                        }
                    case 7:
                        {
                            {
                                SubItemToken token0;
                                System.Collections.Generic.List<PBHeroGameData> tmp12;
                                int num1;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp13 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp13, reader);
                                    obj = tmp13;
                                }
                                // HeroInfoInGame entries, field 7, are gathered with the same
                                // run-reading loop as the player list and appended to any existing
                                // list.
                                tmp12 = obj.HeroInfoInGame;
                                if ((tmp12 == null))
                                {
                                    tmp12 = new System.Collections.Generic.List<PBHeroGameData>();
                                }
                                num1 = reader.FieldNumber;
                                do
                                {
                                    token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    System.Collections.Generic.List<PBHeroGameData> tmp14 = tmp12;
                                    PBHeroGameData tmp15 = Read((PBHeroGameData)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                                    tmp14.Add(tmp15);
                                }
                                while (reader.TryReadFieldHeader(num1));
                                continue;
                            }
                        }
                    case 8:
                        {
                            {
                                System.Collections.Generic.List<string> tmp16;
                                int num2;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp17 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp17, reader);
                                    obj = tmp17;
                                }
                                // ShopItemIDList entries are plain strings, so no sub-item token
                                // is needed; each ReadString consumes one length-prefixed value.
                                tmp16 = obj.ShopItemIDList;
                                if ((tmp16 == null))
                                {
                                    tmp16 = new System.Collections.Generic.List<string>();
                                }
                                num2 = reader.FieldNumber;
                                do
                                {
                                    tmp16.Add(reader.ReadString());
                                }
                                while (reader.TryReadFieldHeader(num2));
                                continue;
                            }
                        }
                    case 10:
                        {
                            {
                                System.Collections.Generic.List<string> tmp18;
                                int num3;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp19 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp19, reader);
                                    obj = tmp19;
                                }
                                // CommondSkillIDList, field 10, is read the same way. Entries are
                                // added in arrival order, so the list keeps the order in which
                                // Write produced them.
                                tmp18 = obj.CommondSkillIDList;
                                if ((tmp18 == null))
                                {
                                    tmp18 = new System.Collections.Generic.List<string>();
                                }
                                num3 = reader.FieldNumber;
                                do
                                {
                                    tmp18.Add(reader.ReadString());
                                }
                                while (reader.TryReadFieldHeader(num3));
                                continue;
                            }
                        }
                    case 21:
                        {
                            {
                                SubItemToken token1;
                                System.Collections.Generic.List<PBStringStringEntry> tmp20;
                                int num4;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp21 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp21, reader);
                                    obj = tmp21;
                                }
                                // LuaScripts entries, field 21, are nested PBStringStringEntry
                                // messages, each read between its own StartSubItem and EndSubItem.
                                tmp20 = obj.LuaScripts;
                                if ((tmp20 == null))
                                {
                                    tmp20 = new System.Collections.Generic.List<PBStringStringEntry>();
                                }
                                num4 = reader.FieldNumber;
                                do
                                {
                                    token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    System.Collections.Generic.List<PBStringStringEntry> tmp22 = tmp20;
                                    PBStringStringEntry tmp23 = Read((PBStringStringEntry)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                                    tmp22.Add(tmp23);
                                }
                                while (reader.TryReadFieldHeader(num4));
                                continue;
                            }
                        }
                    case 22:
                        {
                            {
                                SubItemToken token2;
                                System.Collections.Generic.List<PBResCache> tmp24;
                                int num5;
                                if ((obj == null))
                                {
                                    PBRoomInfo tmp25 = new PBRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
                                    obj = tmp25;
                                }
                                // ResIds, field 22, uses the same nested-entry loop with
                                // PBResCache items.
                                tmp24 = obj.ResIds;
                                if ((tmp24 == null))
                                {
                                    tmp24 = new System.Collections.Generic.List<PBResCache>();
                                }
                                num5 = reader.FieldNumber;
                                do
                                {
                                    token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    System.Collections.Generic.List<PBResCache> tmp26 = tmp24;
                                    PBResCache tmp27 = Read((PBResCache)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                                    tmp26.Add(tmp27);
                                }
                                while (reader.TryReadFieldHeader(num5));
                                continue;
                            }
                        }
                    // Any number without a case, for example 9 or 23, is not dropped. The instance
                    // is still created, and the raw field is stored as extension data for the
                    // Write overload to append later.
                    default:
                        {
                            if ((obj == null))
                            {
                                PBRoomInfo tmp28 = new PBRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(tmp28, reader);
                                obj = tmp28;
                            }
                            // The reader keeps the raw field, header included, and uses the
                            // field's wire type to find where it ends.
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // Reaching this point with obj still null means no field was read at all, for example
            // for a zero-length sub-item; an empty instance is returned so the caller never
            // receives null.
            if ((obj == null))
            {
                PBRoomInfo tmp29 = new PBRoomInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp29, reader);
                obj = tmp29;
            }
            // Returns either the caller's object, now merged, or the instance created above. The
            // PBRoomInfoResponse reader stores this return value as its RoomInfo.
            return obj;
        }
        
        /// <summary>
        /// Writes a PBRoomInfoRequest body: Cmd as field 1 and CmdDesc as field 999, each only when
        /// its Specified flag is set, then any extension data.
        /// </summary>
        private static void Write(PBRoomInfoRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBRoomInfoRequest)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRoomInfoRequest), obj.GetType());
            }
            // Cmd is an int varint under header byte 0x08. Example: Cmd 300 encodes as 0x08 0xAC
            // 0x02; a negative Cmd is sign-extended and takes ten bytes after the header.
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            // Field 999 needs a two-byte header: (999 << 3) | 2 = 7994, written as the varint 0xBA
            // 0x3E, before the string's length and bytes.
            if (obj.CmdDescSpecified)
            {
                string tmp0 = obj.CmdDesc;
                if ((tmp0 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
                }
            }
            // Extension data follows CmdDesc, so an unknown field numbered below 999 still appears
            // after CmdDesc in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBRoomInfoRequest. Fields are merged into obj when it is given; otherwise the
        /// instance is created at the first field, or at the end when the input has no fields.
        /// </summary>
        private static PBRoomInfoRequest Read(PBRoomInfoRequest obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBRoomInfoRequest tmp0 = new PBRoomInfoRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                // Every occurrence of field 1 overwrites Cmd, so when the field
                                // repeats, the last value wins.
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp1;
                                if ((obj == null))
                                {
                                    PBRoomInfoRequest tmp2 = new PBRoomInfoRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                    obj = tmp2;
                                }
                                // CmdDesc is matched by its full number, 999; ReadFieldHeader has
                                // already decoded the two-byte header.
                                tmp1 = reader.ReadString();
                                if ((tmp1 != null))
                                {
                                    obj.CmdDesc = tmp1;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    default:
                        {
                            if ((obj == null))
                            {
                                PBRoomInfoRequest tmp3 = new PBRoomInfoRequest();
                                ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                obj = tmp3;
                            }
                            // Any other number, including every field from 2 to 998, is kept as
                            // extension data.
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // The instance is created here only when the message had no fields at all.
            if ((obj == null))
            {
                PBRoomInfoRequest tmp4 = new PBRoomInfoRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                obj = tmp4;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes Cmd, the nested RoomInfo and CmdDesc in field order 1, 2, 999. RoomInfo has no
        /// Specified flag, so its presence depends on the reference alone: a non-null PBRoomInfo
        /// with nothing set still produces a field 2 entry, 0x12 0x00.
        /// </summary>
        private static void Write(PBRoomInfoResponse obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBRoomInfoResponse)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRoomInfoResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            PBRoomInfo tmp0 = obj.RoomInfo;
            if ((tmp0 != null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token ties the length prefix to the bytes written by the PBRoomInfo Write,
                // which opens further sub-items for its own list entries. Nested tokens must close
                // innermost first.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp0, writer);
                Write(tmp0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string tmp1 = obj.CmdDesc;
                if ((tmp1 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBRoomInfoResponse, creating the instance lazily and merging into an existing
        /// one when one is supplied.
        /// </summary>
        private static PBRoomInfoResponse Read(PBRoomInfoResponse obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBRoomInfoResponse tmp0 = new PBRoomInfoResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 2:
                        {
                            {
                                SubItemToken token;
                                PBRoomInfo tmp1;
                                PBRoomInfo tmp2;
                                if ((obj == null))
                                {
                                    PBRoomInfoResponse tmp3 = new PBRoomInfoResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                    obj = tmp3;
                                }
                                // The existing RoomInfo, if any, is passed into the nested Read,
                                // so a second field 2 in the same message merges into the first
                                // room instead of replacing it. Example: one entry sets RoomName
                                // and a later one sets MapID; the result holds both.
                                tmp1 = obj.RoomInfo;
                                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The nested Read returns the instance it was given, or a new one
                                // when tmp1 was null, so the returned value is the one that must
                                // be stored back.
                                tmp2 = Read(tmp1, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                tmp1 = tmp2;
                                // The PBRoomInfo Read never returns null, so this assignment
                                // always runs.
                                if ((tmp1 != null))
                                {
                                    obj.RoomInfo = tmp1;
                                }
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp0;
                                if ((obj == null))
                                {
                                    PBRoomInfoResponse tmp4 = new PBRoomInfoResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                                    obj = tmp4;
                                }
                                tmp0 = reader.ReadString();
                                if ((tmp0 != null))
                                {
                                    obj.CmdDesc = tmp0;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    default:
                        {
                            if ((obj == null))
                            {
                                PBRoomInfoResponse tmp5 = new PBRoomInfoResponse();
                                ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                                obj = tmp5;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if ((obj == null))
            {
                PBRoomInfoResponse tmp6 = new PBRoomInfoResponse();
                ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
                obj = tmp6;
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the same two-field layout as the room info request: Cmd as field 1 and CmdDesc as
        /// field 999, each gated on its flag, followed by extension data.
        /// </summary>
        private static void Write(PBRoomUserGameDatasRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBRoomUserGameDatasRequest)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRoomUserGameDatasRequest), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string tmp0 = obj.CmdDesc;
                if ((tmp0 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBRoomUserGameDatasRequest. Only fields 1 and 999 are recognised; everything
        /// else goes to extension data.
        /// </summary>
        private static PBRoomUserGameDatasRequest Read(PBRoomUserGameDatasRequest obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBRoomUserGameDatasRequest tmp0 = new PBRoomUserGameDatasRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp1;
                                if ((obj == null))
                                {
                                    PBRoomUserGameDatasRequest tmp2 = new PBRoomUserGameDatasRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                    obj = tmp2;
                                }
                                // If ReadString yields null, the previous CmdDesc is kept, but the
                                // field is still marked specified.
                                tmp1 = reader.ReadString();
                                if ((tmp1 != null))
                                {
                                    obj.CmdDesc = tmp1;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    default:
                        {
                            if ((obj == null))
                            {
                                PBRoomUserGameDatasRequest tmp3 = new PBRoomUserGameDatasRequest();
                                ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                obj = tmp3;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // An input with no fields ends here and yields a newly created instance instead of
            // null.
            if ((obj == null))
            {
                PBRoomUserGameDatasRequest tmp4 = new PBRoomUserGameDatasRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                obj = tmp4;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes Cmd, then each PlayerData item as a separate field 2 entry, then CmdDesc, then
        /// extension data. Example: Cmd 1 with two players gives 0x08 0x01, followed by two entries
        /// that each start with 0x12 and a length; CmdDesc follows only if its flag is set.
        /// </summary>
        private static void Write(PBRoomUserGameDatasResponse obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBRoomUserGameDatasResponse)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRoomUserGameDatasResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            System.Collections.Generic.List<PBUserGameData> tmp0 = obj.PlayerData;
            if ((tmp0 != null))
            {
                System.Collections.Generic.List<PBUserGameData>.Enumerator enumerator = tmp0.GetEnumerator();
                try
                {
                    for (
                    ; enumerator.MoveNext(); 
                    )
                    {
                        PBUserGameData tmp1 = enumerator.Current;
                        // The header byte 0x12 is repeated before each player, so a decoder sees
                        // one field 2 per list element.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp1, writer);
                        Write(tmp1, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            if (obj.CmdDescSpecified)
            {
                string tmp2 = obj.CmdDesc;
                if ((tmp2 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBRoomUserGameDatasResponse, merging into obj when given and appending player
        /// entries to its PlayerData list.
        /// </summary>
        private static PBRoomUserGameDatasResponse Read(PBRoomUserGameDatasResponse obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBRoomUserGameDatasResponse tmp0 = new PBRoomUserGameDatasResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 2:
                        {
                            {
                                SubItemToken token;
                                System.Collections.Generic.List<PBUserGameData> tmp1;
                                int num0;
                                if ((obj == null))
                                {
                                    PBRoomUserGameDatasResponse tmp2 = new PBRoomUserGameDatasResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                    obj = tmp2;
                                }
                                // New player entries are appended to any PlayerData list already
                                // on obj.
                                tmp1 = obj.PlayerData;
                                if ((tmp1 == null))
                                {
                                    tmp1 = new System.Collections.Generic.List<PBUserGameData>();
                                }
                                // The run loop stops at the first header that is not field 2. If
                                // field 2 appears again after CmdDesc, case 2 runs again.
                                num0 = reader.FieldNumber;
                                do
                                {
                                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    System.Collections.Generic.List<PBUserGameData> tmp3 = tmp1;
                                    PBUserGameData tmp4 = Read((PBUserGameData)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    tmp3.Add(tmp4);
                                }
                                while (reader.TryReadFieldHeader(num0));
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp1;
                                if ((obj == null))
                                {
                                    PBRoomUserGameDatasResponse tmp5 = new PBRoomUserGameDatasResponse();
                                    ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                                    obj = tmp5;
                                }
                                tmp1 = reader.ReadString();
                                if ((tmp1 != null))
                                {
                                    obj.CmdDesc = tmp1;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    // Unrecognised numbers are preserved as extension data rather than skipped.
                    default:
                        {
                            if ((obj == null))
                            {
                                PBRoomUserGameDatasResponse tmp2 = new PBRoomUserGameDatasResponse();
                                ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                obj = tmp2;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // A message with no fields ends here and returns a fresh instance, never null.
            if ((obj == null))
            {
                PBRoomUserGameDatasResponse tmp6 = new PBRoomUserGameDatasResponse();
                ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
                obj = tmp6;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the same Cmd and CmdDesc pair as the other request messages: field 1 as an int
        /// varint and field 999 as a string, each only when its flag is set.
        /// </summary>
        private static void Write(PBSelectCampReadyRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBSelectCampReadyRequest)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectCampReadyRequest), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string tmp0 = obj.CmdDesc;
                if ((tmp0 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBSelectCampReadyRequest under the same merge-and-flag rules as the other
        /// request readers.
        /// </summary>
        private static PBSelectCampReadyRequest Read(PBSelectCampReadyRequest obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBSelectCampReadyRequest tmp0 = new PBSelectCampReadyRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp0, reader);
                                    obj = tmp0;
                                }
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp1;
                                if ((obj == null))
                                {
                                    PBSelectCampReadyRequest tmp2 = new PBSelectCampReadyRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                    obj = tmp2;
                                }
                                tmp1 = reader.ReadString();
                                if ((tmp1 != null))
                                {
                                    obj.CmdDesc = tmp1;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    default:
                        {
                            if ((obj == null))
                            {
                                PBSelectCampReadyRequest tmp3 = new PBSelectCampReadyRequest();
                                ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                obj = tmp3;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if ((obj == null))
            {
                PBSelectCampReadyRequest tmp4 = new PBSelectCampReadyRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                obj = tmp4;
            }
            return obj;
        }
        
        /// <summary>
        /// Adds a Camp string as field 2 between Cmd and CmdDesc. All three fields are gated on
        /// their Specified flags, and the strings also on being non-null.
        /// </summary>
        private static void Write(PBSelectCampRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object.ReferenceEquals(obj.GetType(), typeof(PBSelectCampRequest)) == false))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectCampRequest), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int tmp = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            // Camp uses header byte 0x12. Example: Camp "a" with its flag set writes 0x12 0x01
            // 0x61; with the flag clear, nothing is written, even if Camp holds a value.
            if (obj.CampSpecified)
            {
                string tmp0 = obj.Camp;
                if ((tmp0 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
                }
            }
            if (obj.CmdDescSpecified)
            {
                string tmp1 = obj.CmdDesc;
                if ((tmp1 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBSelectCampRequest. Cmd, Camp and CmdDesc each overwrite the current value
        /// and set their flag, while unknown numbers become extension data.
        /// </summary>
        private static PBSelectCampRequest Read(PBSelectCampRequest obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0))
            {
                switch (num)
                {
                    case 1:
                        {
                            {
                                int tmp;
                                if ((obj == null))
                                {
                                    PBSelectCampRequest tmp2 = new PBSelectCampRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                    obj = tmp2;
                                }
                                tmp = reader.ReadInt32();
                                obj.Cmd = tmp;
                                obj.CmdSpecified = true;
                                continue;
                            }
                        }
                    case 2:
                        {
                            {
                                string tmp0;
                                if ((obj == null))
                                {
                                    PBSelectCampRequest tmp3 = new PBSelectCampRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                    obj = tmp3;
                                }
                                // Camp reads like CmdDesc: a null result keeps the old value, but
                                // CampSpecified is still set.
                                tmp0 = reader.ReadString();
                                if ((tmp0 != null))
                                {
                                    obj.Camp = tmp0;
                                }
                                obj.CampSpecified = true;
                                continue;
                            }
                        }
                    case 999:
                        {
                            {
                                string tmp1;
                                if ((obj == null))
                                {
                                    PBSelectCampRequest tmp4 = new PBSelectCampRequest();
                                    ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                                    obj = tmp4;
                                }
                                tmp1 = reader.ReadString();
                                if ((tmp1 != null))
                                {
                                    obj.CmdDesc = tmp1;
                                }
                                obj.CmdDescSpecified = true;
                                continue;
                            }
                        }
                    default:
                        {
                            if ((obj == null))
                            {
                                PBSelectCampRequest tmp5 = new PBSelectCampRequest();
                                ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                                obj = tmp5;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // An input with no fields ends here, and the method still returns a new instance
            // rather than null.
            if ((obj == null))
            {
                PBSelectCampRequest tmp6 = new PBSelectCampRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
                obj = tmp6;
            }
            return obj;
        }
    }
}
