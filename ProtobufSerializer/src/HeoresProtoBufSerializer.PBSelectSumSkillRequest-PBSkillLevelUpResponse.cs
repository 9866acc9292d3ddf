/*
 * Converts a set of request and response message types to and from the protobuf wire format, with
 * one static Write and one static Read overload per type, so a nested message is handled by the
 * overload matching its declared property type. Each Write first rejects derived runtime types,
 * then emits each present field as a tag followed by its value in rising field-number order, with
 * field 999 last. It then replays any unknown fields the object still carries. Each Read loops
 * over field headers until the reader reports none left. It creates the target object the first
 * time it is needed, sets the matching property and usually its Specified flag, and keeps
 * unrecognised fields as extension data. Nested messages are framed by StartSubItem and EndSubItem
 * calls that must pair up around the inner Read or Write.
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
        /// Fills obj from the reader, or builds a new PBSelectSumSkillRequest when obj is null, and
        /// returns it. A non-null obj is merged into: fields absent from the data keep their
        /// current values, and a scalar field that appears twice ends with the later value. Each
        /// case creates the object lazily before its first assignment, because the first header may
        /// belong to any field.
        /// </summary>
        private static PBSelectSumSkillRequest Read(PBSelectSumSkillRequest obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 both at the end of the data and at the end of an enclosing
            // length-limited sub-item. The same loop therefore reads a top-level message or a
            // nested one.
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        // NoteObject registers the fresh instance with the reader as soon as it
                        // exists, before any field is stored on it. This block is repeated in
                        // every case so that whichever field comes first triggers creation exactly
                        // once.
                        if(obj == null)
                        {
                            PBSelectSumSkillRequest created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                            obj = created;
                        }

                        // Field 1 arrives as a varint. For example, the bytes AC 02 decode to 300,
                        // which becomes Cmd, and CmdSpecified marks it as present so a later Write
                        // will emit it again.
                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillRequest created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        // The Specified flag below is set even if the string came back null, so
                        // the field still counts as present after reading.
                        if(it != null)
                            obj.SkillId = it;
                        obj.SkillIdSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillRequest created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Index = it;
                        obj.IndexSpecified = true;
                        break;
                    }

                    // Field 999 carries CmdDesc in every message type here. Because its number is
                    // large, its tag takes two varint bytes on the wire instead of one.
                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillRequest created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillRequest created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                            obj = created;
                        }

                        // Any field number not handled above is stored on obj as extension data
                        // instead of being discarded. The matching Write can then pass it through
                        // unchanged via AppendExtensionData.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // Zero-length input never enters the loop, so this ensures the caller gets an empty
            // instance rather than null, registered with the reader like the others.
            if(obj == null)
            {
                PBSelectSumSkillRequest created;
                ProtoReader.NoteObject(created = new PBSelectSumSkillRequest(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBSelectSumSkillResponse field by field; the caller has already written
        /// this message's own header. Scalars and strings are written only when their Specified
        /// flag is set, the repeated SkillIds only when the list exists, and the nested Data only
        /// when it is non-null.
        /// </summary>
        private static void Write(PBSelectSumSkillResponse obj, ProtoWriter writer)
        {
            // Only the fields declared on PBSelectSumSkillResponse are written here, so a subclass
            // instance is refused instead of silently losing its extra members.
            if(obj.GetType() != typeof(PBSelectSumSkillResponse))
                ThrowUnexpectedSubtype(typeof(PBSelectSumSkillResponse), obj.GetType());
            // Tag for field 1 as a varint is (1 << 3) | 0 = 0x08, so Cmd = 5 writes 08 05. A
            // negative Cmd still encodes as a full ten-byte varint, because int32 values are
            // sign-extended on the wire.
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // A string is emitted only when its flag is set and the value is non-null. If the flag
            // is set but the value is null, nothing is written for field 2.
            if(obj.NameSpecified)
            {
                string value = obj.Name;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            // Each list element gets its own length-delimited field-3 entry; the elements are not
            // packed. For example, ["a", "b"] writes 1A 01 61 1A 01 62, where 0x1A = (3 << 3) | 2.
            // An empty list writes nothing, which reads back the same as an absent list.
            if(obj.SkillIds != null)
            {
                List<string> schemaLst = obj.SkillIds;
                foreach(var value in schemaLst)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            // Data has no Specified flag; whether it is present depends only on it being non-null.
            PBUserGameData value2 = obj.Data;
            if(value2 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens a length-prefixed frame for the nested message and returns
                // the token that EndSubItem needs to close it. The nested Write must run between
                // the two calls, or the prefix will not match the body.
                SubItemToken probToken = ProtoWriter.StartSubItem(value2, writer);
                // Overload resolution on the static type PBUserGameData picks that type's Write,
                // which checks its own exact type again.
                Write(value2, writer);
                ProtoWriter.EndSubItem(probToken, writer);
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    // Field 999 with the string wire type has the tag 999 * 8 + 2 = 7994. As a
                    // varint this is the two bytes BA 3E, followed by the string length and its
                    // UTF-8 bytes.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            // Unknown fields that Read stored on this object are written back last, after all the
            // known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSelectSumSkillResponse using the same lazy-creation and merge rules as the
        /// other Read overloads. Field 3 is repeated and field 4 holds a nested message, and both
        /// are handled inline in their cases.
        /// </summary>
        private static PBSelectSumSkillResponse Read(PBSelectSumSkillResponse obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.Name = it;
                        obj.NameSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        // Field 3 may appear many times in a row. This case reads the whole run at
                        // once instead of going back to the outer switch for each entry.
                        string value = null;
                        List<string> o = obj.SkillIds;
                        if(o == null)
                            o = new List<string>();
                        // FieldNumber is saved before the loop because TryReadFieldHeader compares
                        // the next header against it. That call consumes the next header only when
                        // the number matches, and otherwise leaves it for the outer
                        // ReadFieldHeader.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each pass reads exactly one length-delimited string. Two adjacent
                            // "x" entries give two additions, and duplicates are kept in order.
                            value = reader.ReadString();
                            o.Add(value);
                        } while(reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }

                    case 4:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        // The existing Data, which may be null, is passed into the nested Read.
                        // Several field-4 occurrences therefore merge into one instance instead of
                        // the later one replacing the earlier.
                        PBUserGameData value = obj.Data;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. This is what makes the nested Read's header loop stop at the end
                        // of the inner message. EndSubItem must then be called with the same token
                        // before any outer field is read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PBUserGameData dataChange = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        PBUserGameData data = dataChange;
                        // The nested Read always returns an instance, so in practice Data is
                        // assigned after any field-4 occurrence, even one with zero length.
                        if(data != null)
                            obj.Data = data;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSelectSumSkillResponse created;
                            ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBSelectSumSkillResponse created;
                ProtoReader.NoteObject(created = new PBSelectSumSkillResponse(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBSellEquipmentRequest. Cmd and CmdDesc depend on their Specified flags,
        /// while Name is written whenever it is non-null.
        /// </summary>
        private static void Write(PBSellEquipmentRequest obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBSellEquipmentRequest))
                ThrowUnexpectedSubtype(typeof(PBSellEquipmentRequest), obj.GetType());
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                // There is no Specified check for Name: a non-null Name, including an empty
                // string, is always written as field 2 and emits 12 00 when empty.
                string value = obj.Name;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSellEquipmentRequest with the usual loop, creating the object on first use.
        /// Unknown fields are kept as extension data.
        /// </summary>
        private static PBSellEquipmentRequest Read(PBSellEquipmentRequest obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBSellEquipmentRequest created;
                            ProtoReader.NoteObject(created = new PBSellEquipmentRequest(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSellEquipmentRequest created;
                            ProtoReader.NoteObject(created = new PBSellEquipmentRequest(), reader);
                            obj = created;
                        }

                        // Name has no Specified flag, so only the string itself is stored. A null
                        // result from ReadString leaves the earlier value unchanged.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.Name = it;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSellEquipmentRequest created;
                            ProtoReader.NoteObject(created = new PBSellEquipmentRequest(), reader);
                            obj = created;
                        }

                        // A repeated field 999 overwrites CmdDesc, so the last occurrence in the
                        // data is the one kept.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSellEquipmentRequest created;
                            ProtoReader.NoteObject(created = new PBSellEquipmentRequest(), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBSellEquipmentRequest created;
                ProtoReader.NoteObject(created = new PBSellEquipmentRequest(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBServerInfo. Name depends on NameSpecified, Host is written whenever it is
        /// non-null, and Port is always written. This message has no Cmd or CmdDesc fields.
        /// </summary>
        private static void Write(PBServerInfo obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBServerInfo))
                ThrowUnexpectedSubtype(typeof(PBServerInfo), obj.GetType());
            if(obj.NameSpecified)
            {
                string value = obj.Name;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            {
                // Host is checked only for null. Together with the unconditional Port, this means
                // every serialised PBServerInfo carries field 3 and usually field 2.
                string value = obj.Host;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            {
                // Port is written even when it is zero. The tag is (3 << 3) | 0 = 0x18, so port 0
                // writes 18 00, and port 8080 writes 18 90 3F.
                int value = obj.Port;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBServerInfo. Only Name has a presence flag to set, while Host and Port are
        /// stored as plain values.
        /// </summary>
        private static PBServerInfo Read(PBServerInfo obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBServerInfo created;
                            ProtoReader.NoteObject(created = new PBServerInfo(), reader);
                            obj = created;
                        }

                        // Field 1 here is the Name string rather than a Cmd integer, so it is read
                        // with ReadString.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.Name = it;
                        obj.NameSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBServerInfo created;
                            ProtoReader.NoteObject(created = new PBServerInfo(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.Host = it;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBServerInfo created;
                            ProtoReader.NoteObject(created = new PBServerInfo(), reader);
                            obj = created;
                        }

                        // Port is read as a signed varint into an int. No range check is made, so
                        // any int32 value, including a negative one, is accepted.
                        int it = reader.ReadInt32();
                        obj.Port = it;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBServerInfo created;
                            ProtoReader.NoteObject(created = new PBServerInfo(), reader);
                            obj = created;
                        }

                        // Unknown fields are kept on the object, and the Write for this type
                        // re-emits them after Port.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBServerInfo created;
                ProtoReader.NoteObject(created = new PBServerInfo(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBShopAddResponse. It holds two nested PBGameObjectProperty messages,
        /// Property and OriginalProperty, under different field numbers, along with optional
        /// strings and the Cmd integer.
        /// </summary>
        private static void Write(PBShopAddResponse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBShopAddResponse))
                ThrowUnexpectedSubtype(typeof(PBShopAddResponse), obj.GetType());
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if(obj.NameSpecified)
            {
                string value = obj.Name;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            // Resourceid follows the same rule as Name: the flag must be set and the value must be
            // non-null before field 3 is written.
            if(obj.ResourceidSpecified)
            {
                string value = obj.Resourceid;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            // The nested Property is written only when non-null, framed as length-delimited field
            // 4.
            PBGameObjectProperty value2 = obj.Property;
            if(value2 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // Each nested message needs its own token. Property's frame is closed before
                // OriginalProperty's is opened, so the two lengths are computed independently.
                SubItemToken schemeToken = ProtoWriter.StartSubItem(value2, writer);
                Write(value2, writer);
                ProtoWriter.EndSubItem(schemeToken, writer);
            }
            // OriginalProperty uses the same nested Write as Property but the separate field
            // number 5, which lets a reader tell the two apart.
            PBGameObjectProperty value3 = obj.OriginalProperty;
            if(value3 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken categoryToken = ProtoWriter.StartSubItem(value3, writer);
                Write(value3, writer);
                ProtoWriter.EndSubItem(categoryToken, writer);
            }
            // Camp is field 6 and is written after both nested messages, keeping the output in
            // rising field-number order.
            if(obj.CampSpecified)
            {
                string value = obj.Camp;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBShopAddResponse. Fields 4 and 5 both decode a PBGameObjectProperty but store
        /// it into different properties. Each one merges into its own existing instance.
        /// </summary>
        private static PBShopAddResponse Read(PBShopAddResponse obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.Name = it;
                        obj.NameSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.Resourceid = it;
                        obj.ResourceidSpecified = true;
                        break;
                    }

                    case 4:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        // Passing the current Property lets repeated field-4 data build up on the
                        // same object. A null Property makes the nested Read create a new one.
                        PBGameObjectProperty value = obj.Property;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The nested Read stops when the sub-item limit is reached, not at the end
                        // of the whole buffer, so later outer fields such as 5 and 6 are still
                        // read by this loop.
                        PBGameObjectProperty propertyChange = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        PBGameObjectProperty property = propertyChange;
                        if(property != null)
                            obj.Property = property;
                        break;
                    }

                    case 5:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        // Same steps as field 4, but read into OriginalProperty. The data for
                        // field 4 never touches OriginalProperty, and field 5 never touches
                        // Property.
                        PBGameObjectProperty value = obj.OriginalProperty;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PBGameObjectProperty propertyChange = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        PBGameObjectProperty property = propertyChange;
                        if(property != null)
                            obj.OriginalProperty = property;
                        break;
                    }

                    case 6:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        // Field 6 fills Camp and sets CampSpecified, so the matching Write emits
                        // it again on a round trip.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.Camp = it;
                        obj.CampSpecified = true;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBShopAddResponse created;
                            ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBShopAddResponse created;
                ProtoReader.NoteObject(created = new PBShopAddResponse(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBSingleMatchGameRequest. Cmd, MapName and CmdDesc are optional by their
        /// Specified flags, while PlayerCount is always written.
        /// </summary>
        private static void Write(PBSingleMatchGameRequest obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBSingleMatchGameRequest))
                ThrowUnexpectedSubtype(typeof(PBSingleMatchGameRequest), obj.GetType());
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // MapName is written as field 2 only when MapNameSpecified is set and the value is
            // non-null.
            if(obj.MapNameSpecified)
            {
                string value = obj.MapName;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            {
                // There is no presence check for PlayerCount, so a zero count is still sent
                // explicitly as 18 00.
                int value = obj.PlayerCount;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSingleMatchGameRequest. Flagged fields have their Specified flag set, and
        /// PlayerCount is stored directly.
        /// </summary>
        private static PBSingleMatchGameRequest Read(PBSingleMatchGameRequest obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBSingleMatchGameRequest created;
                            ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSingleMatchGameRequest created;
                            ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                            obj = created;
                        }

                        // The string for field 2 becomes MapName, and MapNameSpecified is then set
                        // even if the string was null.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.MapName = it;
                        obj.MapNameSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBSingleMatchGameRequest created;
                            ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                            obj = created;
                        }

                        // PlayerCount is taken as-is from the varint. If field 3 is absent, it
                        // keeps whatever value obj already had, or the type's default for a newly
                        // created object.
                        int it = reader.ReadInt32();
                        obj.PlayerCount = it;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSingleMatchGameRequest created;
                            ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSingleMatchGameRequest created;
                            ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBSingleMatchGameRequest created;
                ProtoReader.NoteObject(created = new PBSingleMatchGameRequest(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBSkillLevelUpRequest. All four fields are optional and each one is gated
        /// by its own Specified flag.
        /// </summary>
        private static void Write(PBSkillLevelUpRequest obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBSkillLevelUpRequest))
                ThrowUnexpectedSubtype(typeof(PBSkillLevelUpRequest), obj.GetType());
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // Skillid is field 2 and FName is field 3. Both are length-delimited strings that need
            // their flag set and a non-null value.
            if(obj.SkillidSpecified)
            {
                string value = obj.Skillid;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            if(obj.FNameSpecified)
            {
                string value = obj.FName;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSkillLevelUpRequest. Each known field sets its value and its Specified flag,
        /// so a round trip keeps the same set of present fields.
        /// </summary>
        private static PBSkillLevelUpRequest Read(PBSkillLevelUpRequest obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpRequest created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpRequest created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                            obj = created;
                        }

                        // A field-2 string becomes Skillid; a later field-2 entry in the same data
                        // replaces it.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.Skillid = it;
                        obj.SkillidSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpRequest created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                            obj = created;
                        }

                        // Field 3 becomes FName. The flag is set regardless of whether ReadString
                        // returned null.
                        string it = reader.ReadString();
                        if(it != null)
                            obj.FName = it;
                        obj.FNameSpecified = true;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpRequest created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpRequest created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            if(obj == null)
            {
                PBSkillLevelUpRequest created;
                ProtoReader.NoteObject(created = new PBSkillLevelUpRequest(), reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a PBSkillLevelUpResponse. Its fields match PBSkillLevelUpRequest, plus an
        /// optional Level integer as field 4.
        /// </summary>
        private static void Write(PBSkillLevelUpResponse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(PBSkillLevelUpResponse))
                ThrowUnexpectedSubtype(typeof(PBSkillLevelUpResponse), obj.GetType());
            if(obj.CmdSpecified)
            {
                int value = obj.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if(obj.SkillidSpecified)
            {
                string value = obj.Skillid;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            if(obj.FNameSpecified)
            {
                string value = obj.FName;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            // Level is written only when LevelSpecified is set. The tag is (4 << 3) | 0 = 0x20, so
            // a level of 3 writes 20 03.
            if(obj.LevelSpecified)
            {
                int value = obj.Level;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if(obj.CmdDescSpecified)
            {
                string value = obj.CmdDesc;
                 if(value != null)
                 {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                 }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSkillLevelUpResponse with the same lazy creation, merge and extension-data
        /// rules as the other Read overloads.
        /// </summary>
        private static PBSkillLevelUpResponse Read(PBSkillLevelUpResponse obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        int it = reader.ReadInt32();
                        obj.Cmd = it;
                        obj.CmdSpecified = true;
                        break;
                    }

                    case 2:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.Skillid = it;
                        obj.SkillidSpecified = true;
                        break;
                    }

                    case 3:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.FName = it;
                        obj.FNameSpecified = true;
                        break;
                    }

                    case 4:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        // Field 4 is read as a varint into Level, and LevelSpecified marks it as
                        // present. For example, the bytes 20 0A set Level to 10.
                        int it = reader.ReadInt32();
                        obj.Level = it;
                        obj.LevelSpecified = true;
                        break;
                    }

                    case 999:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        string it = reader.ReadString();
                        if(it != null)
                            obj.CmdDesc = it;
                        obj.CmdDescSpecified = true;
                        break;
                    }

                    default:
                    {
                        if(obj == null)
                        {
                            PBSkillLevelUpResponse created;
                            ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                            obj = created;
                        }

                        // An unrecognised field, such as one with a number between 5 and 998, is
                        // saved on the object rather than causing an error.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            // A message with no fields at all still produces a new, registered
            // PBSkillLevelUpResponse, so callers never receive null from this method.
            if(obj == null)
            {
                PBSkillLevelUpResponse created;
                ProtoReader.NoteObject(created = new PBSkillLevelUpResponse(), reader);
                obj = created;
            }
            return obj;
        }
    }
}
