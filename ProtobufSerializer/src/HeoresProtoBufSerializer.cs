/*
 * Converts a set of game message types to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader directly instead of reflection, inside a partial TypeModel subclass.
 * Each message type has a Write and Read overload pair. Write rejects subclasses, emits the known
 * fields in ascending field number, skips a field when its Specified flag is false or its
 * reference is null, and finishes by re-emitting stored unknown fields. Read loops over field
 * headers until the reader reports 0, creates the target object only when the first field arrives,
 * stores unrecognised fields as extension data, and falls back to a fresh instance for an empty
 * message. Field 1 (Cmd, varint) and field 999 (CmdDesc, string) appear in every message here, and
 * a nested message is framed with StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using Protobuf;
using ProtoBuf;
using ProtoBuf.Meta;


namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {

        /// <summary>
        /// Static and readonly, so one dictionary is shared by every use of the serializer; the
        /// reference is fixed after type initialization but its entries remain mutable.
        /// </summary>
        private static readonly Dictionary<Type, int> knownTypes;

        /// <summary>
        /// Serializes one PBAcceptInviteRequest as fields 1, 2 and 999, then its extension data;
        /// obj must not be null, because GetType is called on it first.
        /// </summary>
        private static void Write(PBAcceptInviteRequest obj, ProtoWriter writer)
        {
            // The field layout below belongs to this exact type, so a derived instance is refused
            // through TypeModel's ThrowUnexpectedSubtype instead of having its extra members
            // silently dropped.
            if (obj.GetType() != typeof(PBAcceptInviteRequest)) ThrowUnexpectedSubtype(typeof(PBAcceptInviteRequest), obj.GetType());

            // Cmd is written only when flagged, so an unset Cmd and an explicit 0 differ on the
            // wire. Example: Cmd 5 becomes tag byte 0x08 ((1 << 3) | 0) followed by 0x05; a
            // negative int32 takes ten varint bytes under protobuf's int32 encoding.
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            // RoomId has no Specified flag, so presence is decided by null alone; an empty string
            // is still written as field 2 with length 0, giving the bytes 0x12 0x00.
            string roomId = obj.RoomId;
            if (roomId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(roomId, writer);
            }


            // CmdDesc needs both the flag and a non-null value. Its tag is (999 << 3) | 2 = 7994,
            // which as a varint takes two bytes, 0xBA 0x3E, unlike the one-byte tags of fields 1
            // to 15.
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }

            // Writes back any fields that Read stored as extension data, placing them after the
            // known fields, so a message carrying fields this code does not know survives a
            // read-write round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserializes into obj when it is non-null, merging over its current values, or into a
        /// new instance otherwise. The result is never null. Fields are accepted in any order, and
        /// a repeated field overwrites the earlier value.
        /// </summary>
        private static PBAcceptInviteRequest Read(PBAcceptInviteRequest obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number and returns 0 once the current message
            // or stream ends, which stops the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;

                // Dispatch tests field 1 first, then 2, then everything except 999 as unknown,
                // with 999 itself in the final else.
                if (field != 1)
                {

                    if (field == 2)
                    {
                        // The target object is created lazily, on the first field, so a
                        // caller-supplied instance is never replaced and NoteObject runs before
                        // any value is read into the new one.
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRequest created = new PBAcceptInviteRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null string leaves RoomId unchanged. Because RoomId has no Specified
                        // flag, nothing else is recorded.
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.RoomId = stringValue;
                        }
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRequest created = new PBAcceptInviteRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // An unrecognised field number is consumed by AppendExtensionData and kept
                        // on obj; without this call the reader would not advance past the field's
                        // payload.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRequest created = new PBAcceptInviteRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        // The flag is set even when the string read is null, so a CmdDesc field
                        // that was present counts as specified on a later Write, but a null value
                        // still stops Write from emitting it.
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAcceptInviteRequest created = new PBAcceptInviteRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads a varint as int32. Example: bytes 0x08 0x05 set Cmd to 5 and mark it
                    // specified.
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // Reached when the message had no fields, for example a zero-length payload; returns a
            // default-constructed instance that is also registered with NoteObject.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAcceptInviteRequest result = new PBAcceptInviteRequest();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Same layout as the invite request, with an extra Acceptor string as field 3; Acceptor,
        /// like RoomId, is gated only by null.
        /// </summary>
        private static void Write(PBAcceptInviteRoomFullResponse obj, ProtoWriter writer)
        {
            // Exact-type check, as in the other Write overloads.
            if (obj.GetType() != typeof(PBAcceptInviteRoomFullResponse)) ThrowUnexpectedSubtype(typeof(PBAcceptInviteRoomFullResponse), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            string roomId = obj.RoomId;
            if (roomId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(roomId, writer);
            }

            // Field 3 is written after field 2, keeping output in ascending field order. Read does
            // not depend on this order.
            string acceptor = obj.Acceptor;
            if (acceptor != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(acceptor, writer);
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

            // Unknown fields kept from an earlier Read are emitted last.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merging reader for PBAcceptInviteRoomFullResponse; creates the instance on the first
        /// field and returns a new empty one when no field arrives.
        /// </summary>
        private static PBAcceptInviteRoomFullResponse Read(PBAcceptInviteRoomFullResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;

                // Order of tests is field 1, then 2, then 3, then anything other than 999 as
                // extension data, then 999.
                if (field != 1)
                {

                    if (field == 2)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRoomFullResponse created = new PBAcceptInviteRoomFullResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.RoomId = stringValue;
                        }
                    }
                    else if (field == 3)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRoomFullResponse created = new PBAcceptInviteRoomFullResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null Acceptor from the reader leaves any value the caller supplied in
                        // place.
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.Acceptor = stringValue;
                        }
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRoomFullResponse created = new PBAcceptInviteRoomFullResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // Field numbers outside 1, 2, 3 and 999 go to extension data so that Write
                        // can replay them.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptInviteRoomFullResponse created = new PBAcceptInviteRoomFullResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        // Marks CmdDesc present whether or not a value was assigned.
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAcceptInviteRoomFullResponse created = new PBAcceptInviteRoomFullResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Cmd is the only field of this message whose Specified flag is set by a
                    // numeric read.
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // An empty body still produces a usable, non-null response object.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAcceptInviteRoomFullResponse result = new PBAcceptInviteRoomFullResponse();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAcceptOfflineMatchRequest, whose second field is MatchingRoomId instead of
        /// RoomId. The structure is otherwise that of the invite request.
        /// </summary>
        private static void Write(PBAcceptOfflineMatchRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAcceptOfflineMatchRequest)) ThrowUnexpectedSubtype(typeof(PBAcceptOfflineMatchRequest), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            // MatchingRoomId is written whenever it is non-null, including the empty string.
            string matchingRoomId = obj.MatchingRoomId;
            if (matchingRoomId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(matchingRoomId, writer);
            }

            // Both CmdDescSpecified and a non-null value are required before the two-byte tag for
            // field 999 is emitted.
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reader for PBAcceptOfflineMatchRequest; if obj is passed in, only fields present in the
        /// stream are overwritten.
        /// </summary>
        private static PBAcceptOfflineMatchRequest Read(PBAcceptOfflineMatchRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;

                if (field != 1)
                {

                    if (field == 2)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptOfflineMatchRequest created = new PBAcceptOfflineMatchRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.MatchingRoomId = stringValue;
                        }
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptOfflineMatchRequest created = new PBAcceptOfflineMatchRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Stores an unmatched field on obj's extension data, which also moves the
                        // reader past its payload.
                        reader.AppendExtensionData(obj);

                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAcceptOfflineMatchRequest created = new PBAcceptOfflineMatchRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        // The presence flag follows the field's appearance in the stream, not the
                        // value's nullity.
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAcceptOfflineMatchRequest created = new PBAcceptOfflineMatchRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }

            }
            // Guarantees a non-null return for a message with no fields.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAcceptOfflineMatchRequest result = new PBAcceptOfflineMatchRequest();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBActivateRequest with three null-gated strings (Name, Password, ActivationCode)
        /// as fields 2 to 4, between Cmd and CmdDesc.
        /// </summary>
        private static void Write(PBActivateRequest obj, ProtoWriter writer)
        {
            // A subclass instance throws here before anything is written.
            if (obj.GetType() != typeof(PBActivateRequest)) ThrowUnexpectedSubtype(typeof(PBActivateRequest), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }

            // Password is written as an ordinary length-prefixed UTF-8 string; this method applies
            // no transformation to it.
            string password = obj.Password;
            if (password != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(password, writer);
            }

            string activationCode = obj.ActivationCode;
            if (activationCode != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(activationCode, writer);
            }

            // CmdDesc goes last among the known fields, matching its high field number.
            if (obj.CmdDescSpecified)
            {
                string cmdDesc = obj.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserializes PBActivateRequest. Its dispatch uses nested if/else blocks, checking 2, 3,
        /// 4 and then 999 before the extension-data fallback, so each field number reaches exactly
        /// one branch.
        /// </summary>
        private static PBActivateRequest Read(PBActivateRequest obj, ProtoReader reader)
        {
            int field;
            // Loop ends when ReadFieldHeader yields 0.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {

                    bool isName = field == 2;
                    if (isName)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBActivateRequest created = new PBActivateRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue;
                        stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        // Name is overwritten only by a non-null string, so a merge keeps the
                        // caller's Name when the reader supplies null.
                        if (hasValue)
                        {
                            obj.Name = stringValue;
                        }
                    }
                    else
                    {
                        bool isPassword = field == 3;
                        if (isPassword)
                        {
                            bool isNew = obj == null;
                            if (isNew)
                            {
                                PBActivateRequest created = new PBActivateRequest();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            string stringValue;
                            stringValue = reader.ReadString();
                            bool hasValue = stringValue != null;
                            // Password follows the same null rule as Name.
                            if (hasValue)
                            {
                                obj.Password = stringValue;
                            }
                        }
                        else
                        {
                            bool isActivationCode = field == 4;
                            if (isActivationCode)
                            {
                                bool isNew = obj == null;
                                if (isNew)
                                {
                                    PBActivateRequest created = new PBActivateRequest();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                string stringValue;
                                stringValue = reader.ReadString();
                                bool hasValue = stringValue != null;
                                // ActivationCode follows the same null rule as Name.
                                if (hasValue)
                                {
                                    obj.ActivationCode = stringValue;
                                }
                            }
                            else
                            {
                                bool isCmdDesc = field == 999;
                                if (isCmdDesc)
                                {
                                    bool isNew = obj == null;
                                    if (isNew)
                                    {
                                        PBActivateRequest created = new PBActivateRequest();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    string stringValue;
                                    stringValue = reader.ReadString();
                                    bool hasValue = stringValue != null;
                                    if (hasValue)
                                    {
                                        obj.CmdDesc = stringValue;
                                    }
                                    // Field 999 present means CmdDescSpecified becomes true even
                                    // if no string was stored.
                                    obj.CmdDescSpecified = true;
                                }
                                else
                                {
                                    bool isNew = obj == null;
                                    if (isNew)
                                    {
                                        PBActivateRequest created = new PBActivateRequest();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Any other field number is kept verbatim as extension data.
                                    reader.AppendExtensionData(obj);
                                }
                            }
                        }
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBActivateRequest created = new PBActivateRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int intValue;
                    // Field 1 is read as a varint int32 and flagged as specified.
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // Empty input yields a fresh, registered PBActivateRequest instead of null.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBActivateRequest result = new PBActivateRequest();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAddBlackRequest. Unlike the room-id messages, its string field 2 (BlackUid) has
        /// its own Specified flag.
        /// </summary>
        private static void Write(PBAddBlackRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAddBlackRequest)) ThrowUnexpectedSubtype(typeof(PBAddBlackRequest), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // BlackUid needs both its flag and a non-null value; a flagged null produces no field
            // 2 at all.
            if (obj.BlackUidSpecified)
            {
                string blackUid = obj.BlackUid;
                if (blackUid != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(blackUid, writer);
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

            // Stored unknown fields follow the known ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reader for PBAddBlackRequest, merging into obj when it is given.
        /// </summary>
        private static PBAddBlackRequest Read(PBAddBlackRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;

                if (field != 1)
                {

                    bool isBlackUid = field == 2;
                    if (isBlackUid)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackRequest created = new PBAddBlackRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.BlackUid = stringValue;
                        }
                        // As with CmdDesc, BlackUidSpecified records that field 2 appeared, even
                        // if the value read was null.
                        obj.BlackUidSpecified = true;
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackRequest created = new PBAddBlackRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // Unknown fields are captured instead of skipped, preserving them for
                        // Write.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackRequest created = new PBAddBlackRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAddBlackRequest created = new PBAddBlackRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // A message with no fields still returns a new instance.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAddBlackRequest result = new PBAddBlackRequest();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAddBlackResponse: Cmd, the flagged BlackUid, a flagged numeric ResultInfo as
        /// field 3, then CmdDesc and extension data.
        /// </summary>
        private static void Write(PBAddBlackResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAddBlackResponse)) ThrowUnexpectedSubtype(typeof(PBAddBlackResponse), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            if (obj.BlackUidSpecified)
            {
                string blackUid = obj.BlackUid;
                if (blackUid != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(blackUid, writer);
                }
            }

            // ResultInfo is a varint with its own flag. Example: ResultInfo 2 with its flag set
            // becomes 0x18 ((3 << 3) | 0) followed by 0x02.
            if (obj.ResultInfoSpecified)
            {
                int resultInfo = obj.ResultInfo;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(resultInfo, writer);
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


            // Extension data captured on read is appended after field 999.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reader for PBAddBlackResponse; fields may arrive in any order, and each repeated scalar
        /// replaces the previous one.
        /// </summary>
        private static PBAddBlackResponse Read(PBAddBlackResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;

                if (field != 1)
                {

                    if (field == 2)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackResponse created = new PBAddBlackResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.BlackUid = stringValue;
                        }
                        // The flag is set once field 2 is seen, regardless of the string's
                        // nullity.
                        obj.BlackUidSpecified = true;
                    }
                    else if (field == 3)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackResponse created = new PBAddBlackResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A field-3 varint sets ResultInfo and its flag together, so a later Write
                        // re-emits it even when it is 0.
                        intValue = reader.ReadInt32();
                        obj.ResultInfo = intValue;
                        obj.ResultInfoSpecified = true;
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackResponse created = new PBAddBlackResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // Field numbers other than 1, 2, 3 and 999 are stored as extension data.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBlackResponse created = new PBAddBlackResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAddBlackResponse created = new PBAddBlackResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // No fields read means a default response is created and registered.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAddBlackResponse result = new PBAddBlackResponse();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAddBloodResponse with a flagged FName string as field 2 and a flagged Blood
        /// varint as field 3.
        /// </summary>
        private static void Write(PBAddBloodResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAddBloodResponse)) ThrowUnexpectedSubtype(typeof(PBAddBloodResponse), obj.GetType());

            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            // FName is gated by both its flag and a non-null value.
            if (obj.FNameSpecified)
            {
                string fName = obj.FName;
                if (fName != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(fName, writer);
                }
            }

            // Blood has only its flag as a guard, so a flagged Blood of 0 is still written as 0x18
            // 0x00.
            if (obj.BloodSpecified)
            {
                int blood = obj.Blood;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(blood, writer);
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

            // Unknown fields kept from Read are written after the known ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reader for PBAddBloodResponse. Its dispatch tests 1, then 2, then treats anything other
        /// than 3 as either 999 or unknown, and leaves field 3 for the final else.
        /// </summary>
        private static PBAddBloodResponse Read(PBAddBloodResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field != 1)
                {

                    if (field == 2)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBloodResponse created = new PBAddBloodResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.FName = stringValue;
                        }
                        obj.FNameSpecified = true;
                    }
                    else if (field != 3)
                    {
                        // Inside the not-3 branch, anything except 999 is an unknown field.
                        bool isUnknown = field != 999;
                        if (isUnknown)
                        {
                            bool isNew = obj == null;
                            if (isNew)
                            {
                                PBAddBloodResponse created = new PBAddBloodResponse();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            bool isNew = obj == null;
                            if (isNew)
                            {
                                PBAddBloodResponse created = new PBAddBloodResponse();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            string stringValue = reader.ReadString();
                            bool hasValue = stringValue != null;
                            if (hasValue)
                            {
                                obj.CmdDesc = stringValue;
                            }
                            // Field 999 marks CmdDesc as specified regardless of value.
                            obj.CmdDescSpecified = true;
                        }
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddBloodResponse created = new PBAddBloodResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Reaching this else means field is exactly 3; the varint becomes Blood
                        // and its flag is set.
                        intValue = reader.ReadInt32();
                        obj.Blood = intValue;
                        obj.BloodSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAddBloodResponse created = new PBAddBloodResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // Returns a new instance when the message had no fields.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAddBloodResponse result = new PBAddBloodResponse();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAddFriendRequest, whose only payload besides Cmd and CmdDesc is a flagged Uid
        /// string in field 2.
        /// </summary>
        private static void Write(PBAddFriendRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAddFriendRequest)) ThrowUnexpectedSubtype(typeof(PBAddFriendRequest), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            // Uid is skipped unless UidSpecified is true and the string is non-null.
            if (obj.UidSpecified)
            {
                string uid = obj.Uid;
                if (uid != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(uid, writer);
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

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reader for PBAddFriendRequest, following the same lazy-creation and merge rules as the
        /// other readers.
        /// </summary>
        private static PBAddFriendRequest Read(PBAddFriendRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field != 1)
                {

                    if (field == 2)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddFriendRequest created = new PBAddFriendRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.Uid = stringValue;
                        }
                        // UidSpecified reflects that field 2 was present, not that Uid is
                        // non-null.
                        obj.UidSpecified = true;
                    }
                    else if (field != 999)
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddFriendRequest created = new PBAddFriendRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // Any other field except 999 is kept as extension data.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool isNew = obj == null;
                        if (isNew)
                        {
                            PBAddFriendRequest created = new PBAddFriendRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string stringValue = reader.ReadString();
                        bool hasValue = stringValue != null;
                        if (hasValue)
                        {
                            obj.CmdDesc = stringValue;
                        }
                        obj.CmdDescSpecified = true;
                    }
                }
                else
                {
                    bool isNew = obj == null;
                    if (isNew)
                    {
                        PBAddFriendRequest created = new PBAddFriendRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.Cmd = intValue;
                    obj.CmdSpecified = true;
                }
            }
            // Zero fields still produce a non-null request.
            bool isEmpty = obj == null;
            if (isEmpty)
            {
                PBAddFriendRequest result = new PBAddFriendRequest();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBAddSpectatorRequest, the only message here with a nested message: Spectator, in
        /// field 2, is written through the PBUserGameData Write overload of this class.
        /// </summary>
        private static void Write(PBAddSpectatorRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBAddSpectatorRequest)) ThrowUnexpectedSubtype(typeof(PBAddSpectatorRequest), obj.GetType());
            if (obj.CmdSpecified)
            {
                int cmd = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }

            // Spectator has no Specified flag; presence is decided only by null.
            bool hasSpectator = obj.Spectator != null;
            if (hasSpectator)
            {
                PBUserGameData spectator = obj.Spectator;
                // A sub-message uses the length-delimited wire type, so field 2 gets tag (2 << 3)
                // | 2 = 0x12, as a string would.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens the length-prefixed region and returns a token, which must
                // reach the matching EndSubItem so the writer can fill in the nested message's
                // length. Nesting Write calls in between relies on this pairing.
                SubItemToken token = ProtoWriter.StartSubItem(spectator, writer);
                Write(spectator, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // GameId as field 3 needs both its flag and a non-null value.
            if (obj.GameIdSpecified)
            {
                string gameId = obj.GameId;
                if (gameId != null)
                {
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

            // Extension data captured on read goes after field 999, as in the other Write
            // overloads.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
