/*
 * Encodes six message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read overload per type, chosen
 * by overload resolution on the instance type. Each Write emits scalar and string fields only when
 * their Specified flag is set, repeated fields as one tagged entry per element, and nested
 * messages as length-prefixed sub-items through the overload for their type, then re-emits any
 * unknown fields the instance holds. Each Read loops over field headers until the reader reports
 * zero, creates the instance on the first field if the caller passed null, and stores unrecognised
 * field numbers as extension data. Reads nest inside the reader's StartSubItem/EndSubItem limits,
 * so the same Read serves a top-level message or an embedded one.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protobuf
{

    public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a PBMessage in ascending field-number order, ending with field 999 and then
        /// any retained unknown fields. The type check runs before anything is written, so a
        /// rejected instance leaves no partial output behind.
        /// </summary>
        private static void Write(PBMessage instance, global::ProtoBuf.ProtoWriter writer)
        {
            // GetType is compared by reference against typeof(PBMessage), so any subclass, even
            // one that adds no fields, goes to ThrowUnexpectedSubtype instead of being written as
            // its base type. A null instance fails on GetType with a NullReferenceException, so
            // callers must pass a non-null message.
            if ((object)((object)instance).GetType() != (object)typeof(PBMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage), ((object)instance).GetType());
            // Scalars are gated only by their Specified flag, not by value: Cmd = 0 with
            // CmdSpecified true is still written as tag 0x08 followed by 0x00, while CmdSpecified
            // false omits field 1 even when Cmd is non-zero.
            if (instance.CmdSpecified)
            {
                int val = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Variant is the protobuf varint wire type; Cmd = 300 encodes as 0xAC 0x02 after
                // the tag, and a negative value such as -1 is sign-extended to a ten-byte varint,
                // so negative commands are the most expensive case.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.UNameSpecified)
            {
                string val = instance.UName;
                // String fields need both the flag and a non-null value; a flagged null writes
                // nothing for field 2. An empty string is still written, as tag 0x12 followed by a
                // zero length.
                if (val != null)
                {
                    // The header for field 2 is the single byte 0x12, that is (2 << 3) | 2,
                    // marking a length-delimited value; WriteString then emits the UTF-8 byte
                    // length and the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.PrioritySpecified)
            {
                int val = instance.Priority;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.ContentSpecified)
            {
                byte[] val = (byte[])instance.Content;
                // Content follows the same rule as strings: the flag alone is not enough, and an
                // empty array still writes header 0x22 and length 0, which Read turns back into
                // ContentSpecified true.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
                }
            }
            // Recipients has no Specified flag, so a null list and an empty list both write
            // nothing and cannot be told apart on the wire.
            if (instance.Recipients != null)
            {
                global::System.Collections.Generic.List<string> seq = (global::System.Collections.Generic.List<string>)instance.Recipients;
                foreach (string val in seq)
                {
                    // Each element gets its own field-5 header, the unpacked repeated layout;
                    // three recipients give three tag 0x2A entries in list order, which Read
                    // collects in its TryReadFieldHeader loop.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.ResponseIdSpecified)
            {
                int val = instance.ResponseId;
                // ResponseId uses tag 0x30, (6 << 3) | 0, and like every scalar here is written
                // whenever flagged, including 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.SessionidSpecified)
            {
                long val = instance.Sessionid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                // Sessionid is a long and goes through WriteInt64 on the same varint wire type
                // with tag 0x38; a positive value up to 2^63 - 1 needs at most nine payload bytes,
                // a negative one ten.
                global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
            if (instance.ForwCmdSpecified)
            {
                int val = instance.ForwCmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.ForwServerIdSpecified)
            {
                int val = instance.ForwServerId;
                // ForwCmd and ForwServerId are independent: either can be flagged without the
                // other, and each is written under its own tag, 0x40 and 0x48.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.CmdDescSpecified)
            {
                string val = instance.CmdDesc;
                if (val != null)
                {
                    // Field 999 needs a two-byte tag: (999 << 3) | 2 = 7994, encoded as varint
                    // bytes 0xBA 0x3E, so a flagged CmdDesc costs at least three bytes even when
                    // it is empty.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Unknown fields stored by Read's default branch are re-emitted last, after all known
            // fields, so a message passed through Read and then Write keeps fields that have no
            // case here; the cast requires PBMessage to implement IExtensible.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Decodes into instance, or into a new PBMessage if instance is null, and returns
        /// whichever object was filled. Passing an existing instance merges: fields present in the
        /// stream overwrite or extend it, absent fields leave it as it was.
        /// </summary>
        private static PBMessage Read(PBMessage instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at end of input or at the end of
            // the current length-limited sub-item; that 0 is what stops this loop when the method
            // is called between StartSubItem and EndSubItem.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // fieldNumber is a shared scratch local: the scalar cases store the decoded int
                // value in it, and only case 5 stores an actual field number for
                // TryReadFieldHeader.
                int fieldNumber;
                switch (num)
                {
                    case 1:
                        // The instance is created lazily on the first field of any kind, and
                        // NoteObject registers it with the reader before any of its fields are
                        // assigned.
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.Cmd = fieldNumber;
                        // Setting the flag alongside the value keeps a decoded 0 distinct from an
                        // absent field, so Write emits it again; if field 1 occurs twice the later
                        // value wins.
                        instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string uname = reader.ReadString();
                        if (uname != null) instance.UName = uname;
                        // UNameSpecified is set whether or not ReadString returned a value, so the
                        // flag records that field 2 was seen, not that UName changed.
                        instance.UNameSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.Priority = fieldNumber;
                        instance.PrioritySpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // AppendBytes appends the incoming bytes to the existing Content rather
                        // than replacing it: Content {1, 2} plus an incoming field 4 of {3} gives
                        // {1, 2, 3}, so decoding into a reused instance concatenates onto old
                        // content.
                        byte[] content = global::ProtoBuf.ProtoReader.AppendBytes(instance.Content, reader);
                        if (content != null) instance.Content = content;
                        instance.ContentSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        global::System.Collections.Generic.List<string> recipients = instance.Recipients;
                        if (recipients == null) recipients = new global::System.Collections.Generic.List<string>();
                        // reader.FieldNumber is the field whose header was just read, 5 here,
                        // captured so the loop below keeps matching that same number.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            recipients.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    case 6:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.ResponseId = fieldNumber;
                        instance.ResponseIdSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // ReadInt64 decodes the full 64-bit varint, which a session id above
                        // int.MaxValue needs; the other scalar cases use ReadInt32.
                        long sessionid = reader.ReadInt64();
                        instance.Sessionid = sessionid;
                        instance.SessionidSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.ForwCmd = fieldNumber;
                        instance.ForwCmdSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.ForwServerId = fieldNumber;
                        instance.ForwServerIdSpecified = true;
                        break;
                    case 999:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null) instance.CmdDesc = cmdDesc;
                        instance.CmdDescSpecified = true;
                        break;
                    // Any number without a case, for example a field 10, is kept in the instance's
                    // extension data rather than discarded, so Write can pass it on unchanged.
                    default:
                        if (instance == null)
                        {
                            PBMessage __newinstance = new PBMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // Reached when the stream had no fields at all, such as a zero-length sub-item; the
            // caller still gets a new registered PBMessage, so this method never returns null.
            if (instance == null)
            {
                PBMessage __newinstance = new PBMessage();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }

        /// <summary>
        /// Same pattern with three fields. Field numbers are per type: Content is field 2 here but
        /// field 4 in PBMessage, so bytes of one type decoded as the other land in different
        /// properties.
        /// </summary>
        private static void Write(PBMobileInfoRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check as in the other Write overloads; a subclass is rejected before any
            // output.
            if ((object)((object)instance).GetType() != (object)typeof(PBMobileInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMobileInfoRequest), ((object)instance).GetType());
            if (instance.CmdSpecified)
            {
                int val = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.ContentSpecified)
            {
                byte[] val = (byte[])instance.Content;
                // A null Content with ContentSpecified true writes nothing for field 2, so the
                // flag alone does not guarantee the field reaches the wire.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
                }
            }
            if (instance.CmdDescSpecified)
            {
                string val = instance.CmdDesc;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads into an existing or new PBMobileInfoRequest; it uses a typed local per case
        /// instead of a shared scratch variable, with the same lazy creation and merge rules as the
        /// PBMessage overload.
        /// </summary>
        private static PBMobileInfoRequest Read(PBMobileInfoRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBMobileInfoRequest __newinstance = new PBMobileInfoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        int cmd = reader.ReadInt32();
                        instance.Cmd = cmd;
                        instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMobileInfoRequest __newinstance = new PBMobileInfoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // Repeated field-2 entries concatenate into one Content array through
                        // AppendBytes, exactly like field 4 of PBMessage.
                        byte[] content = global::ProtoBuf.ProtoReader.AppendBytes(instance.Content, reader);
                        if (content != null) instance.Content = content;
                        instance.ContentSpecified = true;
                        break;
                    case 999:
                        if (instance == null)
                        {
                            PBMobileInfoRequest __newinstance = new PBMobileInfoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null) instance.CmdDesc = cmdDesc;
                        instance.CmdDescSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            PBMobileInfoRequest __newinstance = new PBMobileInfoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // Unlisted fields, such as a stray field 3, go to extension data and come
                        // back out after CmdDesc on the next Write.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if (instance == null)
            {
                PBMobileInfoRequest __newinstance = new PBMobileInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }

        /// <summary>
        /// Writes Cmd, then each PBMonsterElement in Objs as its own length-prefixed field-2
        /// sub-message, then CmdDesc and any extension data.
        /// </summary>
        private static void Write(PBMonsterAddResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)instance).GetType() != (object)typeof(PBMonsterAddResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMonsterAddResponse), ((object)instance).GetType());
            if (instance.CmdSpecified)
            {
                int val = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Objs is repeated and gated by null only; an empty list writes no field 2 at all.
            if (instance.Objs != null)
            {
                global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement> seq = (global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement>)instance.Objs;
                foreach (PBMonsterAddResponse.PBMonsterElement val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    // The header marks a length-delimited value, StartSubItem opens the
                    // length-prefixed block, the PBMonsterElement Write fills it and EndSubItem
                    // closes it; the calls must stay paired and in this order, or the framing of
                    // every later field is wrong.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.CmdDescSpecified)
            {
                string val = instance.CmdDesc;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads into an existing or new PBMonsterAddResponse; field-2 entries are decoded one at a
        /// time through the PBMonsterElement Read overload.
        /// </summary>
        private static PBMonsterAddResponse Read(PBMonsterAddResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int fieldNumber;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBMonsterAddResponse __newinstance = new PBMonsterAddResponse();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.Cmd = fieldNumber;
                        instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMonsterAddResponse __newinstance = new PBMonsterAddResponse();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement> objs = instance.Objs;
                        if (objs == null) objs = new global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement>();
                        // Captures 2 so the loop below keeps reading consecutive Objs entries
                        // without returning to the outer switch.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement> obj = objs;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes every entry a brand-new element, so two field-2
                            // entries always become two items and never merge.
                            PBMonsterAddResponse.PBMonsterElement elem = Read((PBMonsterAddResponse.PBMonsterElement)null, reader);
                            // EndSubItem restores the outer length limit after the element's own
                            // loop stopped at its boundary, which lets the next TryReadFieldHeader
                            // see the parent's remaining fields.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj.Add(elem);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    case 999:
                        if (instance == null)
                        {
                            PBMonsterAddResponse __newinstance = new PBMonsterAddResponse();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null) instance.CmdDesc = cmdDesc;
                        instance.CmdDescSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            PBMonsterAddResponse __newinstance = new PBMonsterAddResponse();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // Unknown fields of the response itself are kept here; unknown fields
                        // inside an element are kept by the element's own Read.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if (instance == null)
            {
                PBMonsterAddResponse __newinstance = new PBMonsterAddResponse();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }

        /// <summary>
        /// Writes the element's fields 1 to 5 in order; the two PBGameObjectProperty sub-messages
        /// have no Specified flag and are sent whenever non-null, through that type's Write
        /// overload.
        /// </summary>
        private static void Write(PBMonsterAddResponse.PBMonsterElement instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)instance).GetType() != (object)typeof(PBMonsterAddResponse.PBMonsterElement)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMonsterAddResponse.PBMonsterElement), ((object)instance).GetType());
            if (instance.ResourceidSpecified)
            {
                string val = instance.Resourceid;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.CampSpecified)
            {
                string val = instance.Camp;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // A non-null Property is always framed, so even if its own Write emits nothing the
            // output is header 0x1A followed by length 0.
            if (instance.Property != null)
            {
                PBGameObjectProperty val = instance.Property;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.NameSpecified)
            {
                string val = instance.Name;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.OriginalProperty != null)
            {
                PBGameObjectProperty val = instance.OriginalProperty;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads into an existing or new element; called with null from the Objs loop, so in that
        /// path every element starts fresh.
        /// </summary>
        private static PBMonsterAddResponse.PBMonsterElement Read(PBMonsterAddResponse.PBMonsterElement instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string resourceid = reader.ReadString();
                        if (resourceid != null) instance.Resourceid = resourceid;
                        instance.ResourceidSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string camp = reader.ReadString();
                        if (camp != null) instance.Camp = camp;
                        instance.CampSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        PBGameObjectProperty property = instance.Property;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBGameObjectProperty _sub = Read(property, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The existing Property is handed to the PBGameObjectProperty Read as the
                        // object to decode into, and only a non-null result is assigned back; no
                        // Specified flag exists for message fields.
                        if (_sub != null) instance.Property = _sub;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string name = reader.ReadString();
                        if (name != null) instance.Name = name;
                        instance.NameSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // property and token are the locals declared in case 3, valid because all
                        // switch sections share one scope; both are reassigned here before use, so
                        // this case does not depend on case 3 having run.
                        property = instance.OriginalProperty;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        property = Read(property, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (property != null) instance.OriginalProperty = property;
                        break;
                    default:
                        if (instance == null)
                        {
                            PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // An element with no fields on the wire still comes back as a new registered instance,
            // so the Objs loop never adds null for an empty entry.
            if (instance == null)
            {
                PBMonsterAddResponse.PBMonsterElement __newinstance = new PBMonsterAddResponse.PBMonsterElement();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }

        /// <summary>
        /// Writes four known fields and CmdDesc; GroupName is the only string among the first four,
        /// so it alone also needs a non-null value.
        /// </summary>
        private static void Write(PBMonsterGroupView instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)instance).GetType() != (object)typeof(PBMonsterGroupView)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMonsterGroupView), ((object)instance).GetType());
            if (instance.CmdSpecified)
            {
                int val = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.GroupNameSpecified)
            {
                string val = instance.GroupName;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // ShowPoint and CountDown are written whenever flagged, including 0; CountDown = 0
            // produces the bytes 0x20 0x00.
            if (instance.ShowPointSpecified)
            {
                int val = instance.ShowPoint;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.CountDownSpecified)
            {
                int val = instance.CountDown;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.CmdDescSpecified)
            {
                string val = instance.CmdDesc;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads into an existing or new PBMonsterGroupView; every known field is a single value,
        /// so a repeated entry simply overwrites the earlier one.
        /// </summary>
        private static PBMonsterGroupView Read(PBMonsterGroupView instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int fieldNumber;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.Cmd = fieldNumber;
                        instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string groupName = reader.ReadString();
                        if (groupName != null) instance.GroupName = groupName;
                        instance.GroupNameSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        // The value is assigned before the flag, so ShowPoint and
                        // ShowPointSpecified both reflect the latest field-3 entry.
                        instance.ShowPoint = fieldNumber;
                        instance.ShowPointSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.CountDown = fieldNumber;
                        instance.CountDownSpecified = true;
                        break;
                    case 999:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null) instance.CmdDesc = cmdDesc;
                        // CmdDescSpecified is set even if ReadString gave no value, matching the
                        // other string cases.
                        instance.CmdDescSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if (instance == null)
            {
                PBMonsterGroupView __newinstance = new PBMonsterGroupView();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }

        /// <summary>
        /// Writes Cmd, the P and T points as length-prefixed fields 2 and 3, FName, each target
        /// point under field 5, then CmdDesc and extension data; all points go through the
        /// PBPoint3D Write overload.
        /// </summary>
        private static void Write(PBMoveRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)instance).GetType() != (object)typeof(PBMoveRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMoveRequest), ((object)instance).GetType());
            if (instance.CmdSpecified)
            {
                int val = instance.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // P and T have no Specified flag and are written only when non-null; a non-null point
            // is framed even if its own Write emits no fields, giving header 0x12 and length 0 for
            // P.
            if (instance.P != null)
            {
                PBPoint3D val = instance.P;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.T != null)
            {
                PBPoint3D val = instance.T;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.FNameSpecified)
            {
                string val = instance.FName;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.Targets != null)
            {
                global::System.Collections.Generic.List<PBPoint3D> seq = (global::System.Collections.Generic.List<PBPoint3D>)instance.Targets;
                // Targets keep their list order on the wire; five targets give five separate
                // field-5 entries, each with its own length prefix.
                foreach (PBPoint3D val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.CmdDescSpecified)
            {
                string val = instance.CmdDesc;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads into an existing or new PBMoveRequest; P and T decode into their current objects,
        /// while each target point is decoded fresh.
        /// </summary>
        private static PBMoveRequest Read(PBMoveRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int fieldNumber;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        fieldNumber = reader.ReadInt32();
                        instance.Cmd = fieldNumber;
                        instance.CmdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        PBPoint3D point = instance.P;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current P is handed to the PBPoint3D Read overload as the object to
                        // decode into; only a non-null result replaces P.
                        PBPoint3D _sub = Read(point, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (_sub != null) instance.P = _sub;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // point, token and _sub come from case 2's declarations and are reassigned
                        // here before use, so field 3 decodes correctly even when no field 2
                        // preceded it.
                        point = instance.T;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        _sub = Read(point, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (_sub != null) instance.T = _sub;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string fName = reader.ReadString();
                        if (fName != null) instance.FName = fName;
                        instance.FNameSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        global::System.Collections.Generic.List<PBPoint3D> targets = instance.Targets;
                        if (targets == null) targets = new global::System.Collections.Generic.List<PBPoint3D>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null gives each target its own new PBPoint3D, so a run of
                            // three field-5 entries adds three items before control returns to the
                            // outer loop.
                            _sub = Read((PBPoint3D)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            targets.Add(_sub);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    case 999:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null) instance.CmdDesc = cmdDesc;
                        instance.CmdDescSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            PBMoveRequest __newinstance = new PBMoveRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                            instance = __newinstance;
                        }
                        // Unknown fields at this level are kept on the PBMoveRequest; unknown
                        // fields inside a point are handled by the PBPoint3D Read.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // A request with no fields still yields a new registered instance, so callers never
            // receive null from this overload.
            if (instance == null)
            {
                PBMoveRequest __newinstance = new PBMoveRequest();
                global::ProtoBuf.ProtoReader.NoteObject((object)__newinstance, reader);
                instance = __newinstance;
            }
            return instance;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
