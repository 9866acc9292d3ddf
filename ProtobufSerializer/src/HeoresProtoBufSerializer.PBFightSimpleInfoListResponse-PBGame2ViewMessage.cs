/*
 * Encodes and decodes several game protocol messages with protobuf-net: the fight info list
 * response and its per-entry property message, the force-move response, the friend list request
 * and response, and encoding only for the Game2View message. Each Write overload emits the known
 * fields in ascending field-number order and then re-emits any captured unknown fields. Most
 * optional scalars and strings are gated by their Specified flag; repeated fields are written as
 * one record per element. Nested messages are written between StartSubItem and EndSubItem by
 * calling the Write or Read overload for the nested type with the same writer or reader. Each Read
 * overload loops over field headers, creates the target instance on the first field if none was
 * passed in, and never returns null.
 */
namespace Protobuf {
    using global::Protobuf;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Serializes a PBFightSimpleInfoListResponse as fields 1 (Cmd), 2 (Pag), 3 (repeated
        /// SimpleInfo), 999 (CmdDesc) and then extension data; obj must not be null, because the
        /// first step calls obj.GetType().
        /// </summary>
        private static void Write(global::Protobuf.PBFightSimpleInfoListResponse obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact declared type is accepted: an instance of a subclass makes
            // ThrowUnexpectedSubtype throw, because this method writes only the fields it knows.
            if (obj.GetType() != typeof(global::Protobuf.PBFightSimpleInfoListResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBFightSimpleInfoListResponse), obj.GetType());
            }
            // The Specified flag alone decides whether the field appears: with the flag false
            // nothing is written even if Cmd is nonzero, and with it true a Cmd of 0 is still
            // written as header plus one zero byte.
            if (obj.CmdSpecified) {
                // Field 1 with Variant wire type is the single header byte 8 (1 shifted left 3,
                // ORed with wire type 0); a negative int32 is sign-extended and takes ten varint
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            if (obj.PagSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Pag, writer);
            }
            // Repeated field written unpacked: each element gets its own field-3 header, so a list
            // of two entries produces two field-3 records, while a null or empty list writes
            // nothing.
            global::System.Collections.Generic.List<global::Protobuf.PBFightSimpleInfoProperty> simpleInfo = obj.SimpleInfo;
            if ((simpleInfo != null)) {
                foreach (global::Protobuf.PBFightSimpleInfoProperty item in simpleInfo) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed nested message; the token must be
                    // handed back to EndSubItem after the nested Write finishes so the length can
                    // be completed for this element.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the PBFightSimpleInfoProperty overload below by the static type
                    // of item.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Both the flag and a non-null value are required: a set flag with a null CmdDesc
            // writes nothing.
            if (obj.CmdDescSpecified) {
                string cmdDesc = obj.CmdDesc;
                if ((cmdDesc != null)) {
                    // Field 999 with wire type String encodes as key 7994 (999 times 8 plus 2),
                    // which needs two varint bytes because it exceeds 127.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Appends any unknown fields that Read stored on obj, placing them after all known
            // fields so they survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes into obj when one is passed in, otherwise into a new instance created on the
        /// first field; the loop ends when ReadFieldHeader returns 0 at the end of the message or
        /// sub-item.
        /// </summary>
        private static global::Protobuf.PBFightSimpleInfoListResponse Read(global::Protobuf.PBFightSimpleInfoListResponse obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                int number;
                if ((1 == field)) {
                    // Lazy creation repeated in every branch: the instance is created and
                    // registered with the reader through NoteObject before any field is assigned
                    // to it.
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A field that occurs more than once simply overwrites: for two field-1
                    // records carrying 3 and then 7, Cmd ends as 7.
                    number = reader.ReadInt32();
                    obj.Cmd = number;
                    obj.CmdSpecified = true;
                    continue;
                }
                if ((2 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Pag = number;
                    obj.PagSpecified = true;
                    continue;
                }
                if ((3 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // When the property already holds a list, decoded entries are appended to it
                    // rather than replacing it.
                    System.Collections.Generic.List<global::Protobuf.PBFightSimpleInfoProperty> simpleInfo = obj.SimpleInfo;
                    if ((simpleInfo == null)) {
                        simpleInfo = new global::System.Collections.Generic.List<global::Protobuf.PBFightSimpleInfoProperty>();
                    }
                    // The current field number is kept so the do/while can consume consecutive
                    // field-3 records in one pass; TryReadFieldHeader moves on only when the next
                    // header has this same number. Three adjacent field-3 records mean three
                    // iterations here, while a field-3 record after some other field re-enters
                    // this branch from the outer loop.
                    number = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh entry for each element,
                        // which then goes inside this element's StartSubItem/EndSubItem bounds.
                        global::Protobuf.PBFightSimpleInfoProperty item = Read((global::Protobuf.PBFightSimpleInfoProperty)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        simpleInfo.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((999 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A null string is not assigned, but CmdDescSpecified is set regardless once
                    // field 999 has been seen.
                    string cmdDesc = reader.ReadString();
                    if ((cmdDesc != null)) {
                        obj.CmdDesc = cmdDesc;
                    }
                    obj.CmdDescSpecified = true;
                    continue;
                }
                // Any other field number, such as 4 through 998 or anything above 999, is kept as
                // extension data on obj so Write can emit it again.
                if ((obj == null)) {
                    obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            // Input with no fields, with obj null, still yields a new empty registered instance,
            // so callers never receive null from this method.
            if ((obj == null)) {
                obj = new global::Protobuf.PBFightSimpleInfoListResponse();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PBFightSimpleInfoProperty as fields 1 to 13 in order, then extension data;
        /// as with the other writers, the exact-type check rejects subclasses and a null obj fails
        /// on GetType().
        /// </summary>
        private static void Write(global::Protobuf.PBFightSimpleInfoProperty obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::Protobuf.PBFightSimpleInfoProperty)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBFightSimpleInfoProperty), obj.GetType());
            }
            if (obj.TypeSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Type, writer);
            }
            if (obj.WinSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Win is written as a varint, 1 for true and 0 for false, so a set flag always
                // costs header plus one byte.
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.Win, writer);
            }
            if (obj.PlayTimeSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // PlayTime is a 64-bit varint: small non-negative values stay short, for example
                // 300 takes two bytes, while negative values take ten.
                global::ProtoBuf.ProtoWriter.WriteInt64(obj.PlayTime, writer);
            }
            if (obj.MapSpecified) {
                // Map, GameId and HeroId follow one pattern: they are written only when the
                // Specified flag is set and the string is non-null.
                string map = obj.Map;
                if ((map != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(map, writer);
                }
            }
            if (obj.GameIdSpecified) {
                string gameId = obj.GameId;
                if ((gameId != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(gameId, writer);
                }
            }
            if (obj.HeroIdSpecified) {
                string heroId = obj.HeroId;
                if ((heroId != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(heroId, writer);
                }
            }
            // Equip has no Specified flag: its presence is decided only by the list being
            // non-null, and each string becomes its own field-7 record in list order.
            global::System.Collections.Generic.List<string> equip = obj.Equip;
            if ((equip != null)) {
                foreach (string item in equip) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            // Kill, Deaths, Assists, LastHitCount, UserGoldAdd and UserExpAdd, fields 8 to 13, are
            // gated by their own flags and encoded as int32 varints, so a set flag with a value of
            // 0 still emits two bytes.
            if (obj.KillSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Kill, writer);
            }
            if (obj.DeathsSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Deaths, writer);
            }
            if (obj.AssistsSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Assists, writer);
            }
            if (obj.LastHitCountSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.LastHitCount, writer);
            }
            if (obj.UserGoldAddSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.UserGoldAdd, writer);
            }
            if (obj.UserExpAddSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.UserExpAdd, writer);
            }
            // Unknown fields captured when this entry was read are written after field 13.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes one PBFightSimpleInfoProperty, either merging into obj or creating it on the
        /// first field; it is called with null for each element of the SimpleInfo list.
        /// </summary>
        private static global::Protobuf.PBFightSimpleInfoProperty Read(global::Protobuf.PBFightSimpleInfoProperty obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                int number;
                if ((1 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Type = number;
                    obj.TypeSpecified = true;
                    continue;
                }
                // The locals declared between branches are scratch storage only; each branch
                // assigns its local before using it.
                bool flag;
                if ((2 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 2 read as a boolean; the value goes into Win and WinSpecified is set,
                    // so a later Write emits it again.
                    flag = reader.ReadBoolean();
                    obj.Win = flag;
                    obj.WinSpecified = true;
                    continue;
                }
                long longValue;
                if ((3 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 3 read as a 64-bit varint, matching the WriteInt64 used for PlayTime.
                    longValue = reader.ReadInt64();
                    obj.PlayTime = longValue;
                    obj.PlayTimeSpecified = true;
                    continue;
                }
                string text;
                if ((4 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A null string is skipped, but the Specified flag is still set; the same
                    // holds for fields 5 and 6.
                    text = reader.ReadString();
                    if ((text != null)) {
                        obj.Map = text;
                    }
                    obj.MapSpecified = true;
                    continue;
                }
                if ((5 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if ((text != null)) {
                        obj.GameId = text;
                    }
                    obj.GameIdSpecified = true;
                    continue;
                }
                if ((6 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if ((text != null)) {
                        obj.HeroId = text;
                    }
                    obj.HeroIdSpecified = true;
                    continue;
                }
                if ((7 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // An existing Equip list is appended to, so merging into an object that
                    // already has entries keeps them in front of the decoded ones.
                    System.Collections.Generic.List<string> equip = obj.Equip;
                    if ((equip == null)) {
                        equip = new global::System.Collections.Generic.List<string>();
                    }
                    // Adjacent field-7 records are gathered in one pass through
                    // TryReadFieldHeader; for example three consecutive strings add three entries
                    // in wire order.
                    number = reader.FieldNumber;
                    do {
                        equip.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((8 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Fields 8 to 13 share one shape: read an int32 varint, store it, and set the
                    // matching Specified flag; a repeated field keeps its last value.
                    number = reader.ReadInt32();
                    obj.Kill = number;
                    obj.KillSpecified = true;
                    continue;
                }
                if ((9 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Deaths = number;
                    obj.DeathsSpecified = true;
                    continue;
                }
                if ((10 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Assists = number;
                    obj.AssistsSpecified = true;
                    continue;
                }
                if ((11 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.LastHitCount = number;
                    obj.LastHitCountSpecified = true;
                    continue;
                }
                if ((12 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.UserGoldAdd = number;
                    obj.UserGoldAddSpecified = true;
                    continue;
                }
                if ((13 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFightSimpleInfoProperty();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.UserExpAdd = number;
                    obj.UserExpAddSpecified = true;
                    continue;
                }
                // Unrecognised fields are kept as extension data rather than rejected, after the
                // instance has been created if needed.
                if ((obj == null)) {
                    obj = new global::Protobuf.PBFightSimpleInfoProperty();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            // An entry with no fields at all still comes back as a new empty instance.
            if ((obj == null)) {
                obj = new global::Protobuf.PBFightSimpleInfoProperty();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PBForceMoveResponse: field 1 Cmd, fields 2 and 3 as nested PBPoint3D
        /// messages, field 4 repeated PBPoint3D, field 5 Speed, field 6 FName, field 999 CmdDesc,
        /// then extension data.
        /// </summary>
        private static void Write(global::Protobuf.PBForceMoveResponse obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::Protobuf.PBForceMoveResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBForceMoveResponse), obj.GetType());
            }
            if (obj.CmdSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            // D is not gated by a flag; being non-null alone decides whether field 2 is written.
            global::Protobuf.PBPoint3D direction = obj.D;
            // One token variable is reused for every nested message, which works because each
            // StartSubItem is closed by its EndSubItem before the next one opens.
            global::ProtoBuf.SubItemToken token;
            if ((direction != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(direction, writer);
                Write(direction, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::Protobuf.PBPoint3D position = obj.P;
            if ((position != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(position, writer);
                Write(position, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Each target is a separate length-prefixed field-4 record; a null or empty Targets
            // list writes nothing.
            global::System.Collections.Generic.List<global::Protobuf.PBPoint3D> targets = obj.Targets;
            if ((targets != null)) {
                foreach (global::Protobuf.PBPoint3D target in targets) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(target, writer);
                    Write(target, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.SpeedSpecified) {
                // Speed uses the Fixed32 wire type, so the float takes exactly four bytes after
                // its one-byte header 45 (5 times 8 plus 5), five bytes in all whatever its value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.Speed, writer);
            }
            // FName, like CmdDesc, needs both its flag and a non-null value before field 6 is
            // written.
            if (obj.FNameSpecified) {
                string fName = obj.FName;
                if ((fName != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(fName, writer);
                }
            }
            if (obj.CmdDescSpecified) {
                string cmdDesc = obj.CmdDesc;
                if ((cmdDesc != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Captured unknown fields go last, after CmdDesc.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBForceMoveResponse into obj or into a new instance created on the first
        /// field, and never returns null.
        /// </summary>
        private static global::Protobuf.PBForceMoveResponse Read(global::Protobuf.PBForceMoveResponse obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                int number;
                if ((1 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Cmd = number;
                    obj.CmdSpecified = true;
                    continue;
                }
                global::ProtoBuf.SubItemToken token;
                global::Protobuf.PBPoint3D point;
                if ((2 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current D is passed into the nested Read so a second field-2 record
                    // merges into the existing point rather than starting over.
                    global::Protobuf.PBPoint3D direction = obj.D;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    point = Read(direction, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The result is assigned back only when it is non-null, so an existing D is
                    // never cleared by this branch.
                    if ((point != null)) {
                        obj.D = point;
                    }
                    continue;
                }
                if ((3 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 3 follows the same merge-into-existing pattern for P.
                    global::Protobuf.PBPoint3D position = obj.P;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    point = Read(position, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if ((point != null)) {
                        obj.P = point;
                    }
                    continue;
                }
                if ((4 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // An existing Targets list is appended to, keeping any points it already held.
                    System.Collections.Generic.List<global::Protobuf.PBPoint3D> targets = obj.Targets;
                    if ((targets == null)) {
                        targets = new global::System.Collections.Generic.List<global::Protobuf.PBPoint3D>();
                    }
                    number = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each target is read with null, so every list element is a separate
                        // instance.
                        point = Read((global::Protobuf.PBPoint3D)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        targets.Add(point);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((5 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 5 is read as a four-byte float, matching the Fixed32 encoding used by
                    // Write.
                    float speed = reader.ReadSingle();
                    obj.Speed = speed;
                    obj.SpeedSpecified = true;
                    continue;
                }
                string text;
                if ((6 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A null FName is not assigned, but FNameSpecified is still set.
                    text = reader.ReadString();
                    if ((text != null)) {
                        obj.FName = text;
                    }
                    obj.FNameSpecified = true;
                    continue;
                }
                if ((999 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBForceMoveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if ((text != null)) {
                        obj.CmdDesc = text;
                    }
                    obj.CmdDescSpecified = true;
                    continue;
                }
                // Field numbers other than 1 to 6 and 999 are stored as extension data on obj.
                if ((obj == null)) {
                    obj = new global::Protobuf.PBForceMoveResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                obj = new global::Protobuf.PBForceMoveResponse();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PBFriendListRequest, which carries only Cmd in field 1 and CmdDesc in field
        /// 999, each gated by its flag, plus any captured unknown fields.
        /// </summary>
        private static void Write(global::Protobuf.PBFriendListRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::Protobuf.PBFriendListRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBFriendListRequest), obj.GetType());
            }
            // With both flags false and no extension data, the message body is empty.
            if (obj.CmdSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            if (obj.CmdDescSpecified) {
                string cmdDesc = obj.CmdDesc;
                if ((cmdDesc != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBFriendListRequest; an empty body still produces a new empty registered
        /// instance.
        /// </summary>
        private static global::Protobuf.PBFriendListRequest Read(global::Protobuf.PBFriendListRequest obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                if ((1 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFriendListRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 1 overwrites the earlier value, so the last Cmd read wins.
                    int cmd = reader.ReadInt32();
                    obj.Cmd = cmd;
                    obj.CmdSpecified = true;
                    continue;
                }
                if ((999 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFriendListRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string cmdDesc = reader.ReadString();
                    if ((cmdDesc != null)) {
                        obj.CmdDesc = cmdDesc;
                    }
                    obj.CmdDescSpecified = true;
                    continue;
                }
                if ((obj == null)) {
                    obj = new global::Protobuf.PBFriendListRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Unknown fields are preserved as extension data so a later Write emits them
                // again.
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                obj = new global::Protobuf.PBFriendListRequest();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PBFriendListResponse: Cmd in field 1, one length-prefixed field-2 record
        /// per PBUserGameData in Friends, CmdDesc in field 999, then extension data.
        /// </summary>
        private static void Write(global::Protobuf.PBFriendListResponse obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::Protobuf.PBFriendListResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBFriendListResponse), obj.GetType());
            }
            if (obj.CmdSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            global::System.Collections.Generic.List<global::Protobuf.PBUserGameData> friends = obj.Friends;
            // A null Friends list writes nothing; entries are written in list order through the
            // PBUserGameData overload.
            if ((friends != null)) {
                foreach (global::Protobuf.PBUserGameData friend in friends) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
                    Write(friend, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.CmdDescSpecified) {
                string cmdDesc = obj.CmdDesc;
                if ((cmdDesc != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a PBFriendListResponse, reusing obj if one is given, and never returns null.
        /// </summary>
        private static global::Protobuf.PBFriendListResponse Read(global::Protobuf.PBFriendListResponse obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                int number;
                if ((1 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFriendListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Cmd = number;
                    obj.CmdSpecified = true;
                    continue;
                }
                if ((2 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFriendListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Friends entries are appended to any list the object already has.
                    System.Collections.Generic.List<global::Protobuf.PBUserGameData> friends = obj.Friends;
                    if ((friends == null)) {
                        friends = new global::System.Collections.Generic.List<global::Protobuf.PBUserGameData>();
                    }
                    // Consecutive field-2 records are consumed in one pass; each is read into a
                    // fresh PBUserGameData created by passing null.
                    number = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protobuf.PBUserGameData friend = Read((global::Protobuf.PBUserGameData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        friends.Add(friend);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((999 == field)) {
                    if ((obj == null)) {
                        obj = new global::Protobuf.PBFriendListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The flag is set even when the string read is null, in which case CmdDesc
                    // keeps its previous value.
                    string cmdDesc = reader.ReadString();
                    if ((cmdDesc != null)) {
                        obj.CmdDesc = cmdDesc;
                    }
                    obj.CmdDescSpecified = true;
                    continue;
                }
                // Fields not listed above are routed to extension data.
                if ((obj == null)) {
                    obj = new global::Protobuf.PBFriendListResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                obj = new global::Protobuf.PBFriendListResponse();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PBGame2ViewMessage in field order 1 to 10 and then 999; unlike the other
        /// writers here, several fields are written without a Specified check.
        /// </summary>
        private static void Write(global::Protobuf.PBGame2ViewMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::Protobuf.PBGame2ViewMessage)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGame2ViewMessage), obj.GetType());
            }
            // Only Cmd among the scalar fields is gated by a flag.
            if (obj.CmdSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Cmd, writer);
            }
            // GameId and MapId carry no flag: each is written whenever it is non-null, including
            // when it is an empty string.
            string gameId = obj.GameId;
            if ((gameId != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(gameId, writer);
            }
            string mapId = obj.MapId;
            if ((mapId != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(mapId, writer);
            }
            // Fields 4 to 7 are written unconditionally, so zero values still reach the wire: a
            // Timestamp of 0 costs the header byte plus one zero byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.Timestamp, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.Frame, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.Stage, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.Type, writer);
            // Content, Summary and Statistic are each nested length-prefixed messages written only
            // when non-null, through the overload for their own type.
            global::Protobuf.PBMessage content = obj.Content;
            // The single token serves all three nested messages because each pair is closed before
            // the next opens.
            global::ProtoBuf.SubItemToken token;
            if ((content != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(content, writer);
                Write(content, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::Protobuf.PBGameSummary summary = obj.Summary;
            if ((summary != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(summary, writer);
                Write(summary, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::Protobuf.PBChangeStatisticalPanelResponse statistic = obj.Statistic;
            if ((statistic != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(statistic, writer);
                Write(statistic, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // CmdDesc needs both its flag and a non-null value, as in the other messages.
            if (obj.CmdDescSpecified) {
                string cmdDesc = obj.CmdDesc;
                if ((cmdDesc != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields captured on obj are appended after field 999.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
