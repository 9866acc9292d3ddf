/*
 * Encodes and decodes a set of room, table, kick and leave messages in protocol buffer wire
 * format, with one private static Write and one Read overload per message type on the partial
 * serializer class. Each Write checks the exact runtime type, emits fields in ascending
 * field-number order, skips any field whose Specified flag is false or whose reference is null,
 * and then replays stored unknown fields. Each Read loops over field headers until the reader
 * reports zero, creates its object on the first field, and merges values into an instance that is
 * passed in. Nested table messages go through the PBRobotTable overloads, framed by start and end
 * sub-item calls.
 */
namespace Protobuf
{
    // Models a ProtoBuf Serializer for the type Model and any related sub-types.
    public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
    {
        // Implements PBJoinRobotRoomRequest Reader.
        private static PBJoinRobotRoomRequest Read(PBJoinRobotRoomRequest instance, ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns the next field number, or zero at the end of the current
            // message or sub-item, which ends the loop; an instance passed in keeps any field the
            // stream does not carry.
            int fieldnum;
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        // Every case creates the object only while it is still null and registers
                        // it with the reader through NoteObject, so the object exists before its
                        // first value is stored, whichever field arrives first.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomRequest(), source); }
                        // Setting CmdSpecified next to the value lets the writer tell a Cmd that
                        // arrived as 0 from one that never arrived, so a received 0 is written
                        // back out.
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomRequest(), source); }
                        instance.RoomId = source.ReadInt32(); instance.RoomIdSpecified = true;
                        break;
                    case 999:
                        // Field 999 carries CmdDesc as a length-delimited string, and the
                        // Specified flag is set even when the null check skips the assignment.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        // Unknown field numbers are kept on the instance as extension data instead
                        // of being dropped, so the matching Write can emit them again through
                        // AppendExtensionData.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomRequest(), source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // A message with no fields leaves the loop at once, and this guard still returns a new
            // registered object, so the method never returns null.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomRequest(), source); }

