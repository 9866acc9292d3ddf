/*
 * Converts seven message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write overload per type and Read overloads that
 * rebuild six of them. Each Write emits a scalar field only when its ...Specified flag is set, and
 * a string field only when the flag is set and the value is non-null. Fields go out in ascending
 * field-number order, the shared CmdDesc text at field 999 last, followed by any unknown fields
 * kept on the object. Each Read loops over field headers until the reader reports 0, stores each
 * value, sets its flag, and creates the object on first need. Nested messages (FriendInfo, the
 * LuaScripts entries) are framed as length-delimited sub-items whose Start/End tokens must pair
 * up, and their bodies go through the overload for their own type.
 */
using ProtoBuf.Meta;

namespace Protobuf {
    public sealed partial class HeoresProtoBufSerializer : TypeModel {
        /// <summary>
        /// Writes only the body of the message: the caller supplies the writer and any outer
        /// framing. Fields 1, 2 and 999 are emitted in that order, then retained extension data.
        /// </summary>
        private static void Write(PBReplaceSumSkillRequest obj, ProtoBuf.ProtoWriter writer) {
            // The field layout below matches this exact class, so a derived instance is rejected
            // with an exception instead of being written as its base type and losing fields.
            if (obj.GetType() != typeof(PBReplaceSumSkillRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBReplaceSumSkillRequest), obj.GetType());
            // A cleared flag omits the field completely, so a Cmd of 0 with the flag set still
            // goes on the wire, while an unset Cmd never does.
            if (obj.CmdSpecified) {
                int value = obj.Cmd;
                // The header is the varint (field << 3) | wire type, so field 1 as Variant is the
                // single byte 0x08. Cmd = 300 then follows as 0xAC 0x02. A negative Cmd is
                // sign-extended to a 10-byte varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.SumSkillIdSpecified) {
                string value = obj.SumSkillId;
                // A null string is skipped even when its flag is set, because WriteString needs a
                // value. For example, "ab" as field 2 becomes 0x12 0x02 0x61 0x62.
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.CmdDescSpecified) {
                string value = obj.CmdDesc;
                if (value != null) {
                    // Field 999 needs a two-byte header: 999 << 3 | 2 = 7994, which is encoded as
                    // 0xBA 0x3E.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // Re-emits fields that an earlier Read did not recognise and stored on the object, so
            // unknown data survives a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Fills obj when it is non-null. When it is null, the method builds a new instance and
        /// returns it, so callers must use the return value.
        /// </summary>
        private static PBReplaceSumSkillRequest Read(PBReplaceSumSkillRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop. Headers can arrive in any order, and a repeated header overwrites the
            // earlier value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    // The instance is created on the first field that arrives and registered with
                    // the reader through NoteObject before any value is stored on it.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillRequest(), reader);
                    int value = reader.ReadInt32();
                    obj.Cmd = value;
                    // The flag is what makes a later Write emit this field again, so a decoded 0
                    // is kept apart from an absent field.
                    obj.CmdSpecified = true;
                    break;
                case 2: {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillRequest(), reader);
                        string val = reader.ReadString();
                        // A null result leaves the previous SumSkillId in place, but the flag is
                        // still set because the field header was present.
                        if (val != null) obj.SumSkillId = val;
                        obj.SumSkillIdSpecified = true;
                        break;
                    }
                case 999: {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillRequest(), reader);
                        string val = reader.ReadString();
                        // CmdDesc uses the same tag, 999, in every message type in this class, so
                        // the same text decodes into whichever type is being read.
                        if (val != null) obj.CmdDesc = val;
                        obj.CmdDescSpecified = true;
                        break;
                    }
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillRequest(), reader);
                    // Any field number not listed here is copied raw into the object's extension
                    // storage, not dropped. This needs obj to implement IExtensible, or the cast
                    // throws.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
            // An empty message, or one made only of end-of-input, still yields an instance with
            // every flag cleared instead of null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the response counterpart: Cmd (1), ActSumSkillId (2), Result (3) and CmdDesc
        /// (999), in that order, then extension data.
        /// </summary>
        private static void Write(PBReplaceSumSkillResponse obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBReplaceSumSkillResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBReplaceSumSkillResponse), obj.GetType());
            if (obj.CmdSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Unlike the request writer, Cmd is passed straight from the property, with the
                // same varint encoding.
                ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            if (obj.ActSumSkillIdSpecified) {
                string value = obj.ActSumSkillId;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // Result follows the same rule as Cmd: it is written whenever its flag is set,
            // including 0, as header byte 0x18 and a varint.
            if (obj.ResultSpecified) {
                int value = obj.Result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.CmdDescSpecified) {
                string value = obj.CmdDesc;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes the response fields into obj or a new instance and returns it. Each case sets
        /// the matching flag so the object can be written back unchanged.
        /// </summary>
        private static PBReplaceSumSkillResponse Read(PBReplaceSumSkillResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
                        obj.Cmd = reader.ReadInt32();
                        obj.CmdSpecified = true;
                        break;
                    case 2: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
                            string val = reader.ReadString();
                            // The id string replaces the old value only when non-null, while
                            // ActSumSkillIdSpecified is set in either case.
                            if (val != null) obj.ActSumSkillId = val;
                            obj.ActSumSkillIdSpecified = true;
                            break;
                        }
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
                        // ReadInt32 consumes the varint body that belongs to the header just read,
                        // so the next loop pass starts at the following field.
                        obj.Result = reader.ReadInt32();
                        obj.ResultSpecified = true;
                        break;
                    case 999: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.CmdDesc = val;
                            obj.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplaceSumSkillResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Writes four fields, Cmd (1), InviteId (2), InviterUid (3) and Result (4), before CmdDesc
        /// (999) and extension data.
        /// </summary>
        private static void Write(PBReplyPBAddFriendRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBReplyPBAddFriendRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBReplyPBAddFriendRequest), obj.GetType());
            if (obj.CmdSpecified) {
                int value = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // Both string fields follow the same pattern: the flag must be set and the value
            // non-null, or nothing at all is written for that field number.
            if (obj.InviteIdSpecified) {
                string value = obj.InviteId;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.InviterUidSpecified) {
                string value = obj.InviterUid;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // Result sits at field 4 here but at field 3 in the response types, so readers must
            // use the overload for the matching message type.
            if (obj.ResultSpecified) {
                int value = obj.Result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.CmdDescSpecified) {
                string value = obj.CmdDesc;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reverses the writer above. Fields 1 through 4 and 999 map back to their properties, and
        /// every other number is kept as extension data.
        /// </summary>
        private static PBReplyPBAddFriendRequest Read(PBReplyPBAddFriendRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                    int value = reader.ReadInt32();
                    obj.Cmd = value;
                    obj.CmdSpecified = true;
                    break;
                case 2: {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                        string val = reader.ReadString();
                        // InviteId and InviterUid each keep their previous value if ReadString
                        // yields null, but each flag still turns true.
                        if (val != null) obj.InviteId = val;
                        obj.InviteIdSpecified = true;
                        break;
                    }
                case 3: {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                        string val = reader.ReadString();
                        if (val != null) obj.InviterUid = val;
                        obj.InviterUidSpecified = true;
                        break;
                    }
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                    obj.Result = reader.ReadInt32();
                    obj.ResultSpecified = true;
                    break;
                case 999: {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                        string val = reader.ReadString();
                        if (val != null) obj.CmdDesc = val;
                        obj.CmdDescSpecified = true;
                        break;
                    }
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the friend-reply response. Fields 1 to 3 are flag-gated scalars or strings, field
        /// 4 is the nested FriendInfo message, and 999 is the text.
        /// </summary>
        private static void Write(PBReplyPBAddFriendResponse obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBReplyPBAddFriendResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBReplyPBAddFriendResponse), obj.GetType());
            if (obj.CmdSpecified) {
                int value = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.InviterNicknameSpecified) {
                string value = obj.InviterNickname;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.ResultSpecified) {
                int value = obj.Result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // FriendInfo has no flag: a non-null reference is always written and a null one is
            // omitted.
            var subValue = obj.FriendInfo;
            if (subValue != null) {
                // Field 4 is length-delimited (header 0x22). StartSubItem opens the
                // length-prefixed block, and EndSubItem must close it with the same token so the
                // prefix covers exactly the nested bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                // The nested body is written by the Write overload that matches FriendInfo's
                // declared type, not by a recursive call to this method.
                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.CmdDescSpecified) {
                string value = obj.CmdDesc;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes the friend-reply response. The nested field 4 is read inside its own sub-item
        /// window, so its header loop stops at the sub-item's end rather than the outer message's.
        /// </summary>
        private static PBReplyPBAddFriendResponse Read(PBReplyPBAddFriendResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                        int value = reader.ReadInt32();
                        obj.Cmd = value;
                        obj.CmdSpecified = true;
                        break;
                    case 2: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.InviterNickname = val;
                            obj.InviterNicknameSpecified = true;
                            break;
                        }
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                        obj.Result = reader.ReadInt32();
                        obj.ResultSpecified = true;
                        break;
                    case 4: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                            // The current FriendInfo is passed in so a second field-4 block merges
                            // its fields into the same object instead of replacing it, following
                            // protobuf merge rules.
                            var subObj = obj.FriendInfo;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. EndSubItem then checks that the nested read consumed
                            // exactly that span.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            subObj = Read(subObj, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // FriendInfo is assigned only when the nested read produced an object.
                            if (subObj != null) obj.FriendInfo = subObj;
                            break;
                        }
                    case 999: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.CmdDesc = val;
                            obj.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBReplyPBAddFriendResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Writes ResId (1), Num (2), Step (3), each LuaScripts entry (4), Camp (5) and Skin (6),
        /// then extension data. This type has no CmdDesc field.
        /// </summary>
        private static void Write(PBResCache obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBResCache)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBResCache), obj.GetType());
            // ResId is a string at field 1, so its header byte is 0x0A. The other types in this
            // class put the Cmd varint at field 1.
            if (obj.ResIdSpecified) {
                string value = obj.ResId;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.NumSpecified) {
                int value = obj.Num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.StepSpecified) {
                int value = obj.Step;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // LuaScripts has no flag: a null list writes nothing, and an empty list also writes
            // nothing because the loop has no items.
            var list = obj.LuaScripts;
            if (list != null) {
                // A non-null LuaScripts must be a List<PBStringStringEntry> at run time, or this
                // cast throws InvalidCastException before any entry is written.
                System.Collections.Generic.List<PBStringStringEntry> list2 = (System.Collections.Generic.List<PBStringStringEntry>)list;
                foreach (var subValue in list2) {
                    // Each entry gets its own field-4 header and length-delimited block. For
                    // example, three entries produce three consecutive 0x22-headed sub-items, not
                    // one packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)subValue, writer);
                    Write(subValue, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.CampSpecified) {
                string value = obj.Camp;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.SkinSpecified) {
                string value = obj.Skin;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a resource-cache message. Scalars and strings follow the flag pattern, and field
        /// 4 is read as a run of repeated PBStringStringEntry sub-messages.
        /// </summary>
        private static PBResCache Read(PBResCache obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                    case 1: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.ResId = val;
                            obj.ResIdSpecified = true;
                            break;
                        }
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                        obj.Num = reader.ReadInt32();
                        obj.NumSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                        obj.Step = reader.ReadInt32();
                        obj.StepSpecified = true;
                        break;
                    case 4: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                            // The cast requires the existing LuaScripts to be null or a
                            // List<PBStringStringEntry>.
                            var list = (System.Collections.Generic.List<PBStringStringEntry>)obj.LuaScripts;
                            if (list == null) list = new System.Collections.Generic.List<PBStringStringEntry>();
                            // Records the current field number, 4, so the loop below keeps reading
                            // only while the next header repeats that same field.
                            int expected = reader.FieldNumber;
                            do {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The null argument, typed by the cast, selects the
                                // PBStringStringEntry overload and gives it no existing instance,
                                // so each entry is decoded as a separate object.
                                var subObj = Read((PBStringStringEntry)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(subObj);
                            } while (reader.TryReadFieldHeader(expected));
                            break;
                        }
                    case 5: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                            string val = reader.ReadString();
                            // Camp and Skin follow the same rule as ResId: the previous value is
                            // kept on a null read, but the flag is still set.
                            if (val != null) obj.Camp = val;
                            obj.CampSpecified = true;
                            break;
                        }
                    case 6: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.Skin = val;
                            obj.SkinSpecified = true;
                            break;
                        }
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBResCache(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a robot notice. Six varint fields (Cmd, Countdown, TotalSecond, Type, RoomId,
        /// TableId at fields 1 to 6) are each gated by their flag, then CmdDesc and extension data
        /// follow.
        /// </summary>
        private static void Write(PBRobotNoticeResponse obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBRobotNoticeResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRobotNoticeResponse), obj.GetType());
            if (obj.CmdSpecified) {
                int value = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // Countdown and TotalSecond are plain int32 varints: a value of 30 costs one byte
            // after its header, and values from 128 to 16383 cost two.
            if (obj.CountdownSpecified) {
                int value = obj.Countdown;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.TotalSecondSpecified) {
                int value = obj.TotalSecond;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.TypeSpecified) {
                int value = obj.Type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.RoomIdSpecified) {
                int value = obj.RoomId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // TableId at field 6 has header byte 0x30. All six numeric fields here fit one-byte
            // headers because their field numbers are below 16.
            if (obj.TableIdSpecified) {
                int value = obj.TableId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.CmdDescSpecified) {
                string value = obj.CmdDesc;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a robot notice. Each numeric field overwrites its property and sets its flag,
        /// and a repeated header keeps the last value read.
        /// </summary>
        private static PBRobotNoticeResponse Read(PBRobotNoticeResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        int value = reader.ReadInt32();
                        obj.Cmd = value;
                        obj.CmdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        obj.Countdown = reader.ReadInt32();
                        obj.CountdownSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        obj.TotalSecond = reader.ReadInt32();
                        obj.TotalSecondSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        // Type is stored as a raw int32 with no range check, so any value on the
                        // wire is accepted as is.
                        obj.Type = reader.ReadInt32();
                        obj.TypeSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        obj.RoomId = reader.ReadInt32();
                        obj.RoomIdSpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        obj.TableId = reader.ReadInt32();
                        obj.TableIdSpecified = true;
                        break;
                    case 999: {
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                            string val = reader.ReadString();
                            if (val != null) obj.CmdDesc = val;
                            obj.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBRobotNoticeResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a robot room with RoomId (1), RoomName (2), PlayersCount (3), RoomtextID (4) and
        /// NumberLimit (5). Unlike the message types above, it has no Cmd or CmdDesc field.
        /// </summary>
        private static void Write(PBRobotRoom obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(PBRobotRoom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRobotRoom), obj.GetType());
            if (obj.RoomIdSpecified) {
                int value = obj.RoomId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.RoomNameSpecified) {
                string value = obj.RoomName;
                if (value != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if (obj.PlayersCountSpecified) {
                int value = obj.PlayersCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // RoomtextID is a varint at field 4 with header byte 0x20. It is written only when its
            // flag is set.
            if (obj.RoomtextIDSpecified) {
                int value = obj.RoomtextID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.NumberLimitSpecified) {
                int value = obj.NumberLimit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // Ends with any retained unknown fields, so a PBRobotRoom that an earlier Read filled
            // keeps extra fields from its source.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
    }
}
