/*
 * Converts several login and match message types to and from the protobuf wire format, with one
 * static Write and one static Read overload for each type. Each Write first rejects any runtime
 * subtype. It then emits fields in ascending field-number order, puts the description field 999
 * last, and finally replays any unknown fields kept from an earlier read. Each Read consumes field
 * headers until the current message or sub-item ends. It creates the target object when the first
 * field arrives, or at the end if there were no fields, and sets the matching Specified flag for
 * optional fields. Repeated message fields are encoded as length-prefixed sub-items and decoded by
 * calling the element type's Read overload inside StartSubItem/EndSubItem brackets.
 */
namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a PBLoginQueryOnlineRequest from the reader's current position and returns the
        /// passed instance or a new one. Field 1 is read as an int32 varint, and fields 2, 3 and
        /// 999 as length-delimited strings. Any other field number is kept as extension data rather
        /// than dropped.
        /// </summary>
        private static Protobuf.PBLoginQueryOnlineRequest Read(Protobuf.PBLoginQueryOnlineRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left,
            // which ends the loop; each positive value is the field number of the next field.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    // The instance is created lazily on the first field, and NoteObject registers
                    // it with the reader so reference tracking sees the new object before its
                    // fields are filled.
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    // Setting the flag keeps the field marked as present, so a later Write emits
                    // it again even when the value read is 0.
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Name = source.ReadString();
                    obj.NameSpecified = true;
                    break;
                case 3:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // The member name Tocken is used as it stands; it carries field number 3.
                    obj.Tocken = source.ReadString();
                    obj.TockenSpecified = true;
                    break;
                // Field 999 is a string, so its header needs two varint bytes: (999 << 3) | 2 =
                // 7994, encoded as 0xBA 0x3E.
                case 999:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // An unrecognised field is appended to the object's extension storage, so a
                    // later Write of the same object can emit it again through
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
            }
            // A message with no fields, or an empty sub-item, still yields a fresh, registered
            // instance, so callers never receive null from this method.
            if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBLoginQueryOnlineResponse as field 1 (int32), field 2 (bool) and field 999
        /// (string), each only when its Specified flag is set.
        /// </summary>
        private static void Write(Protobuf.PBLoginQueryOnlineResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type comparison makes a derived instance throw instead of being written
            // with only the base fields.
            if(((object)obj).GetType() != typeof(Protobuf.PBLoginQueryOnlineResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLoginQueryOnlineResponse), ((object)obj).GetType());
            if(obj.CmdSpecified)
            {
                int val = obj.Cmd;
                // For Cmd = 5 the bytes are 0x08 (field 1, varint) then 0x05; a negative Cmd is
                // sign-extended to ten varint bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.IsOnlineSpecified)
            {
                // The bool is written as a varint 0 or 1 under header 0x10 (field 2, varint).
                bool val = obj.IsOnline;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }

            if(obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                // A string with its flag set but a null value is skipped, so the flag alone does
                // not guarantee the field appears on the wire.
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Unknown fields captured by an earlier Read go after all known fields, which keeps
            // the known fields in ascending number order.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBLoginQueryOnlineResponse and mirrors the Write above: the same field
        /// numbers, the same Specified flags, and unknown fields preserved.
        /// </summary>
        private static Protobuf.PBLoginQueryOnlineResponse Read(Protobuf.PBLoginQueryOnlineResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Any nonzero varint reads back as true.
                    obj.IsOnline = source.ReadBoolean();
                    obj.IsOnlineSpecified = true;
                    break;
                case 999:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) {obj = new Protobuf.PBLoginQueryOnlineResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBLoginRequest: Cmd as field 1, then the five string fields 2 to 6 and field
        /// 999, each only when flagged and non-null.
        /// </summary>
        private static void Write(Protobuf.PBLoginRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(Protobuf.PBLoginRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLoginRequest), ((object)obj).GetType());
            if(obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.NameSpecified)
            {
                string val = obj.Name;
                if(val != null)
                {
                    // Field 2 with wire type String has header byte 0x12, followed by the UTF-8
                    // byte length and then the bytes; an empty string is written as 0x12 0x00.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if(obj.TockenSpecified)
            {
                string val = obj.Tocken;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            // Fields 4 to 6 follow the same flag-then-null pattern as Name and Tocken, each under
            // its own field number.
            if(obj.DeviceTypeSpecified)
            {
                string val = obj.DeviceType;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if(obj.ChannelIdSpecified)
            {
                string val = obj.ChannelId;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if(obj.UserIdSpecified)
            {
                string val = obj.UserId;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if(obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Replays unknown fields after field 999, the last known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBLoginRequest. Each of the seven known fields sets its Specified flag, so
        /// Write emits exactly the fields that were present in the input. If a field number appears
        /// twice, the later value overwrites the earlier one.
        /// </summary>
        private static Protobuf.PBLoginRequest Read(Protobuf.PBLoginRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Name = source.ReadString();
                    obj.NameSpecified = true;
                    break;
                case 3:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Tocken = source.ReadString();
                    obj.TockenSpecified = true;
                    break;
                case 4:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.DeviceType = source.ReadString();
                    obj.DeviceTypeSpecified = true;
                    break;
                case 5:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.ChannelId = source.ReadString();
                    obj.ChannelIdSpecified = true;
                    break;
                case 6:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.UserId = source.ReadString();
                    obj.UserIdSpecified = true;
                    break;
                case 999:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Numbers outside 1 to 6 and 999 reach this branch and go into extension data.
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) {obj = new Protobuf.PBLoginRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBMapIdRobotRoomsEntry: an optional MapId string as field 1, then every
        /// element of Rooms as a separate field-2 sub-message.
        /// </summary>
        private static void Write(Protobuf.PBMapIdRobotRoomsEntry obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(Protobuf.PBMapIdRobotRoomsEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBMapIdRobotRoomsEntry), ((object)obj).GetType());
            if(obj.MapIdSpecified)
            {
                string val = obj.MapId;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            {
                // Rooms has no Specified flag. A null list writes nothing, and an empty list also
                // writes nothing, so both decode the same way.
                System.Collections.Generic.List<Protobuf.PBRobotRoom> list = obj.Rooms;
                if(list != null)
                {
                    
                    foreach (Protobuf.PBRobotRoom item in list)
                    {
                        // Each room gets its own field header. The repeated field is not packed,
                        // so three rooms produce three separate field-2 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves the length prefix for this nested message, the
                        // Write overload for PBRobotRoom fills its body, and EndSubItem settles
                        // the length. The calls must stay paired and in this order.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBMapIdRobotRoomsEntry; field 2 may appear many times in a row and is drained
        /// in a single inner loop.
        /// </summary>
        private static Protobuf.PBMapIdRobotRoomsEntry Read(Protobuf.PBMapIdRobotRoomsEntry obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBMapIdRobotRoomsEntry();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.MapId = source.ReadString();
                    obj.MapIdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBMapIdRobotRoomsEntry();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    { System.Collections.Generic.List<Protobuf.PBRobotRoom> list = obj.Rooms;
                    // When Rooms is null, a new local list is created and the decoded rooms are
                    // collected into it.
                    if(list == null) list = new System.Collections.Generic.List<Protobuf.PBRobotRoom>();
                    Protobuf.PBRobotRoom next;
                    // The current field number is saved so the inner loop can keep consuming
                    // entries only while the next header repeats that same number.
                    int num2 = source.FieldNumber;
                    // Each pass brackets one length-delimited room with StartSubItem/EndSubItem
                    // and passes null so the room is decoded into a new object. TryReadFieldHeader
                    // consumes the next header only when it matches num2; otherwise it leaves the
                    // header for the outer switch.
                    do{global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        next = Read((Protobuf.PBRobotRoom)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(next);
                    }while (source.TryReadFieldHeader(num2));
                    }
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBMapIdRobotRoomsEntry();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) {obj = new Protobuf.PBMapIdRobotRoomsEntry();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBMatchGameCompleteRequest. Fields 1 and 5 to 8 are gated by Specified flags,
        /// fields 2 and 3 by null alone, field 4 repeats PBUserGameData sub-messages, and field 999
        /// comes last.
        /// </summary>
        private static void Write(Protobuf.PBMatchGameCompleteRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(Protobuf.PBMatchGameCompleteRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBMatchGameCompleteRequest), ((object)obj).GetType());
            if(obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                // GameName and MapName have no Specified flag, so any non-null value, including an
                // empty string, is always written.
                string val = obj.GameName;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            {
                string val = obj.MapName;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            {
                // Each user becomes a separate field-4 length-delimited entry, encoded by the
                // PBUserGameData Write overload between StartSubItem and EndSubItem.
                System.Collections.Generic.List<Protobuf.PBUserGameData> list = obj.Users;
                if(list != null)
                {
                    
                    foreach (Protobuf.PBUserGameData item in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }

            // GameId is optional: it needs both its flag and a non-null value.
            if(obj.GameIdSpecified)
            {
                string val = obj.GameId;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            // Fields 6 to 8 are int32 varints written only when flagged, so an unflagged 0 is
            // omitted while a flagged 0 is written as the two bytes header and 0x00.
            if(obj.GameTypeSpecified)
            {
                int val = obj.GameType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.CampARobotNumSpecified)
            {
                int val = obj.CampARobotNum;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.CampBRobotNumSpecified)
            {
                int val = obj.CampBRobotNum;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBMatchGameCompleteRequest. Strings and ints are assigned directly, field 4 is
        /// drained as a run of user sub-messages, and unknown fields are preserved.
        /// </summary>
        private static Protobuf.PBMatchGameCompleteRequest Read(Protobuf.PBMatchGameCompleteRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // No flag is set for GameName or MapName because Write emits them whenever
                    // they are non-null.
                    obj.GameName = source.ReadString();
                    break;
                case 3:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.MapName = source.ReadString();
                    break;
                case 4:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    { System.Collections.Generic.List<Protobuf.PBUserGameData> list = obj.Users;
                    if(list == null) list = new System.Collections.Generic.List<Protobuf.PBUserGameData>();
                    Protobuf.PBUserGameData next;
                    // As with Rooms above, the field number is kept so that consecutive field-4
                    // entries are read in one pass. A field 4 that appears again after other
                    // fields starts a new pass here.
                    int num2 = source.FieldNumber;
                    do{global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        next = Read((Protobuf.PBUserGameData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Users are collected in wire order, one element per field-4 entry.
                        list.Add(next);
                    }while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 5:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.GameId = source.ReadString();
                    obj.GameIdSpecified = true;
                    break;
                case 6:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.GameType = source.ReadInt32();
                    obj.GameTypeSpecified = true;
                    break;
                case 7:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CampARobotNum = source.ReadInt32();
                    obj.CampARobotNumSpecified = true;
                    break;
                case 8:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CampBRobotNum = source.ReadInt32();
                    obj.CampBRobotNumSpecified = true;
                    break;
                case 999:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) {obj = new Protobuf.PBMatchGameCompleteRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBMatchStatisticRequest with Cmd as field 1, Name as field 2 and CmdDesc as
        /// field 999.
        /// </summary>
        private static void Write(Protobuf.PBMatchStatisticRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(Protobuf.PBMatchStatisticRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBMatchStatisticRequest), ((object)obj).GetType());
            if(obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                // Name is written whenever it is non-null, with no presence flag.
                string val = obj.Name;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if(obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBMatchStatisticRequest. Only Cmd and CmdDesc carry presence flags; Name is
        /// simply assigned.
        /// </summary>
        private static Protobuf.PBMatchStatisticRequest Read(Protobuf.PBMatchStatisticRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // When field 2 is absent, Name keeps whatever value the object already had.
                    obj.Name = source.ReadString();
                    break;
                case 999:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) {obj = new Protobuf.PBMatchStatisticRequest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Encodes a PBMatchStatisticResponse. Cmd and CmdDesc are optional, while the six counters
        /// in fields 2 to 7 are always written.
        /// </summary>
        private static void Write(Protobuf.PBMatchStatisticResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(Protobuf.PBMatchStatisticResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBMatchStatisticResponse), ((object)obj).GetType());
            if(obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                // With no flag, a zero counter is still sent: OrderCount = 0 becomes 0x10 0x00,
                // and OrderCount = 300 becomes 0x10 0xAC 0x02.
                int val = obj.OrderCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                int val = obj.OrderWin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                // The PvP and PvE counters use field numbers 4 to 7 in the order the reader's
                // switch expects.
                int val = obj.PvpCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                int val = obj.PvpWin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                int val = obj.PveCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                int val = obj.PveWin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if(obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                if(val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a PBMatchStatisticResponse. The counters are assigned without flags, so a
        /// counter missing from the input keeps its existing value, which is the type's default on
        /// a fresh instance.
        /// </summary>
        private static Protobuf.PBMatchStatisticResponse Read(Protobuf.PBMatchStatisticResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.Cmd = source.ReadInt32();
                    obj.CmdSpecified = true;
                    break;
                case 2:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Each counter is read as a signed int32 varint, the same encoding that Write
                    // uses.
                    obj.OrderCount = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.OrderWin = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.PvpCount = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.PvpWin = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.PveCount = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.PveWin = source.ReadInt32();
                    break;
                case 999:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.CmdDesc = source.ReadString();
                    obj.CmdDescSpecified = true;
                    break;
                default:
                    if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Unrecognised statistic fields go into extension data, so they survive a
                    // later Write of this object.
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty statistics message still returns a new instance, and its counters, never
            // having been read, hold their initial values.
            if(obj == null) {obj = new Protobuf.PBMatchStatisticResponse();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
            return obj;
        }
    }
}
