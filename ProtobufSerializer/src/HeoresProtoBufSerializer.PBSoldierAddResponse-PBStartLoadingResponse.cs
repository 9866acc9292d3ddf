/*
 * Encodes and decodes three message types in the protocol buffers wire format using the
 * protobuf-net ProtoWriter and ProtoReader primitives, as part of a partial TypeModel class. Each
 * Write method rejects subtypes and emits its known fields in ascending field-number order, each
 * as a header followed by a value. Nested messages are written by calling the matching Write
 * overload between StartSubItem and EndSubItem, and unknown fields kept as extension data are
 * replayed last. Each Read method loops over field headers until the reader reports none left,
 * creates its target lazily, dispatches on the field number and stores unrecognised fields as
 * extension data. The PBSoldierAddResponse writer is reused by the PBStartLoadingResponse writer
 * for its soldier list, so soldiers have one encoding in both places.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf {
	public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
        {
                /// <summary>
                /// Writes a soldier-add message's fields at the writer's current position, with no
                /// length prefix of its own. The caller opens any enclosing sub-item, as the
                /// PBStartLoadingResponse writer does for field 15. Cmd, Name, Resourceid, Camp and
                /// CmdDesc are emitted only when their Specified flag is set. The two
                /// PBGameObjectProperty values have no flag and are emitted whenever they are
                /// non-null.
                /// </summary>
                private static void Write(PBSoldierAddResponse obj, ProtoWriter writer)
                {
                    // One token variable serves both nested writes below. Each StartSubItem must
                    // be closed by EndSubItem with the same token before the variable is reused
                    // for the next nested message.
                    SubItemToken subItemToken;
                    // The check is for the exact type, not assignability. A derived instance could
                    // carry fields this method does not know, so ThrowUnexpectedSubtype aborts
                    // instead of writing a partial message.
                    global::System.Type typeFromHandle = typeof(PBSoldierAddResponse);
                    if (obj.GetType() != typeFromHandle)
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, obj.GetType());
                    }
                    // Worked example: with CmdSpecified set and Cmd = 5, the header for field 1
                    // with wire type Variant is (1 << 3) | 0 = 0x08, and the value byte is 0x05. A
                    // negative Cmd is sign-extended to 64 bits in the varint and takes ten bytes.
                    if (obj.CmdSpecified)
                    {
                        int field = obj.Cmd;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
                    }
                    // A string needs both its flag and a non-null value to be written. A set flag
                    // with a null string writes nothing, so the flag alone does not guarantee the
                    // field appears on the wire. The field 2 header is (2 << 3) | 2 = 0x12,
                    // followed by the UTF-8 byte length and the bytes.
                    if (obj.NameSpecified)
                    {
                        string name = obj.Name;
                        if (name != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(name, writer);
                        }
                    }
                    if (obj.ResourceidSpecified)
                    {
                        string resourceid = obj.Resourceid;
                        if (resourceid != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(resourceid, writer);
                        }
                    }
                    // Presence of Property depends only on null versus non-null. WireType.String
                    // marks the record as length-delimited. StartSubItem reserves room for the
                    // length, and EndSubItem fills it in once the nested Write has produced its
                    // bytes. Write(property, writer) binds to the PBGameObjectProperty overload at
                    // compile time.
                    PBGameObjectProperty property = obj.Property;
                    if (property != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(property, writer);
                        Write(property, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                    // OriginalProperty uses the same nested encoding under field 5, and both
                    // properties can be present at once. Read keeps them apart only by field
                    // number, so swapping 4 and 5 here without also changing Read would swap the
                    // decoded values.
                    PBGameObjectProperty originalProperty = obj.OriginalProperty;
                    if (originalProperty != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                        subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(originalProperty, writer);
                        Write(originalProperty, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                    // Camp follows the same flag-plus-null rule as Name and Resourceid, under
                    // field 6 with header byte 0x32.
                    if (obj.CampSpecified)
                    {
                        string camp = obj.Camp;
                        if (camp != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(camp, writer);
                        }
                    }
                    // Field 999 needs a two-byte header. (999 << 3) | 2 = 7994, and as a varint
                    // that is 0xBA followed by 0x3E, since 7994 = 62 * 128 + 58 and 58 with the
                    // continuation bit set is 0xBA.
                    if (obj.CmdDescSpecified)
                    {
                        string cmdDesc = obj.CmdDesc;
                        if (cmdDesc != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                        }
                    }
                    // Fields that Read stored through its default branch are written back here,
                    // after every known field. A decode and re-encode therefore keeps unknown
                    // fields, but moves them to the end of the message.
                    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
                }

                /// <summary>
                /// obj may be null, in which case a new instance is created, or an existing
                /// instance into which the incoming fields are merged. Fields present in the input
                /// overwrite those members, and absent fields leave them unchanged. The method
                /// never returns null, because the tail creates an instance if no field was seen.
                /// </summary>
                private static PBSoldierAddResponse Read(PBSoldierAddResponse obj, ProtoReader reader)
                {
                    // ReadFieldHeader returns 0 at the end of the input or at the end of the
                    // enclosing sub-item. When this method runs inside a caller's StartSubItem,
                    // the loop therefore stops at the nested message's boundary instead of
                    // consuming the outer message.
                    while (reader.ReadFieldHeader() > 0)
                    {
                        switch (reader.FieldNumber)
                        {
                            case 1:
                                // Each case repeats the same lazy creation, so the first field of
                                // any number allocates the instance. NoteObject registers the new
                                // object with the reader before any member is assigned.
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local1 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local1, reader);
                                    obj = local1;
                                }
                                // Setting CmdSpecified right after the value lets a decoded Cmd of
                                // 0 be told apart from an absent Cmd. It also makes the Write
                                // method emit the value again on re-encode.
                                obj.Cmd = reader.ReadInt32();
                                obj.CmdSpecified = true;
                                break;

                            case 2:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local2 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local2, reader);
                                    obj = local2;
                                }
                                {
                                    // When the reader returns null, the existing Name is kept.
                                    // NameSpecified is still set after the block in either branch,
                                    // because that assignment sits outside the null check. If
                                    // field 2 occurs twice, the later value wins.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.Name = local;
                                    }
                                }
                                obj.NameSpecified = true;
                                break;

                            case 3:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local3 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local3, reader);
                                    obj = local3;
                                }
                                {
                                    // Resourceid follows the same pattern as Name: the value is
                                    // assigned only when non-null, and the flag is set whenever
                                    // field 3 is seen.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.Resourceid = local;
                                    }
                                }
                                obj.ResourceidSpecified = true;
                                break;

                            case 4:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local4 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local4, reader);
                                    obj = local4;
                                }
                                {
                                    // The current Property is passed in so that a second field 4
                                    // merges into the same object instead of replacing it. This
                                    // follows the protocol buffers rule for repeated occurrences
                                    // of an embedded message. If the first record sets one member
                                    // and the second sets another, the result holds both.
                                    PBGameObjectProperty local = obj.Property;
                                    // StartSubItem reads the length prefix and limits the reader
                                    // to those bytes, so the nested Read loop sees end-of-fields
                                    // at the boundary. EndSubItem then restores the outer limit.
                                    // Skipping it would leave the outer loop confined to the
                                    // nested length.
                                    SubItemToken local5 = ProtoReader.StartSubItem(reader);
                                    PBGameObjectProperty local6 = Read(local, reader);
                                    ProtoReader.EndSubItem(local5, reader);
                                    // The null check keeps the existing Property if the nested
                                    // Read returns null. A returned instance replaces the member;
                                    // after a merge, that instance is the same object that was
                                    // passed in.
                                    if (local6 != null)
                                    {
                                        obj.Property = local6;
                                    }
                                }
                                break;

                            case 5:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local7 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local7, reader);
                                    obj = local7;
                                }
                                {
                                    // OriginalProperty is merged and replaced independently of
                                    // Property, so a field 5 record never changes the object held
                                    // in Property.
                                    PBGameObjectProperty local = obj.OriginalProperty;
                                    SubItemToken local5 = ProtoReader.StartSubItem(reader);
                                    PBGameObjectProperty local6 = Read(local, reader);
                                    ProtoReader.EndSubItem(local5, reader);
                                    if (local6 != null)
                                    {
                                        obj.OriginalProperty = local6;
                                    }
                                }
                                break;

                            case 6:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local8 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local8, reader);
                                    obj = local8;
                                }
                                {
                                    // Camp, under field 6, uses the same null check and
                                    // unconditional flag as the other optional strings.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.Camp = local;
                                    }
                                }
                                obj.CampSpecified = true;
                                break;

                            // Field 999 carries CmdDesc and is handled like the other optional
                            // strings, which matches the two-byte header written by Write.
                            case 999:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local9 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local9, reader);
                                    obj = local9;
                                }
                                {
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.CmdDesc = local;
                                    }
                                }
                                obj.CmdDescSpecified = true;
                                break;

                            // Any field number not listed above goes to
                            // reader.AppendExtensionData. This consumes the field's payload and
                            // keeps its raw bytes on obj, so the Write method can emit it again
                            // through AppendExtensionData.
                            default:
                                if (obj == null)
                                {
                                    PBSoldierAddResponse local10 = new global::Protobuf.PBSoldierAddResponse();
                                    ProtoReader.NoteObject(local10, reader);
                                    obj = local10;
                                }
                                reader.AppendExtensionData(obj);
                                break;
                        }
                    }
                    // For empty input, or a zero-length sub-item, no case runs and a default
                    // instance is returned, so callers never receive null. None of the Specified
                    // flags is set by this method in that case.
                    if (obj == null)
                    {
                        PBSoldierAddResponse local11 = new global::Protobuf.PBSoldierAddResponse();
                        ProtoReader.NoteObject(local11, reader);
                        obj = local11;
                    }
                    return obj;
                }

                /// <summary>
                /// Writes a start-loading message with different presence rules from the soldier
                /// writer. GameId, MapId and Content are written whenever non-null, with no flag.
                /// Timestamp and PackOrder are written on every call, and only Cmd and CmdDesc are
                /// gated by Specified flags.
                /// </summary>
                private static void Write(PBStartLoadingMessage obj, ProtoWriter writer)
                {
                    SubItemToken subItemToken;
                    global::System.Type typeFromHandle = typeof(PBStartLoadingMessage);
                    if (obj.GetType() != typeFromHandle)
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, obj.GetType());
                    }
                    // Cmd uses field 1 with header 0x08 and is written only when CmdSpecified is
                    // true.
                    if (obj.CmdSpecified)
                    {
                        int field = obj.Cmd;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
                    }
                    // GameId and MapId have no Specified flag, so an empty string is still
                    // written: header 0x12 with length byte 0x00 for GameId. Only null omits the
                    // field.
                    string gameId = obj.GameId;
                    if (gameId != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(gameId, writer);
                    }
                    string mapId = obj.MapId;
                    if (mapId != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(mapId, writer);
                    }
                    // Timestamp is emitted even when it is 0, as header 0x20 followed by 0x00, so
                    // every message from this writer carries field 4. A negative timestamp takes
                    // ten varint bytes.
                    long num3 = obj.Timestamp;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
                    // Content is a nested PBMessage under field 5. Its bytes come from the
                    // PBMessage overload of Write and are length-prefixed through the sub-item
                    // token.
                    PBMessage content = obj.Content;
                    if (content != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                        subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(content, writer);
                        Write(content, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                    // PackOrder is written on every call under field 6, with header byte 0x30. A
                    // PackOrder of 300 is encoded as 0xAC 0x02, because 300 = 2 * 128 + 44 and 44
                    // with the continuation bit set is 0xAC.
                    int num4 = obj.PackOrder;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
                    // CmdDesc needs both its flag and a non-null value, like the optional strings
                    // in the soldier writer, and uses the same two-byte header for field 999.
                    if (obj.CmdDescSpecified)
                    {
                        string cmdDesc = obj.CmdDesc;
                        if (cmdDesc != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                        }
                    }
                    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
                }

                /// <summary>
                /// Decodes a start-loading message, merging into obj when it is non-null. Only Cmd
                /// and CmdDesc set a Specified flag on arrival. GameId, MapId, Timestamp, PackOrder
                /// and Content are assigned without any flag, matching the writer, which does not
                /// consult flags for them.
                /// </summary>
                private static PBStartLoadingMessage Read(PBStartLoadingMessage obj, global::ProtoBuf.ProtoReader reader)
                {
                    while (reader.ReadFieldHeader() > 0)
                    {
                        switch (reader.FieldNumber)
                        {
                            case 1:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local1 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local1, reader);
                                    obj = local1;
                                }
                                // Cmd is read as an int32 varint, and its flag is set so that
                                // re-encoding emits it.
                                obj.Cmd = reader.ReadInt32();
                                obj.CmdSpecified = true;
                                break;

                            case 2:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local2 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local2, reader);
                                    obj = local2;
                                }
                                {
                                    // The break inside the block leaves the switch in both
                                    // branches, so a null string just leaves GameId unchanged and
                                    // reading continues.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.GameId = local;
                                        break;
                                    }
                                    break;
                                }

                            case 3:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local3 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local3, reader);
                                    obj = local3;
                                }
                                {
                                    // MapId, under field 3, follows the same rule as GameId: it is
                                    // assigned when non-null and has no flag.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.MapId = local;
                                        break;
                                    }
                                    break;
                                }

                            case 4:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local4 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local4, reader);
                                    obj = local4;
                                }
                                {
                                    // Timestamp is overwritten by each field 4 record, so the last
                                    // occurrence wins. If field 4 is absent, the member keeps
                                    // whatever the instance already held.
                                    long local5 = reader.ReadInt64();
                                    obj.Timestamp = local5;
                                    break;
                                }

                            case 5:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local6 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local6, reader);
                                    obj = local6;
                                }
                                {
                                    // The existing Content is passed in so that repeated field 5
                                    // records merge into one PBMessage. The nested Read is bounded
                                    // by the sub-item, and the result is assigned back only when
                                    // it is non-null.
                                    PBMessage local = obj.Content;
                                    SubItemToken local7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    PBMessage local8 = Read(local, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(local7, reader);
                                    if (local8 != null)
                                    {
                                        obj.Content = local8;
                                        break;
                                    }
                                    break;
                                }

                            case 6:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local9 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local9, reader);
                                    obj = local9;
                                }
                                {
                                    // PackOrder is read as an int32 varint and replaces any
                                    // earlier value, like Timestamp.
                                    int local2 = reader.ReadInt32();
                                    obj.PackOrder = local2;
                                    break;
                                }

                            case 999:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local10 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local10, reader);
                                    obj = local10;
                                }
                                {
                                    // CmdDesc is assigned only when non-null, but CmdDescSpecified
                                    // is set after the block whenever field 999 appears.
                                    string local = reader.ReadString();
                                    if (local != null)
                                    {
                                        obj.CmdDesc = local;
                                    }
                                }
                                obj.CmdDescSpecified = true;
                                break;

                            // Unknown fields are kept as extension data on the instance, and the
                            // start-loading writer emits them after field 999.
                            default:
                                if (obj == null)
                                {
                                    PBStartLoadingMessage local11 = new global::Protobuf.PBStartLoadingMessage();
                                    global::ProtoBuf.ProtoReader.NoteObject(local11, reader);
                                    obj = local11;
                                }
                                reader.AppendExtensionData(obj);
                                break;
                        }
                    }
                    // If the input holds no fields, a new default instance is returned, so this
                    // method, like the soldier reader, never returns null.
                    if (obj == null)
                    {
                        PBStartLoadingMessage local11 = new global::Protobuf.PBStartLoadingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(local11, reader);
                        obj = local11;
                    }
                    return obj;
                }

                /// <summary>
                /// Writes the start-loading response. It has two optional scalars at fields 1 and
                /// 2, twenty-one repeated nested-message lists at fields 3 through 22 and at 88,
                /// and then CmdDesc at 999. Each list element is written with the Write overload
                /// for its element type, inside its own sub-item.
                /// </summary>
                private static void Write(PBStartLoadingResponse obj, global::ProtoBuf.ProtoWriter writer)
                {
                    SubItemToken subItemToken;
                    global::System.Type typeFromHandle = typeof(PBStartLoadingResponse);
                    if (obj.GetType() != typeFromHandle)
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, obj.GetType());
                    }
                    if (obj.CmdSpecified)
                    {
                        int field = obj.Cmd;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
                    }
                    // Mapid is gated by both its flag and a non-null check, unlike MapId in the
                    // start-loading message, which depends only on null.
                    if (obj.MapidSpecified)
                    {
                        string mapid = obj.Mapid;
                        if (mapid != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(mapid, writer);
                        }
                    }
                    // Lists are written unpacked: each element gets its own field-3 header and
                    // length prefix, in list order. A list of two entries yields two field-3
                    // records. A null list and an empty list both write nothing, so a reader
                    // cannot tell them apart.
                    List<PBResCache> heroResIds = obj.HeroResIds;
                    if (heroResIds != null)
                    {
                        // List<T>.GetEnumerator returns a struct enumerator, which avoids boxing.
                        // If the list is modified during the loop, MoveNext throws
                        // InvalidOperationException, so the lists must not change while a write is
                        // in progress.
                        List<PBResCache>.Enumerator enumerator = heroResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Fields 3 to 6 all hold PBResCache elements. On decode, only the field number
                    // tells which of the four lists an element belongs to, so these numbers must
                    // stay in step with the reader.
                    List<PBResCache> buildResIds = obj.BuildResIds;
                    if (buildResIds != null)
                    {
                        List<PBResCache>.Enumerator enumerator = buildResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBResCache> monsterResIds = obj.MonsterResIds;
                    if (monsterResIds != null)
                    {
                        List<PBResCache>.Enumerator enumerator = monsterResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBResCache> soldierResIds = obj.SoldierResIds;
                    if (soldierResIds != null)
                    {
                        List<PBResCache>.Enumerator enumerator = soldierResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Field 7 holds PBStringIntEntry elements, each written by the
                    // PBStringIntEntry overload as its own length-delimited sub-item.
                    List<PBStringIntEntry> buffTypes = obj.BuffTypes;
                    if (buffTypes != null)
                    {
                        List<PBStringIntEntry>.Enumerator enumerator = buffTypes.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBStringIntEntry entry = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
                            Write(entry, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Fields 8 to 11 each hold a different response type. Overload resolution on
                    // the element type picks the matching Write method, so no runtime type test is
                    // needed here.
                    List<PBHeroAddResponse> heroObjs = obj.HeroObjs;
                    if (heroObjs != null)
                    {
                        List<PBHeroAddResponse>.Enumerator enumerator = heroObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBHeroAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBBaseAddResponse> baseObjs = obj.BaseObjs;
                    if (baseObjs != null)
                    {
                        List<PBBaseAddResponse>.Enumerator enumerator = baseObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBBaseAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBWaterAddResponse> waterObjs = obj.WaterObjs;
                    if (waterObjs != null)
                    {
                        List<PBWaterAddResponse>.Enumerator enumerator = waterObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBWaterAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBTowerAddResponse> towerObjs = obj.TowerObjs;
                    if (towerObjs != null)
                    {
                        List<PBTowerAddResponse>.Enumerator enumerator = towerObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBTowerAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Field 12 holds PBStringStringEntry elements, written one sub-item per
                    // element in list order.
                    List<PBStringStringEntry> luaScripts = obj.LuaScripts;
                    if (luaScripts != null)
                    {
                        List<PBStringStringEntry>.Enumerator enumerator = luaScripts.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBStringStringEntry entry = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
                            Write(entry, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Fields 13 and 14 follow the same per-element pattern, using the monster-add
                    // and buff-add writers.
                    List<PBMonsterAddResponse> monsterObjs = obj.MonsterObjs;
                    if (monsterObjs != null)
                    {
                        List<PBMonsterAddResponse>.Enumerator enumerator = monsterObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBMonsterAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBBuffAddResponse> buffObjs = obj.BuffObjs;
                    if (buffObjs != null)
                    {
                        List<PBBuffAddResponse>.Enumerator enumerator = buffObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBBuffAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Field 15 reuses the soldier writer defined above. Each soldier's Property
                    // and OriginalProperty become sub-items nested inside the soldier's own
                    // sub-item, each with its own length prefix.
                    List<PBSoldierAddResponse> soldierObjs = obj.SoldierObjs;
                    if (soldierObjs != null)
                    {
                        List<PBSoldierAddResponse>.Enumerator enumerator = soldierObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBSoldierAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Field 16 holds summons-add responses, and fields 17 and 18 after it hold
                    // further PBResCache lists, keeping ascending field order.
                    List<PBSummonsAddResponse> summonseObjs = obj.SummonseObjs;
                    if (summonseObjs != null)
                    {
                        List<PBSummonsAddResponse>.Enumerator enumerator = summonseObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBSummonsAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBResCache> summonsResIds = obj.SummonsResIds;
                    if (summonsResIds != null)
                    {
                        List<PBResCache>.Enumerator enumerator = summonsResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBResCache> sumskillResIds = obj.SumskillResIds;
                    if (sumskillResIds != null)
                    {
                        List<PBResCache>.Enumerator enumerator = sumskillResIds.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBResCache resCache = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(resCache, writer);
                            Write(resCache, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Field 19 holds PBUserGameData elements, each in its own sub-item.
                    List<PBUserGameData> data = obj.Data;
                    if (data != null)
                    {
                        List<PBUserGameData>.Enumerator enumerator = data.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBUserGameData datum = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(datum, writer);
                            Write(datum, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // Fields 20 to 22 hold ward-add responses, monster group views and shop-add
                    // responses, in that order.
                    List<PBWardAddResponse> wardObjs = obj.WardObjs;
                    if (wardObjs != null)
                    {
                        List<PBWardAddResponse>.Enumerator enumerator = wardObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBWardAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBMonsterGroupView> monsterGroupView = obj.MonsterGroupView;
                    if (monsterGroupView != null)
                    {
                        List<PBMonsterGroupView>.Enumerator enumerator = monsterGroupView.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBMonsterGroupView groupView = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(groupView, writer);
                            Write(groupView, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    List<PBShopAddResponse> shopObjs = obj.ShopObjs;
                    if (shopObjs != null)
                    {
                        List<PBShopAddResponse>.Enumerator enumerator = shopObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBShopAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // 0x58 is field 88, so game objects come after field 22, with numbers 23 to 87
                    // unused here. The header is (88 << 3) | 2 = 706, written as the varint bytes
                    // 0xC2 0x05, because 706 = 5 * 128 + 66.
                    List<PBGameobjAddResponse> gameObjs = obj.GameObjs;
                    if (gameObjs != null)
                    {
                        List<PBGameobjAddResponse>.Enumerator enumerator = gameObjs.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            PBGameobjAddResponse response = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x58, global::ProtoBuf.WireType.String, writer);
                            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                            Write(response, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                    // 0x3e7 is 999, the same CmdDesc field number used by the other two writers,
                    // gated by the flag and a non-null check.
                    if (obj.CmdDescSpecified)
                    {
                        string cmdDesc = obj.CmdDesc;
                        if (cmdDesc != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                        }
                    }
                    // Extension data goes last, after field 999, just as in the other writers, so
                    // unknown fields survive a round trip but always follow the known ones.
                    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
                }
        }
    }