            return instance;
        }

        // Implements PBJoinRobotRoomResponse Writer.
        private static void Write(PBJoinRobotRoomResponse instance, ProtoBuf.ProtoWriter dest)
        {
            // Any derived runtime type throws before a byte is written, because this overload
            // encodes only the fields listed below.
            if (instance.GetType() != typeof(PBJoinRobotRoomResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinRobotRoomResponse), instance.GetType()); }
            {
                // The header for field 1 as a varint is (1 << 3) | 0 = 0x08, followed by the Int32
                // value. A negative Cmd is sign-extended and takes ten bytes.
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // Tables has no Specified flag. A null list and an empty list both write nothing,
                // so a reader cannot tell the two apart.
                if (instance.Tables != null)
                {
                    System.Collections.Generic.List<PBRobotTable> value__TMP_List1 = instance.Tables;
                    foreach (PBRobotTable value__TMP in value__TMP_List1)
                    {
                        // Each table is its own field 2 entry with header (2 << 3) | 2 = 0x12.
                        // StartSubItem opens a length prefix and EndSubItem completes it after the
                        // PBRobotTable overload has written the body, so each token must reach its
                        // matching EndSubItem.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken SubItemToken_Tmp = ProtoBuf.ProtoWriter.StartSubItem(value__TMP, dest); Write(value__TMP, dest); ProtoBuf.ProtoWriter.EndSubItem(SubItemToken_Tmp, dest);
                    }
                }
                // Fields go out in ascending number, 1 through 4 and then 999, matching the
                // reader's cases. The wire format accepts any order, but this keeps output stable.
                if (instance.ResultInfoSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.ResultInfo, dest); }
                if (instance.RoomIdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.RoomId, dest); }
                if (instance.CmdDescSpecified)
                {
                    // CmdDesc needs both its flag and a non-null value. Field 999 gets header (999
                    // << 3) | 2 = 7994, which encodes as the two varint bytes 0xBA 0x3E.
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Extension data stored by Read is written last, after every known field, so
                // unknown fields come back in the same message.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBJoinRobotRoomResponse Reader.
        private static PBJoinRobotRoomResponse Read(PBJoinRobotRoomResponse instance, ProtoBuf.ProtoReader source)
        {
            // Cases mirror the Write overload above: Cmd 1, Tables 2, ResultInfo 3, RoomId 4,
            // CmdDesc 999.
            int fieldnum;
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        {
                            // When Tables already holds a list, decoded tables are appended to
                            // that list rather than replacing it.
                            System.Collections.Generic.List<PBRobotTable> value__TMP = instance.Tables;
                            if (value__TMP == null) { value__TMP = new System.Collections.Generic.List<PBRobotTable>(); }
                            // fieldnum is reloaded from the reader for the loop test.
                            // TryReadFieldHeader consumes the next header only when it carries
                            // this same number, so adjacent field 2 entries are read in one pass:
                            // three tables back to back loop three times, and a later non-adjacent
                            // field 2 re-enters this case.
                            fieldnum = source.FieldNumber; do
                            {
                                System.Collections.Generic.List<PBRobotTable> value__TMP_List1 = value__TMP;
                                // StartSubItem reads the element's length prefix and bounds the
                                // reader to it, so the nested Read stops at the element's end
                                // instead of running on into the outer message.
                                ProtoBuf.SubItemToken SubItemToken_Tmp = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBRobotTable item__TMP = Read((PBRobotTable)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(SubItemToken_Tmp, source);
                                value__TMP_List1.Add(item__TMP);
                            } while (source.TryReadFieldHeader(fieldnum));
                        }
                        break;
                    // ResultInfo is field 3 here but field 2 in PBJoinRobotTableResponse, so field
                    // numbers cannot be copied between overloads.
                    case 3:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        instance.ResultInfo = source.ReadInt32(); instance.ResultInfoSpecified = true;
                        break;
                    // RoomId is field 4 in this response but field 2 in the request, which each
                    // overload must keep in step with its own Write.
                    case 4:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        instance.RoomId = source.ReadInt32(); instance.RoomIdSpecified = true;
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    // Anything outside 1 to 4 and 999 becomes extension data on the response.
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // An empty body still yields a non-null response; a Tables value already on a
            // passed-in instance is left as it was.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotRoomResponse(), source); }

            return instance;
        }

        // Implements PBJoinRobotTableRequest Writer.
        private static void Write(PBJoinRobotTableRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Like every Write here, this one rejects subclasses before touching the stream.
            if (instance.GetType() != typeof(PBJoinRobotTableRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinRobotTableRequest), instance.GetType()); }
            {
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // TableId is field 2 as a varint. When its flag is set, a value of 0 is still
                // written, which takes two bytes: 0x10 0x00.
                if (instance.TableIdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.TableId, dest); }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Unknown fields captured while reading this request are written back after
                // CmdDesc.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBJoinRobotTableRequest Reader.
        private static PBJoinRobotTableRequest Read(PBJoinRobotTableRequest instance, ProtoBuf.ProtoReader source)
        {
            int fieldnum;
            // Same loop shape as the other readers: the loop stops when ReadFieldHeader returns
            // zero at the end of the message.
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableRequest(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableRequest(), source); }
                        // A later field 2 overwrites an earlier one, so when TableId appears twice
                        // the last value wins.
                        instance.TableId = source.ReadInt32(); instance.TableIdSpecified = true;
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableRequest(), source); }
                        // Unrecognised numbers are stored, not skipped, keeping them for a later
                        // Write.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // The guard gives an empty request a fresh registered object rather than null.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableRequest(), source); }

            return instance;
        }

        // Implements PBJoinRobotTableResponse Writer.
        private static void Write(PBJoinRobotTableResponse instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check, as in every other writer in this class.
            if (instance.GetType() != typeof(PBJoinRobotTableResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinRobotTableResponse), instance.GetType()); }
            {
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // ResultInfo is field 2 here, header 0x10, written only under its flag.
                if (instance.ResultInfoSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.ResultInfo, dest); }
                // Table is a single nested message in field 3 with header 0x1A. It is sent
                // whenever the reference is non-null and uses the same sub-item framing as each
                // Tables entry in the room response.
                if (instance.Table != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken SubItemToken_Tmp = ProtoBuf.ProtoWriter.StartSubItem(instance.Table, dest); Write(instance.Table, dest); ProtoBuf.ProtoWriter.EndSubItem(SubItemToken_Tmp, dest); }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBJoinRobotTableResponse Reader.
        private static PBJoinRobotTableResponse Read(PBJoinRobotTableResponse instance, ProtoBuf.ProtoReader source)
        {
            int fieldnum;
            // Loop runs until the end of the message; each case below stores one field.
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }
                        instance.ResultInfo = source.ReadInt32(); instance.ResultInfoSpecified = true;
                        break;
                    case 3:
                        // The existing Table, possibly null, is handed to the PBRobotTable
                        // overload of Read inside a sub-item. The result is stored only when
                        // non-null, so an existing Table is not replaced by null.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }
                        { PBRobotTable value__TMP = instance.Table; ProtoBuf.SubItemToken SubItemToken_Tmp = ProtoBuf.ProtoReader.StartSubItem(source); value__TMP = Read(value__TMP, source); ProtoBuf.ProtoReader.EndSubItem(SubItemToken_Tmp, source); if (value__TMP != null) { instance.Table = value__TMP; } }
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        // Fields this overload does not know land in extension data.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // Ensures a response with no fields still returns an object.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBJoinRobotTableResponse(), source); }

            return instance;
        }

        // Implements PBKickFromPrepareRoomRequest Writer.
        private static void Write(PBKickFromPrepareRoomRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Rejects subclasses, as the other writers do.
            if (instance.GetType() != typeof(PBKickFromPrepareRoomRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBKickFromPrepareRoomRequest), instance.GetType()); }
            {
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // Here RoomId is a string in field 2 (header 0x12), unlike the Int32 RoomId of the
                // room requests. RoomId and BeKicked have no Specified flag and are sent whenever
                // non-null, including as an empty string.
                if (instance.RoomId != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.RoomId, dest); }
                // BeKicked is field 3 with header 0x1A; a null value writes nothing.
                if (instance.BeKicked != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.BeKicked, dest); }
                // Only CmdDesc in this message uses both a flag and a null check.
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBKickFromPrepareRoomRequest Reader.
        private static PBKickFromPrepareRoomRequest Read(PBKickFromPrepareRoomRequest instance, ProtoBuf.ProtoReader source)
        {
            // Reader cases: Cmd 1, RoomId 2, BeKicked 3, CmdDesc 999.
            int fieldnum;
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        // RoomId and BeKicked have no flag to set, so their presence shows only as
                        // a non-null value.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.RoomId = value__TMP; } }
                        break;
                    case 3:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.BeKicked = value__TMP; } }
                        break;
                    case 999:
                        // CmdDesc, unlike the two strings above, also records its flag.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // No-field guard, as in every reader here.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickFromPrepareRoomRequest(), source); }

            return instance;
        }

        // Implements PBKickUserResponse Writer.
        private static void Write(PBKickUserResponse instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check before any output.
            if (instance.GetType() != typeof(PBKickUserResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBKickUserResponse), instance.GetType()); }
            {
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // Reason is field 2 as a varint, written only when ReasonSpecified is true.
                if (instance.ReasonSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Reason, dest); }
                // Par, like CmdDesc, needs both its flag and a non-null value; a set flag over a
                // null Par writes nothing.
                if (instance.ParSpecified)
                {
                    if (instance.Par != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.Par, dest); }
                }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Stored unknown fields follow the known ones.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBKickUserResponse Reader.
        private static PBKickUserResponse Read(PBKickUserResponse instance, ProtoBuf.ProtoReader source)
        {
            // Cases: Cmd 1, Reason 2, Par 3, CmdDesc 999.
            int fieldnum;
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }
                        // Reason keeps its flag so a received 0 is echoed by Write.
                        instance.Reason = source.ReadInt32(); instance.ReasonSpecified = true;
                        break;
                    case 3:
                        // ParSpecified is set after the null check whether or not Par was
                        // assigned, so the flag reflects that field 3 was seen.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.Par = value__TMP; } instance.ParSpecified = true; }
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }
                        // Other field numbers are stored as extension data.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // An empty body still returns a non-null response.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBKickUserResponse(), source); }

            return instance;
        }

        // Implements PBLeaveGameRequest Writer.
        private static void Write(PBLeaveGameRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check as in the other writers.
            if (instance.GetType() != typeof(PBLeaveGameRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBLeaveGameRequest), instance.GetType()); }
            {
                // Only Cmd and CmdDesc exist, so a request with both flags cleared and no
                // extension data encodes as zero bytes.
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Extension data is still appended even for this minimal request.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBLeaveGameRequest Reader.
        private static PBLeaveGameRequest Read(PBLeaveGameRequest instance, ProtoBuf.ProtoReader source)
        {
            int fieldnum;
            // An empty body ends the loop on the first header read, and the guard after the loop
            // supplies the object.
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameRequest(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    // CmdDesc is the only string field in this request.
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameRequest(), source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // Guarantees a non-null request for an empty message.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameRequest(), source); }

            return instance;
        }

        // Implements PBLeaveGameResponse Writer.
        private static void Write(PBLeaveGameResponse instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check before writing.
            if (instance.GetType() != typeof(PBLeaveGameResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBLeaveGameResponse), instance.GetType()); }
            {
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // FName is field 2, a string with header 0x12, written under the same
                // flag-plus-non-null rule as CmdDesc.
                if (instance.FNameSpecified)
                {
                    if (instance.FName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.FName, dest); }
                }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Unknown fields are replayed last.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBLeaveGameResponse Reader.
        private static PBLeaveGameResponse Read(PBLeaveGameResponse instance, ProtoBuf.ProtoReader source)
        {
            // Cases: Cmd 1, FName 2, CmdDesc 999.
            int fieldnum;
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameResponse(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        // FNameSpecified is set even if the null check skips the assignment.
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.FName = value__TMP; } instance.FNameSpecified = true; }
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameResponse(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameResponse(), source); }
                        // Unlisted numbers are kept as extension data.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // Empty-message guard.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLeaveGameResponse(), source); }

            return instance;
        }

        // Implements PBLevelRobotRoomRequest Writer.
        private static void Write(PBLevelRobotRoomRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check; derived instances throw.
            if (instance.GetType() != typeof(PBLevelRobotRoomRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBLevelRobotRoomRequest), instance.GetType()); }
            {
                // The field layout matches PBJoinRobotRoomRequest: Cmd in 1, Int32 RoomId in 2,
                // CmdDesc in 999.
                if (instance.CmdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.Cmd, dest); }
                // RoomId is written as a varint only when its flag is set; 0 is sent as 0x10 0x00.
                if (instance.RoomIdSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(instance.RoomId, dest); }
                if (instance.CmdDescSpecified)
                {
                    if (instance.CmdDesc != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(instance.CmdDesc, dest); }
                }
                // Extension data goes after the known fields.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        // Implements PBLevelRobotRoomRequest Reader.
        private static PBLevelRobotRoomRequest Read(PBLevelRobotRoomRequest instance, ProtoBuf.ProtoReader source)
        {
            int fieldnum;
            // Reads until ReadFieldHeader reports the end of the message.
            while ((fieldnum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldnum)
                {
                    case 1:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLevelRobotRoomRequest(), source); }
                        instance.Cmd = source.ReadInt32(); instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLevelRobotRoomRequest(), source); }
                        // The last RoomId in the stream wins, and the flag marks it as present.
                        instance.RoomId = source.ReadInt32(); instance.RoomIdSpecified = true;
                        break;
                    case 999:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLevelRobotRoomRequest(), source); }
                        { string value__TMP = source.ReadString(); if (value__TMP != null) { instance.CmdDesc = value__TMP; } instance.CmdDescSpecified = true; }
                        break;
                    default:
                        if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLevelRobotRoomRequest(), source); }
                        // Unknown field numbers are preserved on the instance.
                        source.AppendExtensionData(instance);
                        break;
                }
            }

            // Returns a new registered request when no field was read and none was passed in.
            if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new PBLevelRobotRoomRequest(), source); }

            return instance;
        }
    }
}
