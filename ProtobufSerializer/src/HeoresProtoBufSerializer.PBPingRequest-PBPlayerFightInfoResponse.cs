/*
 * Converts a set of game request and response messages to and from the protobuf wire format as
 * part of a TypeModel subclass, with one static Read or Write overload per message type. A Write
 * checks the exact runtime type and emits the known fields in ascending field-number order, each
 * with its header. Most fields are skipped when their Specified flag is false or their value is
 * null. It then appends any stored extension data. A Read loops over field headers until
 * ReadFieldHeader returns zero and creates the target object lazily, either at the first field or
 * at the end for an empty message. Unrecognised fields go into extension data so they survive a
 * round trip, and nested or repeated messages are wrapped in StartSubItem/EndSubItem around a call
 * to the overload for their type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Fills or creates a PBPingRequest from the current message on source. Passing null lets
        /// the method allocate the object. Passing an existing instance merges into it, so fields
        /// absent from the stream keep their earlier values and Specified flags. Fields 1 (Cmd), 2
        /// (Time), 3 (Id) and 999 (CmdDesc) are recognised, and every other field number is kept as
        /// extension data.
        /// </summary>
        private static PBPingRequest Read(PBPingRequest value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader consumes the next header and returns its field number, or zero at
            // the end of the message or sub-item, which ends the loop. Fields may arrive in any
            // order and may repeat. A repeated scalar simply overwrites the previous one, so the
            // last occurrence wins: Cmd 5 followed by Cmd 7 leaves Cmd at 7.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                // The nested inequality tests form a dispatch on field number, checking 1, then 2,
                // then 3, then 999, with everything else falling through to the innermost branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        string text;
                        if (num != 3)
                        {
                            if (num != 999)
                            {
                                // Every branch repeats this null check, so the object is allocated
                                // only when the first field is seen. The check after the loop
                                // covers a message with no fields at all.
                                if (value == null)
                                {
                                    PBPingRequest pBPingRequest = new PBPingRequest();
                                    // NoteObject registers the new instance with the reader before
                                    // any of its fields are read, which is what protobuf-net's
                                    // reference tracking expects. The call belongs immediately
                                    // after construction.
                                    ProtoReader.NoteObject(pBPingRequest, source);
                                    value = pBPingRequest;
                                }
                                // Unknown field numbers are stored in the object's extension data
                                // rather than skipped. The matching Write can then emit them again
                                // through AppendExtensionData, so extra fields from a peer survive
                                // being read and re-sent.
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPingRequest pBPingRequest2 = new PBPingRequest();
                                    ProtoReader.NoteObject(pBPingRequest2, source);
                                    value = pBPingRequest2;
                                }
                                // Field 999 is length-delimited text. CmdDescSpecified is set even
                                // when the returned string is null, so the flag records that the
                                // field was present on the wire, not that CmdDesc was assigned.
                                text = source.ReadString();
                                if (text != null)
                                {
                                    value.CmdDesc = text;
                                }
                                value.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPingRequest pBPingRequest3 = new PBPingRequest();
                                ProtoReader.NoteObject(pBPingRequest3, source);
                                value = pBPingRequest3;
                            }
                            text = source.ReadString();
                            if (text != null)
                            {
                                value.Id = text;
                            }
                            value.IdSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPingRequest pBPingRequest4 = new PBPingRequest();
                            ProtoReader.NoteObject(pBPingRequest4, source);
                            value = pBPingRequest4;
                        }
                        // Field 2 is read as a 64-bit varint into a long, so a value such as
                        // 5,000,000,000, which exceeds the int range, is kept intact.
                        long time = source.ReadInt64();
                        value.Time = time;
                        value.TimeSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPingRequest pBPingRequest5 = new PBPingRequest();
                        ProtoReader.NoteObject(pBPingRequest5, source);
                        value = pBPingRequest5;
                    }
                    // Field 1 is a 32-bit varint. By the protobuf rules a negative Cmd arrives as
                    // a ten-byte sign-extended varint and reads back as the same negative number.
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            // An empty message, or a zero-length sub-item, yields no field headers. This fallback
            // still returns a fresh registered instance when value was null, so the method never
            // returns null.
            if (value == null)
            {
                PBPingRequest pBPingRequest6 = new PBPingRequest();
                ProtoReader.NoteObject(pBPingRequest6, source);
                value = pBPingRequest6;
            }
            return value;
        }
        /// <summary>
        /// Serializes a PBPingResponse as fields 1 (Cmd), 2 (Time), 3 (Id) and 999 (CmdDesc),
        /// followed by extension data. Each scalar is written only when its Specified flag is true.
        /// A Cmd of zero with CmdSpecified false produces no bytes, while the same zero with the
        /// flag true is written as header 0x08 followed by 0x00.
        /// </summary>
        private static void Write(PBPingResponse value, ProtoWriter writer)
        {
            // The exact-type comparison rejects derived types. This method knows only the
            // PBPingResponse fields, so instead of silently dropping a subclass's extra data,
            // ThrowUnexpectedSubtype raises an exception.
            if (value.GetType() != typeof(PBPingResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPingResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                // The header packs field number and wire type as (1 << 3) | 0, the single byte
                // 0x08. Variant means the value follows as a base-128 varint.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if (value.TimeSpecified)
            {
                long time = value.Time;
                // Time is field 2 with varint wire type, header byte 0x10. WriteInt64 keeps the
                // full 64-bit range, which matches the ReadInt64 used by the reader.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(time, writer);
            }
            if (value.IdSpecified)
            {
                string id = value.Id;
                // A string field needs both its Specified flag and a non-null value. If either is
                // missing, the field is omitted entirely, and reading the bytes back leaves
                // IdSpecified false.
                if (id != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(id, writer);
                }
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    // Field 999 needs a two-byte header. (999 << 3) | 2 is 7994, which as a varint
                    // is 0xBA 0x3E. WireType.String means a length prefix comes before the UTF-8
                    // text.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Extension data captured by Read, meaning fields this model does not name, is
            // appended after the known fields so those unknown fields go out again unchanged.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Mirrors the PBPingRequest reader, with the same four fields and the same merge
        /// behaviour: a non-null value is updated in place and a null value gets a new instance.
        /// The bytes 08 05 10 0A trace to Cmd 5 and Time 10, both flagged as specified, while Id
        /// and CmdDesc stay unspecified.
        /// </summary>
        private static PBPingResponse Read(PBPingResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        string text;
                        if (num != 3)
                        {
                            if (num != 999)
                            {
                                if (value == null)
                                {
                                    PBPingResponse pBPingResponse = new PBPingResponse();
                                    ProtoReader.NoteObject(pBPingResponse, source);
                                    value = pBPingResponse;
                                }
                                // Any field number other than 1, 2, 3 or 999 lands here and is
                                // kept as extension data, which the PBPingResponse writer replays.
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPingResponse pBPingResponse2 = new PBPingResponse();
                                    ProtoReader.NoteObject(pBPingResponse2, source);
                                    value = pBPingResponse2;
                                }
                                text = source.ReadString();
                                if (text != null)
                                {
                                    value.CmdDesc = text;
                                }
                                // As in the other readers, the flag is set whenever field 999 is
                                // present, regardless of what ReadString returned.
                                value.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPingResponse pBPingResponse3 = new PBPingResponse();
                                ProtoReader.NoteObject(pBPingResponse3, source);
                                value = pBPingResponse3;
                            }
                            text = source.ReadString();
                            if (text != null)
                            {
                                value.Id = text;
                            }
                            value.IdSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPingResponse pBPingResponse4 = new PBPingResponse();
                            ProtoReader.NoteObject(pBPingResponse4, source);
                            value = pBPingResponse4;
                        }
                        // Time is decoded with ReadInt64 to match WriteInt64 in the writer. A
                        // narrower read would not hold values beyond the int range.
                        long time = source.ReadInt64();
                        value.Time = time;
                        value.TimeSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPingResponse pBPingResponse5 = new PBPingResponse();
                        ProtoReader.NoteObject(pBPingResponse5, source);
                        value = pBPingResponse5;
                    }
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            // Covers the empty-message case, so a null value passed in still comes back as a new,
            // registered PBPingResponse.
            if (value == null)
            {
                PBPingResponse pBPingResponse6 = new PBPingResponse();
                ProtoReader.NoteObject(pBPingResponse6, source);
                value = pBPingResponse6;
            }
            return value;
        }
        /// <summary>
        /// Writes the three known fields of this request, then any extension data. Cmd is varint
        /// field 1, ActionId is length-delimited field 2 and CmdDesc is field 999, and each is
        /// gated on its Specified flag. An ActionId of "7" with ActionIdSpecified true becomes the
        /// bytes 0x12 0x01 0x37: header, length and text.
        /// </summary>
        private static void Write(PBPlayCasualActionRequest value, ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
            // raise an exception instead of writing a partial message.
            if (value.GetType() != typeof(PBPlayCasualActionRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayCasualActionRequest), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if (value.ActionIdSpecified)
            {
                string actionId = value.ActionId;
                if (actionId != null)
                {
                    // (2 << 3) | 2 gives the header byte 0x12, marking field 2 as
                    // length-delimited.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(actionId, writer);
                }
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Replays any unrecognised fields that Read stored on this object.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads fields 1 (Cmd), 2 (ActionId) and 999 (CmdDesc). Field 3 has no meaning for this
        /// type, so like every other unlisted number it is kept as extension data. The object is
        /// created at the first field, or after the loop for an empty message.
        /// </summary>
        private static PBPlayCasualActionRequest Read(PBPlayCasualActionRequest value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 999)
                        {
                            if (value == null)
                            {
                                PBPlayCasualActionRequest pBPlayCasualActionRequest = new PBPlayCasualActionRequest();
                                ProtoReader.NoteObject(pBPlayCasualActionRequest, source);
                                value = pBPlayCasualActionRequest;
                            }
                            // Field 3 and all other unlisted numbers are preserved here rather
                            // than being discarded.
                            source.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPlayCasualActionRequest pBPlayCasualActionRequest2 = new PBPlayCasualActionRequest();
                                ProtoReader.NoteObject(pBPlayCasualActionRequest2, source);
                                value = pBPlayCasualActionRequest2;
                            }
                            string text = source.ReadString();
                            if (text != null)
                            {
                                value.CmdDesc = text;
                            }
                            value.CmdDescSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPlayCasualActionRequest pBPlayCasualActionRequest3 = new PBPlayCasualActionRequest();
                            ProtoReader.NoteObject(pBPlayCasualActionRequest3, source);
                            value = pBPlayCasualActionRequest3;
                        }
                        // Field 2 is text. ActionIdSpecified is set once the field is seen, and a
                        // later field 2 in the same message replaces the earlier string.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            value.ActionId = text2;
                        }
                        value.ActionIdSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPlayCasualActionRequest pBPlayCasualActionRequest4 = new PBPlayCasualActionRequest();
                        ProtoReader.NoteObject(pBPlayCasualActionRequest4, source);
                        value = pBPlayCasualActionRequest4;
                    }
                    // Cmd is read as a 32-bit varint, matching WriteInt32 in the writer.
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            // Ensures an empty message still yields a non-null, registered instance.
            if (value == null)
            {
                PBPlayCasualActionRequest pBPlayCasualActionRequest5 = new PBPlayCasualActionRequest();
                ProtoReader.NoteObject(pBPlayCasualActionRequest5, source);
                value = pBPlayCasualActionRequest5;
            }
            return value;
        }
        /// <summary>
        /// Uses the same layout as the casual-action request plus FName as text field 3, whose
        /// header byte is 0x1A. Fields are emitted in the order 1, 2, 3, 999, then extension data.
        /// A field that is left out here keeps its Specified flag false after a round trip.
        /// </summary>
        private static void Write(PBPlayCasualActionResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBPlayCasualActionResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayCasualActionResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if (value.ActionIdSpecified)
            {
                string actionId = value.ActionId;
                if (actionId != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(actionId, writer);
                }
            }
            // FName, like the other optional fields, needs both its flag and a non-null value to
            // be written.
            if (value.FNameSpecified)
            {
                string fName = value.FName;
                if (fName != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(fName, writer);
                }
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields captured by Read are emitted after all known fields.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads fields 1 (Cmd), 2 (ActionId), 3 (FName) and 999 (CmdDesc), setting each matching
        /// Specified flag. Other numbers go to extension data, and a null value is replaced by a
        /// new instance.
        /// </summary>
        private static PBPlayCasualActionResponse Read(PBPlayCasualActionResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 999)
                            {
                                if (value == null)
                                {
                                    PBPlayCasualActionResponse pBPlayCasualActionResponse = new PBPlayCasualActionResponse();
                                    ProtoReader.NoteObject(pBPlayCasualActionResponse, source);
                                    value = pBPlayCasualActionResponse;
                                }
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPlayCasualActionResponse pBPlayCasualActionResponse2 = new PBPlayCasualActionResponse();
                                    ProtoReader.NoteObject(pBPlayCasualActionResponse2, source);
                                    value = pBPlayCasualActionResponse2;
                                }
                                string text = source.ReadString();
                                if (text != null)
                                {
                                    value.CmdDesc = text;
                                }
                                value.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPlayCasualActionResponse pBPlayCasualActionResponse3 = new PBPlayCasualActionResponse();
                                ProtoReader.NoteObject(pBPlayCasualActionResponse3, source);
                                value = pBPlayCasualActionResponse3;
                            }
                            // Field 3 is text. FNameSpecified is set whenever the field is
                            // present, so the writer will emit FName again once it is non-null.
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                value.FName = text2;
                            }
                            value.FNameSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPlayCasualActionResponse pBPlayCasualActionResponse4 = new PBPlayCasualActionResponse();
                            ProtoReader.NoteObject(pBPlayCasualActionResponse4, source);
                            value = pBPlayCasualActionResponse4;
                        }
                        // Field 2 is text. A repeat of field 2 overwrites ActionId, so the last
                        // one on the wire wins.
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            value.ActionId = text3;
                        }
                        value.ActionIdSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPlayCasualActionResponse pBPlayCasualActionResponse5 = new PBPlayCasualActionResponse();
                        ProtoReader.NoteObject(pBPlayCasualActionResponse5, source);
                        value = pBPlayCasualActionResponse5;
                    }
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            if (value == null)
            {
                PBPlayCasualActionResponse pBPlayCasualActionResponse6 = new PBPlayCasualActionResponse();
                ProtoReader.NoteObject(pBPlayCasualActionResponse6, source);
                value = pBPlayCasualActionResponse6;
            }
            return value;
        }
        /// <summary>
        /// Writes Cmd (field 1), each Equments entry as its own length-delimited field 2, FName
        /// (field 3) and CmdDesc (field 999), then extension data. Unlike the other string fields
        /// here, FName has no Specified flag, so it is written whenever it is non-null.
        /// </summary>
        private static void Write(PBPlayerEqumentsResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBPlayerEqumentsResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerEqumentsResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // A null list and an empty list both produce no bytes, so a reader cannot tell them
            // apart. The entries are not packed: three entries produce three separate field-2
            // records, each with its own header and length prefix.
            List<PBGameObjectProperty.PBEqument> equments = value.Equments;
            if (equments != null)
            {
                List<PBGameObjectProperty.PBEqument> list = equments;
                foreach (PBGameObjectProperty.PBEqument current in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem reserves space for the nested message's length prefix and
                    // returns a token. EndSubItem uses that token to fill in the length once the
                    // nested Write has run, so the three calls must stay paired in this order for
                    // every entry.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution picks the writer for PBGameObjectProperty.PBEqument, so
                    // the entry's fields land inside the sub-item opened just above.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Only a null test gates FName. There is no Specified flag for this field in either
            // direction.
            string fName = value.FName;
            if (fName != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(fName, writer);
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads Cmd (1), repeated equipment entries (2), FName (3) and CmdDesc (999). Any other
        /// number goes to extension data. As elsewhere, the object is created at the first field,
        /// or after the loop when the message is empty.
        /// </summary>
        private static PBPlayerEqumentsResponse Read(PBPlayerEqumentsResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 999)
                            {
                                if (value == null)
                                {
                                    PBPlayerEqumentsResponse pBPlayerEqumentsResponse = new PBPlayerEqumentsResponse();
                                    ProtoReader.NoteObject(pBPlayerEqumentsResponse, source);
                                    value = pBPlayerEqumentsResponse;
                                }
                                // Field numbers other than 1, 2, 3 and 999 are kept rather than
                                // skipped.
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPlayerEqumentsResponse pBPlayerEqumentsResponse2 = new PBPlayerEqumentsResponse();
                                    ProtoReader.NoteObject(pBPlayerEqumentsResponse2, source);
                                    value = pBPlayerEqumentsResponse2;
                                }
                                string text = source.ReadString();
                                if (text != null)
                                {
                                    value.CmdDesc = text;
                                }
                                value.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPlayerEqumentsResponse pBPlayerEqumentsResponse3 = new PBPlayerEqumentsResponse();
                                ProtoReader.NoteObject(pBPlayerEqumentsResponse3, source);
                                value = pBPlayerEqumentsResponse3;
                            }
                            // FName is assigned here without setting any Specified flag, which
                            // matches the writer's null-only check for this field.
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                value.FName = text2;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPlayerEqumentsResponse pBPlayerEqumentsResponse4 = new PBPlayerEqumentsResponse();
                            ProtoReader.NoteObject(pBPlayerEqumentsResponse4, source);
                            value = pBPlayerEqumentsResponse4;
                        }
                        // Decoded entries go into the existing Equments list when there is one,
                        // otherwise into the list created here. The current field number is
                        // captured so the loop below can keep consuming records with that same
                        // number.
                        List<PBGameObjectProperty.PBEqument> list = value.Equments ?? new List<PBGameObjectProperty.PBEqument>();
                        int fieldNumber = source.FieldNumber;
                        // The outer loop has already consumed the header of the first entry, so
                        // the body reads that entry immediately. TryReadFieldHeader then consumes
                        // the next header only if it is field 2 again; otherwise it leaves that
                        // header for the outer loop. Three consecutive field-2 records are handled
                        // in one pass, and a field-2 record that appears after other fields starts
                        // a new pass through this branch.
                        do
                        {
                            List<PBGameObjectProperty.PBEqument> target = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. As a result, the nested Read sees ReadFieldHeader return
                            // zero at the entry's end, and EndSubItem then restores the outer
                            // message's bounds.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested reader build a new entry each time, so
                            // separate records never merge into one object.
                            PBGameObjectProperty.PBEqument item = HeoresProtoBufSerializer.Read((PBGameObjectProperty.PBEqument)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPlayerEqumentsResponse pBPlayerEqumentsResponse5 = new PBPlayerEqumentsResponse();
                        ProtoReader.NoteObject(pBPlayerEqumentsResponse5, source);
                        value = pBPlayerEqumentsResponse5;
                    }
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            if (value == null)
            {
                PBPlayerEqumentsResponse pBPlayerEqumentsResponse6 = new PBPlayerEqumentsResponse();
                ProtoReader.NoteObject(pBPlayerEqumentsResponse6, source);
                value = pBPlayerEqumentsResponse6;
            }
            return value;
        }
        /// <summary>
        /// Writes Cmd as varint field 1, MapId and PlayerUid as text fields 2 and 3, and CmdDesc as
        /// field 999, then extension data. Each field needs its Specified flag, and each string
        /// also needs to be non-null.
        /// </summary>
        private static void Write(PBPlayerFightInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBPlayerFightInfoRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerFightInfoRequest), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if (value.MapIdSpecified)
            {
                string mapId = value.MapId;
                if (mapId != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(mapId, writer);
                }
            }
            if (value.PlayerUidSpecified)
            {
                string playerUid = value.PlayerUid;
                if (playerUid != null)
                {
                    // The header byte 0x1A is (3 << 3) | 2: field 3, length-delimited.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(playerUid, writer);
                }
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields that Read stored on this request are emitted last.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads Cmd (1), MapId (2), PlayerUid (3) and CmdDesc (999), marking each as specified
        /// when present. Other field numbers are kept as extension data.
        /// </summary>
        private static PBPlayerFightInfoRequest Read(PBPlayerFightInfoRequest value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 999)
                            {
                                if (value == null)
                                {
                                    PBPlayerFightInfoRequest pBPlayerFightInfoRequest = new PBPlayerFightInfoRequest();
                                    ProtoReader.NoteObject(pBPlayerFightInfoRequest, source);
                                    value = pBPlayerFightInfoRequest;
                                }
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPlayerFightInfoRequest pBPlayerFightInfoRequest2 = new PBPlayerFightInfoRequest();
                                    ProtoReader.NoteObject(pBPlayerFightInfoRequest2, source);
                                    value = pBPlayerFightInfoRequest2;
                                }
                                string text = source.ReadString();
                                if (text != null)
                                {
                                    value.CmdDesc = text;
                                }
                                value.CmdDescSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPlayerFightInfoRequest pBPlayerFightInfoRequest3 = new PBPlayerFightInfoRequest();
                                ProtoReader.NoteObject(pBPlayerFightInfoRequest3, source);
                                value = pBPlayerFightInfoRequest3;
                            }
                            // Field 3 is text. The flag is set even if ReadString returned null,
                            // so it reflects presence on the wire.
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                value.PlayerUid = text2;
                            }
                            value.PlayerUidSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPlayerFightInfoRequest pBPlayerFightInfoRequest4 = new PBPlayerFightInfoRequest();
                            ProtoReader.NoteObject(pBPlayerFightInfoRequest4, source);
                            value = pBPlayerFightInfoRequest4;
                        }
                        // Field 2 is text. A later field-2 record replaces MapId.
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            value.MapId = text3;
                        }
                        value.MapIdSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPlayerFightInfoRequest pBPlayerFightInfoRequest5 = new PBPlayerFightInfoRequest();
                        ProtoReader.NoteObject(pBPlayerFightInfoRequest5, source);
                        value = pBPlayerFightInfoRequest5;
                    }
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            // An empty message still produces a registered, non-null instance.
            if (value == null)
            {
                PBPlayerFightInfoRequest pBPlayerFightInfoRequest6 = new PBPlayerFightInfoRequest();
                ProtoReader.NoteObject(pBPlayerFightInfoRequest6, source);
                value = pBPlayerFightInfoRequest6;
            }
            return value;
        }
        /// <summary>
        /// Writes Cmd (1), the nested Info message (2), one sub-message per hero (3), RaceNum and
        /// RaceWinNum as varints (4, 5), one sub-message per game-type entry (6) and CmdDesc (999),
        /// then extension data. The nested and repeated fields are gated only on null, not on a
        /// Specified flag.
        /// </summary>
        private static void Write(PBPlayerFightInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBPlayerFightInfoResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerFightInfoResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int num = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            PBFightBaseInfoProperty info = value.Info;
            // A null Info omits field 2 entirely. A reader that merges into an existing object
            // then keeps whatever Info it already had.
            if (info != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The length of the Info sub-message is unknown until its fields are written. The
                // token carries the reserved position so that EndSubItem can back-fill the length.
                SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                HeoresProtoBufSerializer.Write(info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            List<PBUseHeroProperty> heros = value.Heros;
            // Each hero becomes its own field-3 record with header 0x1A and a length prefix. A
            // null list and an empty list both write nothing.
            if (heros != null)
            {
                List<PBUseHeroProperty> list = heros;
                foreach (PBUseHeroProperty current in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    HeoresProtoBufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // RaceNum is field 4, varint header 0x20. It is omitted when RaceNumSpecified is
            // false, even if the value is non-zero.
            if (value.RaceNumSpecified)
            {
                int raceNum = value.RaceNum;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(raceNum, writer);
            }
            // RaceWinNum is field 5, header 0x28. A value of 3 with the flag set encodes as 0x28
            // 0x03.
            if (value.RaceWinNumSpecified)
            {
                int raceWinNum = value.RaceWinNum;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(raceWinNum, writer);
            }
            List<PBPlayerFightInfoResponse.PBGameTypeInfo> gameTypeInfo = value.GameTypeInfo;
            if (gameTypeInfo != null)
            {
                List<PBPlayerFightInfoResponse.PBGameTypeInfo> list = gameTypeInfo;
                // Game-type entries use field 6, header 0x32, each wrapped in its own sub-item,
                // and the PBGameTypeInfo writer below fills each body.
                foreach (PBPlayerFightInfoResponse.PBGameTypeInfo current in list)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    HeoresProtoBufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.CmdDescSpecified)
            {
                string cmdDesc = value.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Extension data follows field 999, so unknown fields come out last.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Dispatches on fields 1 through 6 and on 999. Scalars overwrite earlier values, Info
        /// merges into the existing Info object, and the two repeated fields append decoded
        /// entries. Any other field number is stored as extension data.
        /// </summary>
        private static PBPlayerFightInfoResponse Read(PBPlayerFightInfoResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 999)
                                        {
                                            if (value == null)
                                            {
                                                PBPlayerFightInfoResponse pBPlayerFightInfoResponse = new PBPlayerFightInfoResponse();
                                                ProtoReader.NoteObject(pBPlayerFightInfoResponse, source);
                                                value = pBPlayerFightInfoResponse;
                                            }
                                            // Unlisted field numbers are preserved for the writer
                                            // to replay.
                                            source.AppendExtensionData(value);
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                PBPlayerFightInfoResponse pBPlayerFightInfoResponse2 = new PBPlayerFightInfoResponse();
                                                ProtoReader.NoteObject(pBPlayerFightInfoResponse2, source);
                                                value = pBPlayerFightInfoResponse2;
                                            }
                                            string text = source.ReadString();
                                            if (text != null)
                                            {
                                                value.CmdDesc = text;
                                            }
                                            value.CmdDescSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            PBPlayerFightInfoResponse pBPlayerFightInfoResponse3 = new PBPlayerFightInfoResponse();
                                            ProtoReader.NoteObject(pBPlayerFightInfoResponse3, source);
                                            value = pBPlayerFightInfoResponse3;
                                        }
                                        // Game-type entries go into the existing GameTypeInfo list
                                        // when there is one, otherwise into the list created here.
                                        // The field number is captured so that consecutive field-6
                                        // records are consumed in the loop below.
                                        List<PBPlayerFightInfoResponse.PBGameTypeInfo> list = value.GameTypeInfo ?? new List<PBPlayerFightInfoResponse.PBGameTypeInfo>();
                                        int fieldNumber = source.FieldNumber;
                                        // Reads the entry whose header the outer loop already
                                        // consumed, then continues only while the next header is
                                        // field 6 again. A different header is left in place for
                                        // the outer loop to dispatch.
                                        do
                                        {
                                            List<PBPlayerFightInfoResponse.PBGameTypeInfo> target = list;
                                            SubItemToken token = ProtoReader.StartSubItem(source);
                                            // A null argument makes the nested reader allocate a
                                            // new PBGameTypeInfo for every record, so each record
                                            // becomes a separate entry.
                                            PBPlayerFightInfoResponse.PBGameTypeInfo item = HeoresProtoBufSerializer.Read((PBPlayerFightInfoResponse.PBGameTypeInfo)null, source);
                                            ProtoReader.EndSubItem(token, source);
                                            target.Add(item);
                                        }
                                        while (source.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        PBPlayerFightInfoResponse pBPlayerFightInfoResponse4 = new PBPlayerFightInfoResponse();
                                        ProtoReader.NoteObject(pBPlayerFightInfoResponse4, source);
                                        value = pBPlayerFightInfoResponse4;
                                    }
                                    // Field 5 is a 32-bit varint. It overwrites any earlier
                                    // RaceWinNum and marks the value as specified.
                                    num2 = source.ReadInt32();
                                    value.RaceWinNum = num2;
                                    value.RaceWinNumSpecified = true;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBPlayerFightInfoResponse pBPlayerFightInfoResponse5 = new PBPlayerFightInfoResponse();
                                    ProtoReader.NoteObject(pBPlayerFightInfoResponse5, source);
                                    value = pBPlayerFightInfoResponse5;
                                }
                                // Field 4 is a 32-bit varint. It overwrites any earlier RaceNum
                                // and marks the value as specified.
                                num2 = source.ReadInt32();
                                value.RaceNum = num2;
                                value.RaceNumSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBPlayerFightInfoResponse pBPlayerFightInfoResponse6 = new PBPlayerFightInfoResponse();
                                ProtoReader.NoteObject(pBPlayerFightInfoResponse6, source);
                                value = pBPlayerFightInfoResponse6;
                            }
                            // Hero entries go into the existing Heros list when there is one,
                            // otherwise into the list created here. The captured field number lets
                            // the loop below consume consecutive field-3 records.
                            List<PBUseHeroProperty> list2 = value.Heros ?? new List<PBUseHeroProperty>();
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                List<PBUseHeroProperty> target2 = list2;
                                // The sub-item bounds restrict the nested hero reader to this
                                // record's bytes and are restored after it returns.
                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                PBUseHeroProperty pBUseHeroProperty = HeoresProtoBufSerializer.Read((PBUseHeroProperty)null, source);
                                ProtoReader.EndSubItem(token2, source);
                                target2.Add(pBUseHeroProperty);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBPlayerFightInfoResponse pBPlayerFightInfoResponse7 = new PBPlayerFightInfoResponse();
                            ProtoReader.NoteObject(pBPlayerFightInfoResponse7, source);
                            value = pBPlayerFightInfoResponse7;
                        }
                        // The existing Info is passed to the nested reader, so a second field-2
                        // record merges into the object built from the first instead of replacing
                        // it. This follows the protobuf rule for repeated singular message fields:
                        // two Info records that each set a different field yield one Info holding
                        // both.
                        PBFightBaseInfoProperty info = value.Info;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        PBFightBaseInfoProperty readInfo = HeoresProtoBufSerializer.Read(info, source);
                        ProtoReader.EndSubItem(token3, source);
                        PBFightBaseInfoProperty pBFightBaseInfoProperty = readInfo;
                        // The guard means a null result never clears Info. When Info was already
                        // set, the merged object is assigned back.
                        if (pBFightBaseInfoProperty != null)
                        {
                            value.Info = pBFightBaseInfoProperty;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBPlayerFightInfoResponse pBPlayerFightInfoResponse8 = new PBPlayerFightInfoResponse();
                        ProtoReader.NoteObject(pBPlayerFightInfoResponse8, source);
                        value = pBPlayerFightInfoResponse8;
                    }
                    // Field 1 is a 32-bit varint. The last Cmd on the wire wins.
                    num2 = source.ReadInt32();
                    value.Cmd = num2;
                    value.CmdSpecified = true;
                }
            }
            // An empty message still returns a registered instance rather than null.
            if (value == null)
            {
                PBPlayerFightInfoResponse pBPlayerFightInfoResponse9 = new PBPlayerFightInfoResponse();
                ProtoReader.NoteObject(pBPlayerFightInfoResponse9, source);
                value = pBPlayerFightInfoResponse9;
            }
            return value;
        }
        /// <summary>
        /// Writes one game-type entry as three optional varints: Gametype (1), FightTimes (2) and
        /// SucTimes (3), each only when its Specified flag is set, followed by extension data. This
        /// runs inside the sub-item opened for field 6, so its bytes form the entry's
        /// length-prefixed body. Gametype 2, FightTimes 10 and SucTimes 4 encode as 08 02 10 0A 18
        /// 04, a six-byte body.
        /// </summary>
        private static void Write(PBPlayerFightInfoResponse.PBGameTypeInfo value, ProtoWriter writer)
        {
            // Derived types are rejected, because only the three fields of the exact type would be
            // written.
            if (value.GetType() != typeof(PBPlayerFightInfoResponse.PBGameTypeInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerFightInfoResponse.PBGameTypeInfo), value.GetType());
            }
            if (value.GametypeSpecified)
            {
                int gametype = value.Gametype;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gametype, writer);
            }
            if (value.FightTimesSpecified)
            {
                int fightTimes = value.FightTimes;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightTimes, writer);
            }
            if (value.SucTimesSpecified)
            {
                int sucTimes = value.SucTimes;
                // The header for field 3 with varint wire type is (3 << 3) | 0, the byte 0x18.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sucTimes, writer);
            }
            // Any unknown fields stored on this entry are appended inside its sub-item, so they
            // stay attached to this entry and not to the enclosing message.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
