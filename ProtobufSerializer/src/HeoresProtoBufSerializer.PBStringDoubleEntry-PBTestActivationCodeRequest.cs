/*
 * Implements protobuf-net serialization for several message types inside the custom TypeModel.
 * Write methods emit fields to a ProtoWriter in ascending field-number order and finish with any
 * stored extension data. Most scalar and string fields are written only when their Specified flag
 * is set and, for strings, only when the value is also non-null. Read methods merge fields from a
 * ProtoReader into the instance passed in, or into a new one when it is null, until
 * ReadFieldHeader returns zero; unknown field numbers are kept as extension data. Nested
 * PBGameObjectProperty values go through their own Write and Read overloads inside balanced
 * StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612
namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {

        /// <summary>
        /// Merges a PBStringDoubleEntry from source into instance and returns it. Field 1 is the
        /// string key and field 2 is the double value; any other field number is kept as extension
        /// data. A non-null instance is updated in place, not replaced. Reading two messages into
        /// the same object therefore merges them: fields absent from the second message keep the
        /// values set by the first.
        /// </summary>
        private static PBStringDoubleEntry Read(PBStringDoubleEntry instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the message, or at the end of the current
            // sub-item when this Read is nested. That zero ends the loop. A positive result is the
            // number of the next field, and the switch must consume that field's payload before
            // the next header is read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Unknown fields are not skipped. AppendExtensionData copies the raw field
                    // into the instance's extension store, and the Write side emits it again
                    // through ProtoWriter.AppendExtensionData, so fields this code does not know
                    // survive a read and write round trip.
                    default:
                        {
                            // Every branch creates the instance lazily, so callers may pass null.
                            // NoteObject registers the new object with the reader right after
                            // construction, before any of its contents are read, so the reader's
                            // object tracking already knows it.
                            if (instance == null)
                            {
                                instance = new PBStringDoubleEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringDoubleEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // If ReadString yields null, the current Key is left unchanged, but
                            // KeySpecified is set to true either way. A merge therefore never
                            // blanks a key that an earlier message already supplied.
                            String newString = source.ReadString();
                            if (newString != null)
                                instance.Key = newString;
                            instance.KeySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringDoubleEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // A later field 2 overwrites an earlier one and sets ValueSpecified
                            // again, so when the field repeats in the stream, the last occurrence
                            // wins.
                            Double newDouble = source.ReadDouble();
                            instance.Value = newDouble;
                            instance.ValueSpecified = true;
                            break;
                        }
                }
            }
            // Reached with a null instance only when the loop ran zero times, that is, for an
            // empty message. For example, an empty buffer read with instance null returns a new,
            // registered entry instead of null, so callers never need a null check on the result.
            if (instance == null)
            {
                instance = new PBStringDoubleEntry();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
 
        /// <summary>
        /// Serializes a PBStringFloatEntry: the key as length-delimited field 1, the float value as
        /// 4-byte field 2, then extension data. instance must not be null, because GetType is
        /// called on it before anything else.
        /// </summary>
        private static void Write(PBStringFloatEntry instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            // Only the exact type passes. A subclass goes to ThrowUnexpectedSubtype, because this
            // writer emits only the fields listed here and would leave out anything the subclass
            // adds.
            if (type != typeof(PBStringFloatEntry))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStringFloatEntry), type);
            }
            // Both conditions are needed to write the key. An entry with KeySpecified true but Key
            // null writes nothing for field 1, and a Key with the flag false is also left out.
            if (instance.KeySpecified)
            {
                string tmpKey = instance.Key;
                if(tmpKey != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(tmpKey, dest);
                }
            }
            if (instance.ValueSpecified)
            {
                float tmpValue = instance.Value;
                // The header is (2 << 3) | 5 = 0x15, followed by the four little-endian bytes of
                // the float. A Value of 0 is still written as long as ValueSpecified is true,
                // because the flag, not the value, decides presence.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmpValue, dest);
            }
            // Extension data gathered by Read is appended after all known fields, so unknown
            // fields always come last in the output, whatever their field numbers.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Uses the same merge pattern as the double entry. The result is never null, and unknown
        /// fields go to extension data.
        /// </summary>
        private static PBStringFloatEntry Read(PBStringFloatEntry instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringFloatEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringFloatEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newString = source.ReadString();
                            if (newString != null)
                                instance.Key = newString;
                            instance.KeySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringFloatEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // ReadSingle decodes field 2 as a 32-bit float, which matches the
                            // Fixed32 wire type that the float entry writer emits.
                            Single singleValue = source.ReadSingle();
                            instance.Value = singleValue;
                            instance.ValueSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBStringFloatEntry();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the key as field 1 and the int as a varint in field 2. For example, Key "a" and
        /// Value 5, both specified, produce 0A 01 61 10 05: header 0x0A, length 1, the byte for
        /// "a", header 0x10, then 5.
        /// </summary>
        private static void Write(PBStringIntEntry instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBStringIntEntry))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStringIntEntry), type);
            }
            if (instance.KeySpecified)
            {
                string tmpKey = instance.Key;
                if(tmpKey != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(tmpKey, dest);
                }
            }
            if (instance.ValueSpecified)
            {
                int tmpValue = instance.Value;
                // With the Variant wire type, non-negative values are short, but a negative int is
                // sign-extended to 64 bits and takes ten bytes. For example, -1 is written as FF
                // FF FF FF FF FF FF FF FF 01.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpValue, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the int entry written above. Unknown fields are preserved, and a null instance is
        /// created on first use or after an empty message.
        /// </summary>
        private static PBStringIntEntry Read(PBStringIntEntry instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringIntEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringIntEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newString = source.ReadString();
                            if (newString != null)
                                instance.Key = newString;
                            instance.KeySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringIntEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // ReadInt32 decodes the varint back to 32 bits, so the ten-byte form
                            // of a negative number comes back as that number. The extra braces
                            // only group the two assignments.
                            Int32 newValue = source.ReadInt32();
                            {
                                instance.Value = newValue;
                                instance.ValueSpecified = true;
                            }
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBStringIntEntry();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the key as field 1 and a nested PBGameObjectProperty as length-delimited field 2.
        /// The nested value has no Specified flag: it is written whenever it is non-null and left
        /// out when it is null.
        /// </summary>
        private static void Write(PBStringPBGameObjectPropertyEntry instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBStringPBGameObjectPropertyEntry))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStringPBGameObjectPropertyEntry), type);
            }
            if (instance.KeySpecified)
            {
                string key = instance.Key;
                if(key != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(key, dest);
                }
            }
            PBGameObjectProperty tmpValue = instance.Value;
            if(tmpValue != null)
            { 
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem opens a length-prefixed region for the nested message. The
                // recursive Write fills it, and EndSubItem closes it and settles its length. The
                // token must go back to EndSubItem on the same writer before any other field
                // starts, or the framing of the outer message breaks.
                SubItemToken token = ProtoWriter.StartSubItem(tmpValue, dest);
                Write(tmpValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Merges a string-keyed entry whose value is a nested PBGameObjectProperty. Key handling
        /// matches the other entries, and field 2 is read as an embedded message inside its own
        /// sub-item.
        /// </summary>
        private static PBStringPBGameObjectPropertyEntry Read(PBStringPBGameObjectPropertyEntry instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringPBGameObjectPropertyEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringPBGameObjectPropertyEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String tmpKey = source.ReadString();
                            if (tmpKey != null)
                                instance.Key = tmpKey;
                            instance.KeySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringPBGameObjectPropertyEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // The current Value is passed into the nested Read so that an existing
                            // property is merged into rather than replaced. If field 2 appears
                            // twice, the second payload merges onto the first.
                            PBGameObjectProperty originalValue = instance.Value;
                            // StartSubItem limits the reader to the embedded message's length
                            // prefix, so the nested Read's header loop stops at its end.
                            // EndSubItem must follow to return to the outer message before the
                            // next outer header is read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBGameObjectProperty newValue = Read(originalValue, source);
                            ProtoReader.EndSubItem(token, source);
                            // Value is replaced only by a non-null result from the nested Read.
                            if(newValue != null)
                                instance.Value = newValue;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBStringPBGameObjectPropertyEntry();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes two optional strings, key as field 1 and value as field 2. Each one is written
        /// only when its Specified flag is true and its value is non-null, so an entry with both
        /// flags false serializes to extension data alone.
        /// </summary>
        private static void Write(PBStringStringEntry instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBStringStringEntry))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStringStringEntry), type);
            }
            if (instance.KeySpecified)
            {
                string key = instance.Key;
                if(key != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(key, dest);
                }
            }
            if (instance.ValueSpecified)
            {
                string value = instance.Value;
                if(value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(value, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Merges a string-to-string entry. Both fields follow the same rule: a null string keeps
        /// the previous value but still sets its Specified flag.
        /// </summary>
        private static PBStringStringEntry Read(PBStringStringEntry instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringStringEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringStringEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newKey = source.ReadString();
                            if (newKey != null)
                                instance.Key = newKey;
                            instance.KeySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBStringStringEntry();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newValue = source.ReadString();
                            if (newValue != null)
                                instance.Value = newValue;
                            instance.ValueSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBStringStringEntry();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 7 and then 999 in ascending order: Cmd as a varint, then strings and
        /// two nested PBGameObjectProperty messages. Property and OriginalProperty have no
        /// Specified flag and are written whenever they are non-null; every other field needs its
        /// flag.
        /// </summary>
        private static void Write(PBSummonsAddResponse instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBSummonsAddResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSummonsAddResponse), type);
            }
            // Cmd is written whenever CmdSpecified is true, including 0, which appears as 08 00 on
            // the wire (header 0x08 for field 1, varint).
            if (instance.CmdSpecified)
            {
               int tmpCmd = instance.Cmd;
               ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
               ProtoWriter.WriteInt32(tmpCmd, dest);
            }
            if (instance.NameSpecified)
            {
                string tmpName = instance.Name;
                if(tmpName != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(tmpName, dest);
                }
            }
            if (instance.ResourceidSpecified)
            {
                string tmpResourceId = instance.Resourceid;
                if(tmpResourceId != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(tmpResourceId, dest);
                }
            }
            PBGameObjectProperty tmpProperty = instance.Property;
            if(tmpProperty != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // Property and OriginalProperty each get their own token, and each StartSubItem
                // and EndSubItem pair is closed before the next field header is written.
                SubItemToken token = ProtoWriter.StartSubItem(tmpProperty, dest);
                Write(tmpProperty, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            PBGameObjectProperty tmpOriginalProperty = instance.OriginalProperty;
            if(tmpOriginalProperty != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmpOriginalProperty, dest);
                Write(tmpOriginalProperty, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.CampSpecified)
            {
                string tmpCamp = instance.Camp;
                if(tmpCamp != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(tmpCamp, dest);
                }
            }
            if (instance.SummonerSpecified)
            {
                string tmpSummoner = instance.Summoner;
                if(tmpSummoner != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(tmpSummoner, dest);
                }
            }
            if (instance.CmdDescSpecified)
            {
                string tmpCmdDesc = instance.CmdDesc;
                if(tmpCmdDesc != null)
                {
                    // The field 999 header is (999 << 3) | 2 = 7994, which encodes as the two-byte
                    // varint BA 3E. CmdDesc therefore costs two header bytes, where fields 1 to 15
                    // need only one.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(tmpCmdDesc, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Merges a PBSummonsAddResponse. Scalar and string cases set both the value and its
        /// Specified flag. The two nested cases merge into the current Property or
        /// OriginalProperty. Any field number other than 1 to 7 and 999 goes to extension data.
        /// </summary>
        private static PBSummonsAddResponse Read(PBSummonsAddResponse instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // ReadInt32 reads Cmd back from the varint, so negative values written
                            // in ten-byte form return unchanged. A repeated field 1 leaves the
                            // last value.
                            int newCmd = source.ReadInt32();
                            {
                                instance.Cmd = newCmd;
                                instance.CmdSpecified = true;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newName = source.ReadString();
                            if (newName != null)
                                instance.Name = newName;
                            instance.NameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newResourceId = source.ReadString();
                            if (newResourceId != null)
                                instance.Resourceid = newResourceId;
                            instance.ResourceidSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            PBGameObjectProperty originalValue = instance.Property;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBGameObjectProperty newValue = Read(originalValue, source);
                            ProtoReader.EndSubItem(token, source);
                            if(newValue != null)
                                instance.Property = newValue;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // OriginalProperty uses its own sub-item and merges into its own
                            // current value, separately from Property, so data for field 4 never
                            // lands in field 5.
                            PBGameObjectProperty originalValue = instance.OriginalProperty;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBGameObjectProperty newValue = Read(originalValue, source);
                            ProtoReader.EndSubItem(token, source);
                            if(newValue != null)
                                instance.OriginalProperty = newValue;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newCamp = source.ReadString();
                            if (newCamp != null)
                                instance.Camp = newCamp;
                            instance.CampSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newSummoner = source.ReadString();
                            if (newSummoner != null)
                                instance.Summoner = newSummoner;
                            instance.SummonerSpecified = true;
                            break;
                        }
                    // Field 999 is dispatched like any other known number. Numbers between 8 and
                    // 998 are not listed and fall to the default case, where they are kept as
                    // extension data.
                    case 999:
                        {
                            if (instance == null)
                            {
                                instance = new PBSummonsAddResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newCmdDesc = source.ReadString();
                            if (newCmdDesc != null)
                                instance.CmdDesc = newCmdDesc;
                            instance.CmdDescSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBSummonsAddResponse();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes only Cmd (field 1) and CmdDesc (field 999), then extension data. With neither
        /// flag set and no stored extension data, the message body is zero bytes long.
        /// </summary>
        private static void Write(PBSurrenderEndResponse instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBSurrenderEndResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSurrenderEndResponse), type);
            }
            if (instance.CmdSpecified)
            {
                int tmpCmd = instance.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpCmd, dest);
            }
            if (instance.CmdDescSpecified)
            {
                string tmpCmdDesc = instance.CmdDesc;
                if(tmpCmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(tmpCmdDesc, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads Cmd and CmdDesc back. Any other number, including ones that other messages use
        /// here, is kept as extension data, not rejected.
        /// </summary>
        private static PBSurrenderEndResponse Read(PBSurrenderEndResponse instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderEndResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderEndResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            Int32 newCmd = source.ReadInt32();
                            {
                                instance.Cmd = newCmd;
                                instance.CmdSpecified = true;
                            }
                            break;
                        }
                    case 999:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderEndResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newCmdDesc = source.ReadString();
                            if (newCmdDesc != null)
                                instance.CmdDesc = newCmdDesc;
                            instance.CmdDescSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBSurrenderEndResponse();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Cmd, Tongyi and CmdDesc as fields 1, 2 and 999. For example, Cmd 3 and Tongyi 1
        /// with both flags set, and CmdDesc unset, produce 08 03 10 01.
        /// </summary>
        private static void Write(PBSurrenderRequest instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBSurrenderRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSurrenderRequest), type);
            }
            if (instance.CmdSpecified)
            {
                int tmpCmd = instance.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpCmd, dest);
            }
            if (instance.TongyiSpecified)
            {
                int tmpTongyi = instance.Tongyi;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpTongyi, dest);
            }
            if (instance.CmdDescSpecified)
            {
                string tmpCmdDesc = instance.CmdDesc;
                if(tmpCmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(tmpCmdDesc, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
       
        
        /// <summary>
        /// Merges a PBSurrenderRequest. The two ints and CmdDesc are handled as in the other
        /// messages, and unknown numbers go to extension data.
        /// </summary>
        private static PBSurrenderRequest Read(PBSurrenderRequest instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderRequest();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderRequest();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int newCmd = source.ReadInt32();
                            {
                                instance.Cmd = newCmd;
                                instance.CmdSpecified = true;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderRequest();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Tongyi follows the same rule as Cmd: the value is assigned and its
                            // flag set, and the last occurrence in the stream wins.
                            Int32 newTongyi = source.ReadInt32();
                            {
                                instance.Tongyi = newTongyi;
                                instance.TongyiSpecified = true;
                            }
                            break;
                        }
                    case 999:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderRequest();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newCmdDesc = source.ReadString();
                            if (newCmdDesc != null)
                                instance.CmdDesc = newCmdDesc;
                            instance.CmdDescSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBSurrenderRequest();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Besides Cmd, Initiator and CmdDesc, writes two repeated fields: TouPiaoJieGuo ints as
        /// field 3 and YiTouPiao strings as field 4. Neither list has a Specified flag. A null list
        /// and an empty list both write nothing, and elements go out one by one in list order.
        /// </summary>
        private static void Write(PBSurrenderResponse instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBSurrenderResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBSurrenderResponse), type);
            }
            if (instance.CmdSpecified)
            {
                int tmpCmd = instance.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpCmd, dest);
            }
            if (instance.InitiatorSpecified)
            {
                string tmpInitiator = instance.Initiator;
                if(tmpInitiator != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(tmpInitiator, dest);
                }
            }
            // The ints are written unpacked: each element gets its own header 0x18 and varint. For
            // example, [2, 0] becomes 18 02 18 00, four bytes in total.
            List<int> idList1 = instance.TouPiaoJieGuo;
            if(idList1 != null)
            { 
                List<int> tmpTouPiaoJieGuo = idList1;
                int index = 0;
                // Count is read once before the loop, so the list must not change size while it is
                // being written.
                int count = tmpTouPiaoJieGuo.Count;
                while (index < count)
                {
                    int vote = tmpTouPiaoJieGuo[index];
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(vote, dest);
                    index++;
                }
            }
            // Each string is written with header 0x22 (field 4, length-delimited), its length and
            // its UTF-8 bytes. The order in the list is the order on the wire.
            List<string> idList2 = instance.YiTouPiao;
            if (idList2 != null)
            {
                List<string> tmpYiTouPiao = idList2;
                int entryIndex = 0;
                int entryCount = tmpYiTouPiao.Count;
                while (entryIndex < entryCount)
                {
                    string tmpEntry = tmpYiTouPiao[entryIndex];
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(tmpEntry, dest);
                    entryIndex++;
                }
            }
            if (instance.CmdDescSpecified)
            {
                string tmpCmdDesc = instance.CmdDesc;
                if(tmpCmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(tmpCmdDesc, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
      
        /// <summary>
        /// Reads a PBSurrenderResponse. Fields 3 and 4 are repeated, so they are read with loops
        /// that can take several consecutive entries in one switch pass, not one value per header.
        /// </summary>
        private static PBSurrenderResponse Read(PBSurrenderResponse instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int newCmd = source.ReadInt32();
                            {
                                instance.Cmd = newCmd;
                                instance.CmdSpecified = true;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            String newInitiator = source.ReadString();
                            if (newInitiator != null)
                                instance.Initiator = newInitiator;
                            instance.InitiatorSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            List<Int32> idList1 = instance.TouPiaoJieGuo;
                            if (idList1 == null)
                                idList1 = new List<Int32>();
                            // Field 3 accepts two encodings. A non-String wire type means the
                            // unpacked form, as the writer above produces, where each varint has
                            // its own header. Wire type String means the packed form, where one
                            // length-delimited block holds all the varints; for example, [2, 0]
                            // packed is 1A 02 02 00.
                            if (source.WireType != WireType.String)
                            {
                                // The field number is kept so that TryReadFieldHeader consumes the
                                // next header only if it is field 3 again. A run of consecutive
                                // entries is therefore read in one pass, and any other header is
                                // left for the outer loop to dispatch.
                                int fNum = source.FieldNumber;
                                do
                                {
                                    int newVote = source.ReadInt32();
                                    idList1.Add(newVote);
                                }
                                while (source.TryReadFieldHeader(fNum));
                            }
                            else
                            {
                                // Inside the packed block, HasSubValue reports whether another
                                // varint remains before the sub-item ends. EndSubItem then moves
                                // the reader back to the outer message so the outer header loop
                                // continues correctly.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    int newVote = source.ReadInt32();
                                    idList1.Add(newVote);
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            List<String> idList2 = instance.YiTouPiao;
                            if (idList2 == null)
                                idList2 = new List<String>();
                            // Field 4 has only the unpacked branch, since length-delimited strings
                            // cannot be packed. Consecutive field-4 entries are read in the same
                            // do-while run through TryReadFieldHeader.
                            int fNum = source.FieldNumber;
                            do
                            {
                                String newEntry = source.ReadString();
                                idList2.Add(newEntry);
                            }
                            while (source.TryReadFieldHeader(fNum));
                            break;
                        }
                    case 999:
                        {
                            if (instance == null)
                            {
                                instance = new PBSurrenderResponse();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // CmdDesc is read last in number order but may arrive anywhere in the
                            // stream; the switch does not depend on field order.
                            String newCmdDesc = source.ReadString();
                            if (newCmdDesc != null)
                                instance.CmdDesc = newCmdDesc;
                            instance.CmdDescSpecified = true;
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new PBSurrenderResponse();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Cmd, Code, DeviceCode and CmdDesc as fields 1, 2, 3 and 999, then extension data.
        /// Cmd, DeviceCode and CmdDesc need their Specified flags, and the strings among them must
        /// also be non-null.
        /// </summary>
        private static void Write(PBTestActivationCodeRequest instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(PBTestActivationCodeRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBTestActivationCodeRequest), type);
            }
            if (instance.CmdSpecified)
            {
                int tmpCmd = instance.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpCmd, dest);
            }
            // Code has no Specified flag: it is written whenever it is non-null. An empty string
            // is still sent as 12 00 (header 0x12, length 0), while null leaves field 2 out
            // entirely.
            string tmpCode = instance.Code;
            if(tmpCode != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmpCode, dest);
            }
            if (instance.DeviceCodeSpecified)
            {
                string tmpDeviceCode = instance.DeviceCode;
                if(tmpDeviceCode != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(tmpDeviceCode, dest);
                }
            }
            if (instance.CmdDescSpecified)
            {
                string cmdDesc = instance.CmdDesc;
                if(cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
                    ProtoWriter.WriteString(cmdDesc, dest);
                }
            }
            // Stored extension data goes after field 999, so any unknown fields kept from an
            // earlier read come last in the output.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
#pragma warning restore 1591, 0612
