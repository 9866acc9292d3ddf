/*
 * Encodes and decodes eight message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read per type.
 * Each Write checks the exact runtime type and emits known fields in ascending field-number order.
 * Scalar and string fields are written only when their Specified flag is set and, for strings, the
 * value is non-null; lists and nested messages are written whenever the reference is non-null.
 * After the known fields, Write replays the unknown fields kept on the object. Each Read loops
 * over field headers until the reader reports the end of the message, creating and registering the
 * target only when it is first needed, so an empty input still returns a new instance. Nested
 * PBGameObjectProperty values use the PBGameObjectProperty overloads of Write and Read, wrapped in
 * sub-item tokens whose start and end calls must pair up.
 */
namespace Protobuf {
    
    
    public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes fields 1 to 9 of PBGoodsInfoProperty. All of them are varint int32 values except
        /// Name, which is length-delimited. A field whose Specified flag is false is left out
        /// entirely, so the receiver sees it as absent rather than as zero.
        /// </summary>
        private static void Write(PBGoodsInfoProperty value, ProtoBuf.ProtoWriter writer) {
            // The exact-type comparison rejects derived classes. This writer only knows the fields
            // declared on PBGoodsInfoProperty, so ThrowUnexpectedSubtype raises an exception
            // rather than writing a message that silently lacks a subclass's data.
            if (value.GetType() != typeof(PBGoodsInfoProperty)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBGoodsInfoProperty), value.GetType());
            }
            // The Specified flag, not the value, decides presence. An Id of 0 with IdSpecified
            // true is still written, while an Id of 42 with the flag false is dropped.
            if (value.IdSpecified) {
                int id = value.Id;
                // For Id = 5 the header byte is (1 << 3) | 0 = 0x08, followed by the varint 0x05,
                // two bytes in all. A negative Id is sign-extended to 64 bits and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            if (value.NameSpecified) {
                string name = value.Name;
                // A Name flagged as specified but null falls into this empty branch and nothing is
                // written, not even an empty string.
                if ((name == null)) {
                }
                else {
                    // Wire type String gives header byte (2 << 3) | 2 = 0x12, followed by a varint
                    // byte count and the UTF-8 bytes. For example, "ab" becomes 0x12 0x02 0x61
                    // 0x62.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if (value.TypeSpecified) {
                int type = value.Type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
            // Gold, Coupon and the two discount fields are written as plain int32 varints, in
            // field order 4 to 7. The writer does not relate their values to one another.
            if (value.GoldSpecified) {
                int gold = value.Gold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
            }
            if (value.CouponSpecified) {
                int coupon = value.Coupon;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(coupon, writer);
            }
            if (value.GoldDiscountSpecified) {
                int goldDiscount = value.GoldDiscount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(goldDiscount, writer);
            }
            if (value.CouponDiscountSpecified) {
                int couponDiscount = value.CouponDiscount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(couponDiscount, writer);
            }
            if (value.RecommendSpecified) {
                int recommend = value.Recommend;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(recommend, writer);
            }
            // Ishas is the last known field at number 9. Its header byte (9 << 3) | 0 = 0x48 still
            // fits in one byte, as do headers for fields up to 15.
            if (value.IshasSpecified) {
                int ishas = value.Ishas;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(ishas, writer);
            }
            // Unknown fields stored on the object by an earlier Read are appended after the known
            // ones. A message passing through here therefore keeps fields this code does not
            // recognise.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Merges decoded fields into value when the caller passes an existing instance, or builds
        /// a new one otherwise. Fields may arrive in any order and may repeat; for scalars and
        /// strings the last occurrence wins.
        /// </summary>
        private static PBGoodsInfoProperty Read(PBGoodsInfoProperty value, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Any positive number is a field to dispatch.
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        // The target is created only once a field arrives. NoteObject registers it
                        // with the reader before its contents are read. Every case repeats this
                        // guard because any field may be the first one in the stream.
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForId = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForId, reader);
                            value = createdForId;
                        }
                        int id = reader.ReadInt32();
                        value.Id = id;
                        // Marking IdSpecified records presence, so a later Write emits Id again
                        // even when the decoded value is 0. The round trip keeps the set and unset
                        // states apart.
                        value.IdSpecified = true;
                        continue;
                    case 2:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForName = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForName, reader);
                            value = createdForName;
                        }
                        // If field 2 appears twice, the second string replaces the first, in line
                        // with protobuf's last-one-wins rule for singular fields.
                        string name = reader.ReadString();
                        if ((name != null)) {
                            value.Name = name;
                        }
                        // NameSpecified is set once field 2 is seen, regardless of the null check
                        // just above.
                        value.NameSpecified = true;
                        continue;
                    case 3:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForType = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForType, reader);
                            value = createdForType;
                        }
                        int type = reader.ReadInt32();
                        value.Type = type;
                        value.TypeSpecified = true;
                        continue;
                    case 4:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForGold = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForGold, reader);
                            value = createdForGold;
                        }
                        int gold = reader.ReadInt32();
                        value.Gold = gold;
                        value.GoldSpecified = true;
                        continue;
                    case 5:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForCoupon = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForCoupon, reader);
                            value = createdForCoupon;
                        }
                        int coupon = reader.ReadInt32();
                        value.Coupon = coupon;
                        value.CouponSpecified = true;
                        continue;
                    case 6:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForGoldDiscount = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForGoldDiscount, reader);
                            value = createdForGoldDiscount;
                        }
                        int goldDiscount = reader.ReadInt32();
                        value.GoldDiscount = goldDiscount;
                        value.GoldDiscountSpecified = true;
                        continue;
                    case 7:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForCouponDiscount = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForCouponDiscount, reader);
                            value = createdForCouponDiscount;
                        }
                        int couponDiscount = reader.ReadInt32();
                        value.CouponDiscount = couponDiscount;
                        value.CouponDiscountSpecified = true;
                        continue;
                    case 8:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForRecommend = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForRecommend, reader);
                            value = createdForRecommend;
                        }
                        int recommend = reader.ReadInt32();
                        value.Recommend = recommend;
                        value.RecommendSpecified = true;
                        continue;
                    case 9:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForIshas = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForIshas, reader);
                            value = createdForIshas;
                        }
                        // Ishas is read as a plain int32 like the other numeric fields. Any value,
                        // not only 0 or 1, is stored as decoded.
                        int ishas = reader.ReadInt32();
                        value.Ishas = ishas;
                        value.IshasSpecified = true;
                        continue;
                    // Unrecognised field numbers are not discarded but copied into the object's
                    // extension data. The Write overload above appends them back out.
                    default:
                        if ((value == null)) {
                            PBGoodsInfoProperty createdForExtension = new PBGoodsInfoProperty();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // An input with no fields, such as a zero-length sub-item, leaves value null after the
            // loop. Creating and registering it here means the method never returns null.
            if ((value == null)) {
                PBGoodsInfoProperty createdAtEnd = new PBGoodsInfoProperty();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// PBHairSurrenderRequest carries only Cmd at field 1 and CmdDesc at field 999.
        /// PBHeartbeat, PBHeroListRequest and PBInbornListRequest below use the same layout and the
        /// same encoding rules.
        /// </summary>
        private static void Write(PBHairSurrenderRequest value, ProtoBuf.ProtoWriter writer) {
            // As with the other types, an instance of a derived class is refused here before any
            // byte is written for it.
            if (value.GetType() != typeof(PBHairSurrenderRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHairSurrenderRequest), value.GetType());
            }
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    // Field 999 needs a two-byte header: (999 << 3) | 2 = 7994, which encodes as
                    // the varint bytes 0xBA 0x3E. That is one byte more than any field numbered 1
                    // to 15.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Extension data is written after CmdDesc. On the wire, unknown fields therefore
            // follow field 999 rather than appearing in numeric position.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors the Write above: case 1 fills Cmd, case 999 fills CmdDesc, and every other
        /// number goes to extension data.
        /// </summary>
        private static PBHairSurrenderRequest Read(PBHairSurrenderRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHairSurrenderRequest createdForCmd = new PBHairSurrenderRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    // This case number must match the header number used in Write. If they differ,
                    // CmdDesc would fall into the default branch and land in extension data.
                    case 999:
                        if ((value == null)) {
                            PBHairSurrenderRequest createdForCmdDesc = new PBHairSurrenderRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    default:
                        if ((value == null)) {
                            PBHairSurrenderRequest createdForExtension = new PBHairSurrenderRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // A request body of zero bytes ends up here and yields a fresh object with
            // CmdSpecified and CmdDescSpecified both false.
            if ((value == null)) {
                PBHairSurrenderRequest createdAtEnd = new PBHairSurrenderRequest();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a heartbeat in the same Cmd and CmdDesc form. When neither flag is set, the body
        /// is empty except for any stored extension data.
        /// </summary>
        private static void Write(PBHeartbeat value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBHeartbeat)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHeartbeat), value.GetType());
            }
            // With Cmd = 0 but CmdSpecified true, the output is the two bytes 0x08 0x00. The
            // reader then sees an explicit zero instead of an absent field.
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Any fields preserved from a received heartbeat are echoed here unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decodes a heartbeat. Merging into an existing instance leaves any field that is absent
        /// from the stream, together with its Specified flag, as it was.
        /// </summary>
        private static PBHeartbeat Read(PBHeartbeat value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHeartbeat createdForCmd = new PBHeartbeat();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    case 999:
                        if ((value == null)) {
                            PBHeartbeat createdForCmdDesc = new PBHeartbeat();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        // A zero-length payload at field 999 yields an empty string. That string
                        // is stored, and CmdDescSpecified becomes true.
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    default:
                        // Even a heartbeat that carries only unknown fields produces an object, so
                        // its extension data has somewhere to live.
                        if ((value == null)) {
                            PBHeartbeat createdForExtension = new PBHeartbeat();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                PBHeartbeat createdAtEnd = new PBHeartbeat();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// Writes Cmd, Name, Resourceid, two nested PBGameObjectProperty messages at fields 4 and
        /// 5, Camp, and CmdDesc at 999. The nested messages have no Specified flag; a non-null
        /// reference alone marks them present.
        /// </summary>
        private static void Write(PBHeroAddResponse value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBHeroAddResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHeroAddResponse), value.GetType());
            }
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (value.NameSpecified) {
                string name = value.Name;
                if ((name == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            // Resourceid is a string here, length-delimited under header (3 << 3) | 2 = 0x1A, and
            // follows the same specified-and-non-null rule as Name.
            if (value.ResourceidSpecified) {
                string resourceid = value.Resourceid;
                if ((resourceid == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(resourceid, writer);
                }
            }
            PBGameObjectProperty property = value.Property;
            // One token variable serves both nested writes. Each StartSubItem is closed by its
            // EndSubItem before the next begins, so the two pairs never overlap.
            ProtoBuf.SubItemToken token;
            if ((property == null)) {
            }
            else {
                // Nested messages are length-delimited under header (4 << 3) | 2 = 0x22.
                // StartSubItem opens the length-prefixed region, the PBGameObjectProperty overload
                // writes the body, and EndSubItem closes the region once the body size is known.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(property, writer);
                // Overload resolution on the static type PBGameObjectProperty selects the nested
                // writer. A derived instance would be refused there by its own exact-type check.
                HeoresProtoBufSerializer.Write(property, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            PBGameObjectProperty originalProperty = value.OriginalProperty;
            if ((originalProperty == null)) {
            }
            else {
                // OriginalProperty uses header (5 << 3) | 2 = 0x2A and is framed exactly like
                // field 4. It is written independently, so either, both or neither may appear.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(originalProperty, writer);
                HeoresProtoBufSerializer.Write(originalProperty, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Camp sits at field 6 after the nested messages. Keeping ascending order matters only
            // for readability of the stream, since Read accepts any order.
            if (value.CampSpecified) {
                string camp = value.Camp;
                if ((camp == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(camp, writer);
                }
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields are appended last, after CmdDesc, as in the other writers.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decodes a PBHeroAddResponse. Scalars and strings overwrite existing values, while the
        /// two nested messages are merged through the PBGameObjectProperty Read overload.
        /// </summary>
        private static PBHeroAddResponse Read(PBHeroAddResponse value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHeroAddResponse createdForCmd = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    case 2:
                        if ((value == null)) {
                            PBHeroAddResponse createdForName = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForName, reader);
                            value = createdForName;
                        }
                        string name = reader.ReadString();
                        if ((name != null)) {
                            value.Name = name;
                        }
                        value.NameSpecified = true;
                        continue;
                    case 3:
                        if ((value == null)) {
                            PBHeroAddResponse createdForResourceid = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForResourceid, reader);
                            value = createdForResourceid;
                        }
                        // Resourceid is decoded as a string, matching the String wire type used in
                        // Write.
                        string resourceid = reader.ReadString();
                        if ((resourceid != null)) {
                            value.Resourceid = resourceid;
                        }
                        value.ResourceidSpecified = true;
                        continue;
                    case 4:
                        if ((value == null)) {
                            PBHeroAddResponse createdForProperty = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForProperty, reader);
                            value = createdForProperty;
                        }
                        // The current Property is passed to the nested Read, so a second field 4
                        // in the same stream, or a pre-filled target, is merged into the existing
                        // object rather than replaced.
                        PBGameObjectProperty currentProperty = value.Property;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested loop stops at the sub-item boundary instead of the
                        // end of the outer message. EndSubItem must follow to restore the outer
                        // limit.
                        ProtoBuf.SubItemToken propertyToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBGameObjectProperty property = HeoresProtoBufSerializer.Read(currentProperty, reader);
                        ProtoBuf.ProtoReader.EndSubItem(propertyToken, reader);
                        // Only a non-null result is stored, so a null from the nested Read leaves
                        // any earlier Property in place.
                        if ((property != null)) {
                            value.Property = property;
                        }
                        continue;
                    case 5:
                        if ((value == null)) {
                            PBHeroAddResponse createdForOriginalProperty = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForOriginalProperty, reader);
                            value = createdForOriginalProperty;
                        }
                        // OriginalProperty goes through the same merge-and-frame steps with its
                        // own token. It has no link to Property beyond sharing the type.
                        PBGameObjectProperty currentOriginalProperty = value.OriginalProperty;
                        ProtoBuf.SubItemToken originalPropertyToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBGameObjectProperty originalProperty = HeoresProtoBufSerializer.Read(currentOriginalProperty, reader);
                        ProtoBuf.ProtoReader.EndSubItem(originalPropertyToken, reader);
                        // As with field 4, a null result does not clear an existing
                        // OriginalProperty.
                        if ((originalProperty != null)) {
                            value.OriginalProperty = originalProperty;
                        }
                        continue;
                    case 6:
                        if ((value == null)) {
                            PBHeroAddResponse createdForCamp = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForCamp, reader);
                            value = createdForCamp;
                        }
                        string camp = reader.ReadString();
                        if ((camp != null)) {
                            value.Camp = camp;
                        }
                        // CampSpecified is set after the string has been read, following the same
                        // pattern as the other string fields.
                        value.CampSpecified = true;
                        continue;
                    case 999:
                        if ((value == null)) {
                            PBHeroAddResponse createdForCmdDesc = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    default:
                        // Unknown fields of a hero-add response are kept on the object so a later
                        // Write can replay them.
                        if ((value == null)) {
                            PBHeroAddResponse createdForExtension = new PBHeroAddResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                PBHeroAddResponse createdAtEnd = new PBHeroAddResponse();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a PBHeroGameData. The strings at fields 1, 2, 4 and 5 follow the
        /// specified-and-non-null rule, while SelectedSkills at field 3 is a repeated string
        /// written whenever the list itself is non-null.
        /// </summary>
        private static void Write(PBHeroGameData value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBHeroGameData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHeroGameData), value.GetType());
            }
            // HeroID is carried as a string, not a number, so its header is the length-delimited
            // 0x0A.
            if (value.HeroIDSpecified) {
                string heroId = value.HeroID;
                if ((heroId == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(heroId, writer);
                }
            }
            if (value.SelectedSkinSpecified) {
                string selectedSkin = value.SelectedSkin;
                if ((selectedSkin == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(selectedSkin, writer);
                }
            }
            // Each skill gets its own header, because strings cannot be packed. For example, ["a",
            // "b"] becomes 0x1A 0x01 0x61 0x1A 0x01 0x62. An empty list writes nothing, exactly
            // like a null one, so a reader cannot tell the two apart.
            System.Collections.Generic.List<string> selectedSkills = value.SelectedSkills;
            if ((selectedSkills == null)) {
            }
            else {
                // The List<string> struct enumerator walks the items in index order. It throws if
                // the list is modified while the loop is running.
                System.Collections.Generic.List<string>.Enumerator skillEnumerator = selectedSkills.GetEnumerator();
                for (
                ; skillEnumerator.MoveNext(); 
                ) {
                    string skill = skillEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(skill, writer);
                }
            }
            // ControledPlayerId is written under field 4 after the skills. The spelling of the
            // property name is part of the type and is used here as it stands.
            if (value.ControledPlayerIdSpecified) {
                string controledPlayerId = value.ControledPlayerId;
                if ((controledPlayerId == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(controledPlayerId, writer);
                }
            }
            if (value.SelectedInbornSpecified) {
                string selectedInborn = value.SelectedInborn;
                if ((selectedInborn == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(selectedInborn, writer);
                }
            }
            // Stored extension data follows field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decodes a PBHeroGameData. The single-valued strings use last-one-wins, and the repeated
        /// skills field is handled in runs by case 3.
        /// </summary>
        private static PBHeroGameData Read(PBHeroGameData value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHeroGameData createdForHeroId = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForHeroId, reader);
                            value = createdForHeroId;
                        }
                        string heroId = reader.ReadString();
                        if ((heroId != null)) {
                            value.HeroID = heroId;
                        }
                        value.HeroIDSpecified = true;
                        continue;
                    case 2:
                        if ((value == null)) {
                            PBHeroGameData createdForSelectedSkin = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForSelectedSkin, reader);
                            value = createdForSelectedSkin;
                        }
                        string selectedSkin = reader.ReadString();
                        if ((selectedSkin != null)) {
                            value.SelectedSkin = selectedSkin;
                        }
                        value.SelectedSkinSpecified = true;
                        continue;
                    case 3:
                        if ((value == null)) {
                            PBHeroGameData createdForSelectedSkills = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForSelectedSkills, reader);
                            value = createdForSelectedSkills;
                        }
                        // When the target already holds a SelectedSkills list, decoded items are
                        // added after its existing entries. Merging into a filled object therefore
                        // extends the list rather than replacing it.
                        System.Collections.Generic.List<string> selectedSkills = value.SelectedSkills;
                        if ((selectedSkills == null)) {
                            selectedSkills = new System.Collections.Generic.List<string>();
                        }
                        // ReadFieldHeader has already consumed the first item's header, so the
                        // do-while reads that item before testing. TryReadFieldHeader advances
                        // only when the next header has the same number: a stream 3,3,3 is read in
                        // one pass, while 3,4,3 enters this case twice.
                        int skillsField = reader.FieldNumber;
                        do {
                            selectedSkills.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(skillsField));
                        continue;
                    case 4:
                        if ((value == null)) {
                            PBHeroGameData createdForControledPlayerId = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForControledPlayerId, reader);
                            value = createdForControledPlayerId;
                        }
                        string controledPlayerId = reader.ReadString();
                        if ((controledPlayerId != null)) {
                            value.ControledPlayerId = controledPlayerId;
                        }
                        value.ControledPlayerIdSpecified = true;
                        continue;
                    case 5:
                        if ((value == null)) {
                            PBHeroGameData createdForSelectedInborn = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForSelectedInborn, reader);
                            value = createdForSelectedInborn;
                        }
                        // SelectedInborn at field 5 is the last known field. Anything above 5
                        // except nothing else goes to the default branch.
                        string selectedInborn = reader.ReadString();
                        if ((selectedInborn != null)) {
                            value.SelectedInborn = selectedInborn;
                        }
                        value.SelectedInbornSpecified = true;
                        continue;
                    default:
                        if ((value == null)) {
                            PBHeroGameData createdForExtension = new PBHeroGameData();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        // Unknown fields are collected here, including any field number this
                        // overload has no case for.
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                PBHeroGameData createdAtEnd = new PBHeroGameData();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// Same Cmd and CmdDesc layout as the other requests. A request with Cmd = 1 and no CmdDesc
        /// encodes as the two bytes 0x08 0x01.
        /// </summary>
        private static void Write(PBHeroListRequest value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBHeroListRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHeroListRequest), value.GetType());
            }
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decoding 0x08 0x01 gives Cmd = 1 with CmdSpecified true. CmdDesc keeps its default and
        /// CmdDescSpecified stays false.
        /// </summary>
        private static PBHeroListRequest Read(PBHeroListRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHeroListRequest createdForCmd = new PBHeroListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    case 999:
                        if ((value == null)) {
                            PBHeroListRequest createdForCmdDesc = new PBHeroListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    default:
                        if ((value == null)) {
                            PBHeroListRequest createdForExtension = new PBHeroListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                PBHeroListRequest createdAtEnd = new PBHeroListRequest();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// FreeHeros at field 2 and BuyHeros at field 3 are independent repeated strings, written
        /// in list order between Cmd and CmdDesc.
        /// </summary>
        private static void Write(PBHeroListResponse value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBHeroListResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBHeroListResponse), value.GetType());
            }
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // Each free hero is written under header 0x12. Duplicates and empty strings are
            // written as they are, one entry each, so the reader receives the same count.
            System.Collections.Generic.List<string> freeHeros = value.FreeHeros;
            if ((freeHeros == null)) {
            }
            else {
                System.Collections.Generic.List<string>.Enumerator freeEnumerator = freeHeros.GetEnumerator();
                for (
                ; freeEnumerator.MoveNext(); 
                ) {
                    string freeHero = freeEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(freeHero, writer);
                }
            }
            // Buy heroes follow under header 0x1A. Because the two lists use separate field
            // numbers, an entry present in both lists is written twice.
            System.Collections.Generic.List<string> buyHeros = value.BuyHeros;
            if ((buyHeros == null)) {
            }
            else {
                System.Collections.Generic.List<string>.Enumerator buyEnumerator = buyHeros.GetEnumerator();
                for (
                ; buyEnumerator.MoveNext(); 
                ) {
                    string buyHero = buyEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(buyHero, writer);
                }
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decodes a PBHeroListResponse. The two repeated fields are rebuilt in run order, and Cmd
        /// and CmdDesc follow the usual last-one-wins rule.
        /// </summary>
        private static PBHeroListResponse Read(PBHeroListResponse value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBHeroListResponse createdForCmd = new PBHeroListResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    case 2:
                        if ((value == null)) {
                            PBHeroListResponse createdForFreeHeros = new PBHeroListResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForFreeHeros, reader);
                            value = createdForFreeHeros;
                        }
                        // An existing FreeHeros list on the target receives the decoded items
                        // after its current entries.
                        System.Collections.Generic.List<string> freeHeros = value.FreeHeros;
                        if ((freeHeros == null)) {
                            freeHeros = new System.Collections.Generic.List<string>();
                        }
                        // The field number is captured once so that TryReadFieldHeader continues
                        // only while further headers are field 2. A following field 3 header is
                        // left for the outer loop to dispatch.
                        int freeHerosField = reader.FieldNumber;
                        do {
                            freeHeros.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(freeHerosField));
                        continue;
                    case 3:
                        if ((value == null)) {
                            PBHeroListResponse createdForBuyHeros = new PBHeroListResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForBuyHeros, reader);
                            value = createdForBuyHeros;
                        }
                        // BuyHeros is filled by the same run-reading steps as FreeHeros, keyed on
                        // field 3. Interleaved runs of 2 and 3 are each handled by their own case
                        // and keep wire order within each list.
                        System.Collections.Generic.List<string> buyHeros = value.BuyHeros;
                        if ((buyHeros == null)) {
                            buyHeros = new System.Collections.Generic.List<string>();
                        }
                        int buyHerosField = reader.FieldNumber;
                        do {
                            buyHeros.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(buyHerosField));
                        continue;
                    case 999:
                        if ((value == null)) {
                            PBHeroListResponse createdForCmdDesc = new PBHeroListResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    // Any field number other than 1, 2, 3 and 999 goes to extension data.
                    default:
                        if ((value == null)) {
                            PBHeroListResponse createdForExtension = new PBHeroListResponse();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                PBHeroListResponse createdAtEnd = new PBHeroListResponse();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a PBInbornListRequest in the same Cmd and CmdDesc form as the other requests.
        /// With both flags set, Cmd is written first and CmdDesc second.
        /// </summary>
        private static void Write(PBInbornListRequest value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(PBInbornListRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInbornListRequest), value.GetType());
            }
            // A Cmd of 300 needs two varint bytes, 0xAC 0x02, after the header 0x08. Values from 0
            // to 127 fit in one byte.
            if (value.CmdSpecified) {
                int cmd = value.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (value.CmdDescSpecified) {
                string cmdDesc = value.CmdDesc;
                if ((cmdDesc == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Decodes a PBInbornListRequest. Field 1 fills Cmd, field 999 fills CmdDesc, and anything
        /// else is kept as extension data.
        /// </summary>
        private static PBInbornListRequest Read(PBInbornListRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            for (
            ; ((field = reader.ReadFieldHeader()) > 0); 
            ) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            PBInbornListRequest createdForCmd = new PBInbornListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmd, reader);
                            value = createdForCmd;
                        }
                        int cmd = reader.ReadInt32();
                        value.Cmd = cmd;
                        value.CmdSpecified = true;
                        continue;
                    case 999:
                        if ((value == null)) {
                            PBInbornListRequest createdForCmdDesc = new PBInbornListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForCmdDesc, reader);
                            value = createdForCmdDesc;
                        }
                        // The string is read from the length-delimited payload that follows the
                        // two-byte header 0xBA 0x3E.
                        string cmdDesc = reader.ReadString();
                        if ((cmdDesc != null)) {
                            value.CmdDesc = cmdDesc;
                        }
                        value.CmdDescSpecified = true;
                        continue;
                    default:
                        if ((value == null)) {
                            PBInbornListRequest createdForExtension = new PBInbornListRequest();
                            ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                            value = createdForExtension;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // A zero-length request body leaves value null after the loop. It is created and
            // registered here, so the caller always receives an object.
            if ((value == null)) {
                PBInbornListRequest createdAtEnd = new PBInbornListRequest();
                ProtoBuf.ProtoReader.NoteObject(createdAtEnd, reader);
                value = createdAtEnd;
            }
            return value;
        }
    }
}
