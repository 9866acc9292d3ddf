/*
 * These methods convert several game request and response messages to and from the protobuf wire
 * format by calling protobuf-net's ProtoReader and ProtoWriter directly. Each Write emits the set
 * fields in ascending field-number order, then any retained unknown fields. Each Read loops over
 * field headers until the current message ends and fills an instance, creating it on first use.
 * Nested messages travel as length-delimited sub-items, and each one is handled by the matching
 * Read or Write overload chosen by its static type. Field 999 carries CmdDesc in every top-level
 * message here, and field 1 carries Cmd in those messages.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a PBBanHeroRequest from the reader's current message and returns it. A non-null
        /// value is filled in place, so fields already set on it are kept unless the stream
        /// overwrites them. A null value is created on demand.
        /// </summary>
        private static PBBanHeroRequest Read(PBBanHeroRequest value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
            // sub-item, so the loop stops at the message boundary and not at the end of the whole
            // stream.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily and passed to NoteObject right away, so
                        // the reader has registered it before any of its fields are decoded. Every
                        // case below repeats this guard because any field number can arrive first.
                        if (value == null) { value = new PBBanHeroRequest(); ProtoReader.NoteObject(value, source); }
                        int key = source.ReadInt32();
                        value.Cmd = key;
                        // The Specified flag lets Write tell an explicit 0 apart from an absent
                        // field. If field 1 appears twice, the later value overwrites the earlier
                        // one.
                        value.CmdSpecified = true;
                        break;
                    case 2:
                        {
                            if (value == null) { value = new PBBanHeroRequest(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            // When ReadString yields null, the existing HeroName is left as is,
                            // but the next line still marks the field as specified.
                            if (str != null)
                            {
                                value.HeroName = str;
                            }
                            value.HeroNameSpecified = true;
                            break;
                        }
                    // Field 999 holds CmdDesc. A high number like this needs a two-byte field
                    // header on the wire, while fields 1 to 15 need only one byte.
                    case 999:
                        {
                            if (value == null) { value = new PBBanHeroRequest(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.CmdDesc = str;
                            }
                            value.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (value == null) { value = new PBBanHeroRequest(); ProtoReader.NoteObject(value, source); }
                        // An unrecognised field number is stored in the object's extension data
                        // instead of being skipped. Write later re-emits it through
                        // ProtoWriter.AppendExtensionData, so unknown fields survive a
                        // read-then-write round trip. The cast requires the message type to
                        // implement IExtensible.
                        source.AppendExtensionData((IExtensible)value);
                        break;
                }
            }
            // If the message has no fields at all, a default instance is still created and
            // registered. The caller never gets null back for empty input.
            if (value == null) { value = new PBBanHeroRequest(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes a PBBanHeroResponse in field order 1 to 6, then 999, then extension data. Scalar
        /// and string fields are gated by their Specified flags, and list and nested-message fields
        /// are gated by being non-null.
        /// </summary>
        private static void Write(PBBanHeroResponse value, ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance throws here, because its extra
            // members would have no field numbers in this layout.
            if (value.GetType() != typeof(PBBanHeroResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBanHeroResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int key = value.Cmd;
                // Worked example: Cmd = 5 is written as the header byte 0x08 ((1 << 3) | Variant
                // 0) followed by 0x05. A negative Cmd is sign-extended by the int32 varint
                // encoding and takes ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            // A string field is written only when its flag is set and its value is non-null. A
            // flag set on a null Name emits nothing.
            if (value.NameSpecified)
            {
                var str = value.Name;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // Repeated strings are not packed: every element gets its own field-3 header. For
            // example, ["a","b"] becomes 0x1A 0x01 'a' 0x1A 0x01 'b'. An empty or null list writes
            // nothing, so after a read-back the two cases cannot be told apart.
            List<string> listHeroBanA = value.HeroBanA;
            if (listHeroBanA != null)
            {
                foreach (string item in listHeroBanA)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            // HeroBanB follows the same unpacked per-element layout under field 4.
            List<string> listHeroBanB = value.HeroBanB;
            if (listHeroBanB != null)
            {
                foreach (string item in listHeroBanB)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            if (value.WhoseTurnSpecified)
            {
                var str = value.WhoseTurn;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // The nested Data message has no Specified flag; a null reference means the field is
            // absent.
            PBUserGameData valueData = value.Data;
            if (valueData != null)
            {
                // Sub-messages use WireType.String, which means length-delimited. StartSubItem and
                // EndSubItem bracket the nested Write, so the writer can record the byte length of
                // the nested body ahead of it.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(valueData, dest);
                Write(valueData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (value.CmdDescSpecified)
            {
                var str = value.CmdDesc;
                if (str != null)
                {
                    // Example: the header for field 999 with wire type 2 is 7994, which encodes as
                    // the varint bytes 0xBA 0x3E.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // Unknown fields that an earlier Read kept are appended after all the known fields.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes a PBBanHeroResponse. It follows the same lazy-creation and unknown-field rules
        /// as the request reader, and adds two repeated string lists and one nested message.
        /// </summary>
        private static PBBanHeroResponse Read(PBBanHeroResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                        int key = source.ReadInt32();
                        value.Cmd = key;
                        value.CmdSpecified = true;
                        break;
                    case 2:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Name = str;
                            }
                            value.NameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            // Elements are appended to the object's HeroBanA list as it already
                            // stands, so a field-3 run that appears again later in the stream adds
                            // to the earlier items instead of replacing them.
                            List<string> list = value.HeroBanA ?? new List<string>();
                            // The number of the field that was just read is kept, so the loop
                            // below can look for more entries of the same field.
                            int fieldNumber = source.FieldNumber;
                            // The first element's header has already been consumed by the outer
                            // loop, so a do-while reads it before checking for more.
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 4:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            // Field 4 fills HeroBanB with the same run-draining loop as field 3.
                            List<string> list = value.HeroBanB ?? new List<string>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 5:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.WhoseTurn = str;
                            }
                            value.WhoseTurnSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            // The existing Data object is passed in as the target, so a second
                            // field-6 record merges its fields into the same object instead of
                            // replacing it.
                            var builder = value.Data;
                            // StartSubItem reads the length prefix and limits the reader to the
                            // nested body. This makes the nested Read's header loop stop at the
                            // sub-message end. EndSubItem must follow to restore the outer limit.
                            var token = ProtoReader.StartSubItem(source);
                            PBUserGameData valueData = Read(builder, source);
                            ProtoReader.EndSubItem(token, source);
                            // Data is assigned only when the nested read returns a non-null
                            // object.
                            if (valueData != null)
                            {
                                value.Data = valueData;
                            }
                            break;
                        }
                    case 999:
                        {
                            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.CmdDesc = str;
                            }
                            value.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
                        // This stores unknown fields exactly as the request reader does, so Write
                        // can emit them again.
                        source.AppendExtensionData((IExtensible)value);
                        break;
                }
            }
            // An empty PBBanHeroResponse comes back as a fresh default instance, never null.
            if (value == null) { value = new PBBanHeroResponse(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes a PBBaseAddResponse: Cmd, Name and Resourceid, then two nested property
        /// messages, Camp, CmdDesc and extension data, in that order.
        /// </summary>
        private static void Write(PBBaseAddResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(PBBaseAddResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBaseAddResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int key = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            if (value.NameSpecified)
            {
                var str = value.Name;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.ResourceidSpecified)
            {
                var str = value.Resourceid;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // Property and OriginalProperty share the message type, so both use the same Write
            // overload and differ only in their field numbers, 4 and 5.
            PBGameObjectProperty valueProperty = value.Property;
            if (valueProperty != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // The token from StartSubItem must be the one passed to EndSubItem, so the nested
                // length is closed at the right position.
                var token = ProtoWriter.StartSubItem(valueProperty, dest);
                Write(valueProperty, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Field 5 is written only when OriginalProperty is non-null and is independent of
            // field 4. Either one, both or neither may appear.
            PBGameObjectProperty valueOriginalProperty = value.OriginalProperty;
            if (valueOriginalProperty != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(valueOriginalProperty, dest);
                Write(valueOriginalProperty, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Camp is a string under field 6 and, like every other string here, it needs both its
            // flag and a non-null value to be written.
            if (value.CampSpecified)
            {
                var str = value.Camp;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.CmdDescSpecified)
            {
                var str = value.CmdDesc;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes a PBBaseAddResponse. The two nested property fields merge into whatever objects
        /// the instance already holds.
        /// </summary>
        private static PBBaseAddResponse Read(PBBaseAddResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                        int key = source.ReadInt32();
                        value.Cmd = key;
                        value.CmdSpecified = true;
                        break;
                    case 2:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Name = str;
                            }
                            value.NameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            // Resourceid follows the usual string rule: a null read leaves the old
                            // value in place, but ResourceidSpecified is still set.
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Resourceid = str;
                            }
                            value.ResourceidSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            // Passing the current Property lets repeated field-4 records build up
                            // one object instead of replacing it.
                            var builder = value.Property;
                            var token = ProtoReader.StartSubItem(source);
                            PBGameObjectProperty valueProperty = Read(builder, source);
                            ProtoReader.EndSubItem(token, source);
                            if (valueProperty != null)
                            {
                                value.Property = valueProperty;
                            }
                            break;
                        }
                    case 5:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            // OriginalProperty is read through the same nested reader as Property,
                            // into its own object, so the two fields never share state.
                            var builder = value.OriginalProperty;
                            var token = ProtoReader.StartSubItem(source);
                            PBGameObjectProperty valueOriginalProperty = Read(builder, source);
                            ProtoReader.EndSubItem(token, source);
                            if (valueOriginalProperty != null)
                            {
                                value.OriginalProperty = valueOriginalProperty;
                            }
                            break;
                        }
                    case 6:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Camp = str;
                            }
                            value.CampSpecified = true;
                            break;
                        }
                    case 999:
                        {
                            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.CmdDesc = str;
                            }
                            value.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
                        // Unknown fields in this message are kept as extension data as well.
                        source.AppendExtensionData((IExtensible)value);
                        break;
                }
            }
            if (value == null) { value = new PBBaseAddResponse(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes a PBBuffAddResponse. It has four string fields, three int fields (Cmd, CountDown
        /// and AccumulateCount) written as varints, and one nested position message.
        /// </summary>
        private static void Write(PBBuffAddResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(PBBuffAddResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBuffAddResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int key = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            // TName, FName, Buffid and Name are fields 2 to 5. Each is emitted only when its flag
            // is set and its value is non-null.
            if (value.TNameSpecified)
            {
                var str = value.TName;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.FNameSpecified)
            {
                var str = value.FName;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.BuffidSpecified)
            {
                var str = value.Buffid;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.NameSpecified)
            {
                var str = value.Name;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // CountDown under field 6 has header byte 0x30. Example: 30 is written as 0x30 0x1E.
            if (value.CountDownSpecified)
            {
                int key = value.CountDown;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            // The nested Position is written as a length-delimited sub-item under field 7 whenever
            // it is non-null.
            PBPoint3D valuePosition = value.Position;
            if (valuePosition != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(valuePosition, dest);
                Write(valuePosition, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // AccumulateCount goes under field 8 as a varint, so its header byte is 0x40.
            if (value.AccumulateCountSpecified)
            {
                int key = value.AccumulateCount;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            if (value.CmdDescSpecified)
            {
                var str = value.CmdDesc;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes a PBBuffAddResponse. Int fields overwrite on repeats, strings overwrite unless
        /// null, and Position merges.
        /// </summary>
        private static PBBuffAddResponse Read(PBBuffAddResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                        {
                            // The extra braces only scope the local key. The behaviour matches the
                            // unbraced int cases in the other readers.
                            int key = source.ReadInt32();
                            value.Cmd = key;
                            value.CmdSpecified = true;
                        }
                        break;
                    case 2:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.TName = str;
                            }
                            value.TNameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.FName = str;
                            }
                            value.FNameSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Buffid = str;
                            }
                            value.BuffidSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.Name = str;
                            }
                            value.NameSpecified = true;
                            break;
                        }
                    case 6:
                        if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                        {
                            int key = source.ReadInt32();
                            value.CountDown = key;
                            value.CountDownSpecified = true;
                        }
                        break;
                    case 7:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            // The existing Position is handed to the nested reader as its target,
                            // so duplicate field-7 records merge into one point object.
                            var builder = value.Position;
                            var token = ProtoReader.StartSubItem(source);
                            PBPoint3D valuePosition = Read(builder, source);
                            ProtoReader.EndSubItem(token, source);
                            if (valuePosition != null)
                            {
                                value.Position = valuePosition;
                            }
                            break;
                        }
                    case 8:
                        if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                        {
                            int key = source.ReadInt32();
                            // A later field-8 record replaces AccumulateCount; this reader does
                            // not add the values together.
                            value.AccumulateCount = key;
                            value.AccumulateCountSpecified = true;
                        }
                        break;
                    case 999:
                        {
                            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.CmdDesc = str;
                            }
                            value.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
                        // Field numbers other than 1 to 8 and 999 go to extension data.
                        source.AppendExtensionData((IExtensible)value);
                        break;
                }
            }
            if (value == null) { value = new PBBuffAddResponse(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes a PBBuffEffectResponse: Cmd, a list of nested effect records, two strings,
        /// CmdDesc and extension data.
        /// </summary>
        private static void Write(PBBuffEffectResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(PBBuffEffectResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBuffEffectResponse), value.GetType());
            }
            if (value.CmdSpecified)
            {
                int key = value.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            // Each element of Result is written as its own length-delimited field-2 record, with
            // no packing. Three effects therefore produce three separate field-2 entries, each
            // with its own length prefix.
            List<PBBuffEffectResponse.PBEffectData> listResult = value.Result;
            if (listResult != null)
            {
                foreach (PBBuffEffectResponse.PBEffectData item in listResult)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    var token = ProtoWriter.StartSubItem(item, dest);
                    // Each element is encoded by the PBEffectData overload below, whose exact-type
                    // check applies to every item.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // FName is field 3 here. It is a different message from PBBuffAddResponse, so its
            // field numbers are laid out on their own.
            if (value.FNameSpecified)
            {
                var str = value.FName;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.BuffObjNameSpecified)
            {
                var str = value.BuffObjName;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.CmdDescSpecified)
            {
                var str = value.CmdDesc;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes a PBBuffEffectResponse. It appends effect records to Result and reads the string
        /// fields in the usual way.
        /// </summary>
        private static PBBuffEffectResponse Read(PBBuffEffectResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                        int key = source.ReadInt32();
                        value.Cmd = key;
                        value.CmdSpecified = true;
                        break;
                    case 2:
                        {
                            if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                            // New effects are appended after any entries Result already holds, so
                            // the list grows across all field-2 runs in the stream.
                            List<PBBuffEffectResponse.PBEffectData> list = value.Result ?? new List<PBBuffEffectResponse.PBEffectData>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // Each element starts from a null target, so the nested reader
                                // builds a new PBEffectData for every record and no two entries
                                // merge.
                                var builder = (PBBuffEffectResponse.PBEffectData) null;
                                var token = ProtoReader.StartSubItem(source);
                                PBBuffEffectResponse.PBEffectData newItem = Read(builder, source);
                                // Each element gets its own StartSubItem and EndSubItem pair, so
                                // the nested reader's header loop ends at that element's length
                                // boundary.
                                ProtoReader.EndSubItem(token, source);
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 3:
                        {
                            if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.FName = str;
                            }
                            value.FNameSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                // BuffObjName takes the null-keeps-old-value rule while
                                // BuffObjNameSpecified is still set.
                                value.BuffObjName = str;
                            }
                            value.BuffObjNameSpecified = true;
                            break;
                        }
                    case 999:
                        {
                            if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                            string str = source.ReadString();
                            if (str != null)
                            {
                                value.CmdDesc = str;
                            }
                            value.CmdDescSpecified = true;
                            break;
                        }
                    default:
                        if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
                        // Unknown fields in the effect response are kept as extension data for the
                        // next Write.
                        source.AppendExtensionData((IExtensible)value);
                        break;
                }
            }
            if (value == null) { value = new PBBuffEffectResponse(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes one PBEffectData element. It has no Cmd or CmdDesc: field 1 here is the BuffId
        /// string, and fields 3 to 5 are varint ints.
        /// </summary>
        private static void Write(PBBuffEffectResponse.PBEffectData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(PBBuffEffectResponse.PBEffectData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBuffEffectResponse.PBEffectData), value.GetType());
            }
            if (value.BuffIdSpecified)
            {
                var str = value.BuffId;
                if (str != null)
                {
                    // Field 1 uses WireType.String in this message, so its header byte is 0x0A and
                    // not the 0x08 that Cmd uses in the enclosing messages.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.TNameSpecified)
            {
                var str = value.TName;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (value.LbSpecified)
            {
                // Lb, Ab and LbType are fields 3, 4 and 5, with header bytes 0x18, 0x20 and 0x28.
                // Example: Lb = 1 is written as 0x18 0x01.
                int key = value.Lb;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            if (value.AbSpecified)
            {
                int key = value.Ab;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            if (value.LbTypeSpecified)
            {
                int key = value.LbType;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(key, dest);
            }
            // Any extension data held by the element is written last, still inside the
            // length-delimited sub-item that the caller opened.
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
