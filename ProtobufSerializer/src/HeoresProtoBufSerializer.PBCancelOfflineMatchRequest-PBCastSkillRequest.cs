/*
 * Converts several command message types to and from the protocol buffer wire format inside one
 * part of a partial TypeModel. Each Write overload first checks the exact runtime type. It then
 * emits the set fields in ascending field-number order, puts field 999 last, and finally re-emits
 * any unknown fields kept on the object. Each Read overload loops over field headers, creates its
 * target lazily, registers it with the reader, and stores unrecognised fields as extension data.
 * Nested PBEffectData and PBPoint3D values go through the matching overload between StartSubItem
 * and EndSubItem, so both directions must agree on field numbers and wire types.
 */
namespace Protobuf {
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes Cmd as field 1 and CmdDesc as field 999. Each is written only when its Specified flag
    /// is true, so a flagged field holding its default value is still sent, while an unflagged
    /// field is left out of the output entirely.
    /// </summary>
    private static void Write(Protobuf.PBCancelOfflineMatchRequest a, ProtoBuf.ProtoWriter b) {
        // Rejects derived types, because the field layout below covers only the exact class and a
        // subclass's extra members would be lost. ThrowUnexpectedSubtype raises an exception
        // instead of writing a partial message.
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCancelOfflineMatchRequest)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCancelOfflineMatchRequest), a.GetType()); }
        if (a.CmdSpecified) {
            global::System.Int32 value1 = a.Cmd;
            // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08, and a Cmd
            // of 5 then follows as the single byte 0x05. A negative Cmd takes ten bytes because
            // int32 varints are sign-extended to 64 bits.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value1, b);
        }
        if (a.CmdDescSpecified) {
            global::System.String value2 = a.CmdDesc;
            // A flagged but null string is skipped rather than written, so CmdDescSpecified alone
            // does not guarantee that the field appears on the wire.
            if(value2 != null) {
                // Field 999 needs a two-byte header: (999 << 3) | 2 = 7994, which encodes as the
                // varint bytes 0xBA 0x3E. The string follows as a length prefix and then its UTF-8
                // bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value2, b);
            }
        }
        // Appends the fields this type did not recognise when it was read, which the default case
        // in Read collects. This lets unknown fields survive a read-then-write round trip, and
        // they always come after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the message or of
    /// the enclosing sub-item. When a is non-null the fields are merged into it. Otherwise a new
    /// instance is made on the first field, or after the loop for an empty message, so the result
    /// is never null.
    /// </summary>
    private static Protobuf.PBCancelOfflineMatchRequest Read(Protobuf.PBCancelOfflineMatchRequest a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                // The instance is created on demand and passed to NoteObject so the reader knows
                // which object is being built. The same guard repeats in every case because any
                // field may arrive first.
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCancelOfflineMatchRequest(), b); }
                global::System.Int32 lvalue1;
                lvalue1 = b.ReadInt32();
                // If field 1 appears more than once, each occurrence overwrites the previous
                // value, so the last one wins.
                a.Cmd = lvalue1;
                a.CmdSpecified = true;
                continue;
            }
            case 999: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCancelOfflineMatchRequest(), b); }
                global::System.String lvalue2;
                lvalue2 = b.ReadString();
                // When ReadString yields null, any existing CmdDesc stays in place, yet the
                // Specified flag is still set. The flag therefore records that the field was seen,
                // not that the value changed.
                if(lvalue2 != null) { a.CmdDesc = lvalue2; }
                a.CmdDescSpecified = true;
                continue;
            }
            // Any other field number is kept as extension data on the object instead of being
            // dropped, and Write's AppendExtensionData re-emits it later.
            default:
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCancelOfflineMatchRequest(), b); }
                b.AppendExtensionData(a);
                continue;
            }
        }
        // Covers a message with no fields at all: the loop never ran, so an empty payload still
        // yields a fresh default instance.
        if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCancelOfflineMatchRequest(), b); }
        return a;
    }
    /// <summary>
    /// Follows the same pattern with Cmd and Cd as varint fields 1 and 4, Name and SkillId as
    /// string fields 2 and 3, and CmdDesc at 999. Read accepts these fields in any order, so the
    /// ascending order here matters only when comparing bytes.
    /// </summary>
    private static void Write(Protobuf.PBCastSkillCancelResponse a, ProtoBuf.ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCastSkillCancelResponse)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCastSkillCancelResponse), a.GetType()); }
        if (a.CmdSpecified) {
            global::System.Int32 value3 = a.Cmd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value3, b);
        }
        // Name is field 2 with header (2 << 3) | 2 = 0x12; the string "ab" would be sent as 0x12
        // 0x02 followed by its two bytes.
        if (a.NameSpecified) {
            global::System.String value4 = a.Name;
            if(value4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value4, b);
            }
        }
        if (a.SkillIdSpecified) {
            global::System.String value5 = a.SkillId;
            if(value5 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value5, b);
            }
        }
        // Cd is field 4, so its header byte is (4 << 3) | 0 = 0x20.
        if (a.CdSpecified) {
            global::System.Int32 value6 = a.Cd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value6, b);
        }
        if (a.CmdDescSpecified) {
            global::System.String value7 = a.CmdDesc;
            if(value7 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value7, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Mirrors the Write overload above. Each case sets both the value and its Specified flag, so a
    /// later Write emits the fields that were read, apart from strings read as null.
    /// </summary>
    private static Protobuf.PBCastSkillCancelResponse Read(Protobuf.PBCastSkillCancelResponse a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                global::System.Int32 lvalue3;
                lvalue3 = b.ReadInt32();
                a.Cmd = lvalue3;
                a.CmdSpecified = true;
                continue;
            }
            case 2: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                global::System.String lvalue4;
                lvalue4 = b.ReadString();
                if(lvalue4 != null) { a.Name = lvalue4; }
                a.NameSpecified = true;
                continue;
            }
            case 3: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                global::System.String lvalue5;
                lvalue5 = b.ReadString();
                if(lvalue5 != null) { a.SkillId = lvalue5; }
                a.SkillIdSpecified = true;
                continue;
            }
            case 4: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                global::System.Int32 lvalue6;
                lvalue6 = b.ReadInt32();
                a.Cd = lvalue6;
                a.CdSpecified = true;
                continue;
            }
            case 999: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                global::System.String lvalue7;
                lvalue7 = b.ReadString();
                if(lvalue7 != null) { a.CmdDesc = lvalue7; }
                a.CmdDescSpecified = true;
                continue;
            }
            default:
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
                b.AppendExtensionData(a);
                continue;
            }
        }
        if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillCancelResponse(), b); }
        return a;
    }
    /// <summary>
    /// Field 2 is a repeated nested message. Each PBEffectData in Result is written as its own
    /// length-delimited entry carrying the same field number, not as one packed block.
    /// </summary>
    private static void Write(Protobuf.PBCastSkillEffectResponse a, ProtoBuf.ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCastSkillEffectResponse)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCastSkillEffectResponse), a.GetType()); }
        if (a.CmdSpecified) {
            global::System.Int32 value8 = a.Cmd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value8, b);
        }
        {
            // Result has no Specified flag, so a null list and an empty list both write nothing
            // and a reader cannot tell them apart.
            global::System.Collections.Generic.List<PBCastSkillEffectResponse.PBEffectData> l = a.Result;
            if (l != null) {
            global::System.Collections.Generic.List<PBCastSkillEffectResponse.PBEffectData> value9 = l;
            // The count is taken once before the loop, so items added to the list while it is
            // being written are not emitted.
            global::System.Int32 i9 = 0, c9 = value9.Count;
            for(; i9 < c9; i9++)
                {
            PBCastSkillEffectResponse.PBEffectData value10 = value9[i9];
            // Each element gets header (2 << 3) | 2 = 0x12. The token returned by StartSubItem
            // must be handed to EndSubItem to close the length-delimited block before the next
            // header is written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem(value10, b);
            // Resolves to the PBEffectData overload below, which writes the element's own fields 1
            // to 6 inside the sub-item.
            Write(value10, b);
            ProtoBuf.ProtoWriter.EndSubItem(token10, b);
                }
            }
        }
        // FName is field 3 in this message but field 2 in PBCastSkillPreResponse, so the numbers
        // are per message and must not be copied between them.
        if (a.FNameSpecified) {
            global::System.String value11 = a.FName;
            if(value11 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value11, b);
            }
        }
        if (a.CmdDescSpecified) {
            global::System.String value12 = a.CmdDesc;
            if(value12 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value12, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static Protobuf.PBCastSkillEffectResponse Read(Protobuf.PBCastSkillEffectResponse a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
                global::System.Int32 lvalue8;
                lvalue8 = b.ReadInt32();
                a.Cmd = lvalue8;
                a.CmdSpecified = true;
                continue;
            }
            // Reads a whole run of consecutive field-2 entries in one pass through this case.
            case 2: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
                global::System.Collections.Generic.List<Protobuf.PBCastSkillEffectResponse.PBEffectData> lvalue9;
                // When Result already holds a list, decoded items are appended to it, so reading
                // into an existing object extends the list rather than replacing it.
                lvalue9 = a.Result; if(lvalue9 == null) { lvalue9 = new global::System.Collections.Generic.List<Protobuf.PBCastSkillEffectResponse.PBEffectData>(); }
                // The field number is saved because TryReadFieldHeader consumes the next header
                // only when it matches this number. A different number is left for the outer loop
                // to handle.
                int _fieldNumber1 = b.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(b);
                    // Passing default (null) makes the nested Read build a fresh PBEffectData for
                    // each entry, so elements never merge into one another. For example, three
                    // back-to-back field-2 entries add three items in one pass of this case.
                    Protobuf.PBCastSkillEffectResponse.PBEffectData item9 = Read(default(Protobuf.PBCastSkillEffectResponse.PBEffectData), b);
                    ProtoBuf.ProtoReader.EndSubItem(token9, b);
                    lvalue9.Add(item9);
                } while (b.TryReadFieldHeader(_fieldNumber1));
                continue;
            }
            case 3: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
                global::System.String lvalue10;
                lvalue10 = b.ReadString();
                if(lvalue10 != null) { a.FName = lvalue10; }
                a.FNameSpecified = true;
                continue;
            }
            case 999: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
                global::System.String lvalue11;
                lvalue11 = b.ReadString();
                if(lvalue11 != null) { a.CmdDesc = lvalue11; }
                a.CmdDescSpecified = true;
                continue;
            }
            default:
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
                b.AppendExtensionData(a);
                continue;
            }
        }
        if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse(), b); }
        return a;
    }
    /// <summary>
    /// Writes one effect entry inside the sub-item the caller opened. It writes no header or length
    /// of its own and relies on the caller for both.
    /// </summary>
    private static void Write(Protobuf.PBCastSkillEffectResponse.PBEffectData a, ProtoBuf.ProtoWriter b) {
        // The exact-type check also applies to list elements, so a subclass element throws partway
        // through writing Result.
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCastSkillEffectResponse.PBEffectData)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCastSkillEffectResponse.PBEffectData), a.GetType()); }
        if (a.SkillIdSpecified) {
            global::System.String value13 = a.SkillId;
            if(value13 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value13, b);
            }
        }
        if (a.TNameSpecified) {
            global::System.String value14 = a.TName;
            if(value14 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value14, b);
            }
        }
        // Lb, Ab, Crit and LbType are plain varints at fields 3 to 6; for example, Lb's header
        // byte is (3 << 3) | 0 = 0x18.
        if (a.LbSpecified) {
            global::System.Int32 value15 = a.Lb;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value15, b);
        }
        if (a.AbSpecified) {
            global::System.Int32 value16 = a.Ab;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value16, b);
        }
        if (a.CritSpecified) {
            global::System.Int32 value17 = a.Crit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value17, b);
        }
        // LbType is field 6, so its header byte is (6 << 3) | 0 = 0x30.
        if (a.LbTypeSpecified) {
            global::System.Int32 value18 = a.LbType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value18, b);
        }
        // Unlike the top-level messages, this nested type has no field 999, so its extension data
        // comes directly after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Called once per list element with a null target, so the instance is always created here. The
    /// loop stops at the end of the element's sub-item rather than at the end of the whole stream.
    /// </summary>
    private static Protobuf.PBCastSkillEffectResponse.PBEffectData Read(Protobuf.PBCastSkillEffectResponse.PBEffectData a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.String lvalue13;
                lvalue13 = b.ReadString();
                if(lvalue13 != null) { a.SkillId = lvalue13; }
                a.SkillIdSpecified = true;
                continue;
            }
            case 2: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.String lvalue14;
                lvalue14 = b.ReadString();
                if(lvalue14 != null) { a.TName = lvalue14; }
                a.TNameSpecified = true;
                continue;
            }
            case 3: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.Int32 lvalue15;
                lvalue15 = b.ReadInt32();
                a.Lb = lvalue15;
                a.LbSpecified = true;
                continue;
            }
            case 4: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.Int32 lvalue16;
                lvalue16 = b.ReadInt32();
                a.Ab = lvalue16;
                a.AbSpecified = true;
                continue;
            }
            case 5: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.Int32 lvalue17;
                lvalue17 = b.ReadInt32();
                a.Crit = lvalue17;
                a.CritSpecified = true;
                continue;
            }
            case 6: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                global::System.Int32 lvalue18;
                lvalue18 = b.ReadInt32();
                a.LbType = lvalue18;
                a.LbTypeSpecified = true;
                continue;
            }
            default:
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
                b.AppendExtensionData(a);
                continue;
            }
        }
        // An empty sub-item of length zero still returns a new default element, so the caller
        // never adds null to the list.
        if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillEffectResponse.PBEffectData(), b); }
        return a;
    }
    /// <summary>
    /// D and TargetP are nested PBPoint3D messages with no Specified flag. They are written
    /// whenever they are non-null, as length-delimited fields 4 and 8.
    /// </summary>
    private static void Write(Protobuf.PBCastSkillPreResponse a, ProtoBuf.ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCastSkillPreResponse)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCastSkillPreResponse), a.GetType()); }
        if (a.CmdSpecified) {
            global::System.Int32 value19 = a.Cmd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value19, b);
        }
        // FName is field 2 here, whereas it is field 3 in PBCastSkillEffectResponse and in
        // PBCastSkillRequest.
        if (a.FNameSpecified) {
            global::System.String value20 = a.FName;
            if(value20 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value20, b);
            }
        }
        if (a.TNameSpecified) {
            global::System.String value21 = a.TName;
            if(value21 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value21, b);
            }
        }
        {
            // A non-null D produces header (4 << 3) | 2 = 0x22, then a length, then the point's
            // own fields written by the PBPoint3D overload.
            Protobuf.PBPoint3D value22 = a.D;
            if (value22 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b); ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoWriter.StartSubItem(value22, b); Write(value22, b); ProtoBuf.ProtoWriter.EndSubItem(token22, b); }
        }
        // SkillId is field 5 here, unlike field 3 in PBCastSkillCancelResponse and field 4 in
        // PBCastSkillRequest.
        if (a.SkillIdSpecified) {
            global::System.String value23 = a.SkillId;
            if(value23 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value23, b);
            }
        }
        if (a.GapSpecified) {
            global::System.Int32 value24 = a.Gap;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value24, b);
        }
        if (a.CdSpecified) {
            global::System.Int32 value25 = a.Cd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value25, b);
        }
        {
            Protobuf.PBPoint3D value26 = a.TargetP;
            if (value26 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, b); ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoWriter.StartSubItem(value26, b); Write(value26, b); ProtoBuf.ProtoWriter.EndSubItem(token26, b); }
        }
        // Aspeed is field 9, so its header byte is (9 << 3) | 0 = 0x48.
        if (a.AspeedSpecified) {
            global::System.Int32 value27 = a.Aspeed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value27, b);
        }
        if (a.CmdDescSpecified) {
            global::System.String value28 = a.CmdDesc;
            if(value28 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value28, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Handles fields in the same way as the earlier Read overloads, but fields 4 and 8 are nested
    /// points that are read into whatever point the object already holds.
    /// </summary>
    private static Protobuf.PBCastSkillPreResponse Read(Protobuf.PBCastSkillPreResponse a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.Int32 lvalue19;
                lvalue19 = b.ReadInt32();
                a.Cmd = lvalue19;
                a.CmdSpecified = true;
                continue;
            }
            case 2: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.String lvalue20;
                lvalue20 = b.ReadString();
                if(lvalue20 != null) { a.FName = lvalue20; }
                a.FNameSpecified = true;
                continue;
            }
            case 3: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.String lvalue21;
                lvalue21 = b.ReadString();
                if(lvalue21 != null) { a.TName = lvalue21; }
                a.TNameSpecified = true;
                continue;
            }
            case 4: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                Protobuf.PBPoint3D lvalue22;
                lvalue22 = a.D;
                ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(b);
                // The current D is passed in as the target, and the result is stored back only
                // when non-null, so a null result never clears an existing point.
                PBPoint3D x_lvalue22 = Read(lvalue22, b);
                ProtoBuf.ProtoReader.EndSubItem(token22, b);
                if(x_lvalue22 != null) { a.D = x_lvalue22; }
                continue;
            }
            case 5: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.String lvalue23;
                lvalue23 = b.ReadString();
                if(lvalue23 != null) { a.SkillId = lvalue23; }
                a.SkillIdSpecified = true;
                continue;
            }
            case 6: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.Int32 lvalue24;
                lvalue24 = b.ReadInt32();
                a.Gap = lvalue24;
                a.GapSpecified = true;
                continue;
            }
            case 7: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.Int32 lvalue25;
                lvalue25 = b.ReadInt32();
                a.Cd = lvalue25;
                a.CdSpecified = true;
                continue;
            }
            case 8: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                Protobuf.PBPoint3D lvalue26;
                lvalue26 = a.TargetP;
                ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(b);
                // Works the same way as field 4 but for TargetP. A repeated field 8 is read into
                // the point stored by the earlier occurrence.
                PBPoint3D x_lvalue26 = Read(lvalue26, b);
                ProtoBuf.ProtoReader.EndSubItem(token26, b);
                if(x_lvalue26 != null) { a.TargetP = x_lvalue26; }
                continue;
            }
            case 9: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.Int32 lvalue27;
                lvalue27 = b.ReadInt32();
                a.Aspeed = lvalue27;
                a.AspeedSpecified = true;
                continue;
            }
            case 999: {
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                global::System.String lvalue28;
                lvalue28 = b.ReadString();
                if(lvalue28 != null) { a.CmdDesc = lvalue28; }
                a.CmdDescSpecified = true;
                continue;
            }
            default:
                if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
                b.AppendExtensionData(a);
                continue;
            }
        }
        if(a == null) { ProtoBuf.ProtoReader.NoteObject(a = new Protobuf.PBCastSkillPreResponse(), b); }
        return a;
    }
    /// <summary>
    /// Writes Cmd at field 1, strings TName, FName and SkillId at fields 2 to 4, three optional
    /// points D, P and TargetP at fields 5 to 7, and CmdDesc at 999.
    /// </summary>
    private static void Write(Protobuf.PBCastSkillRequest a, ProtoBuf.ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(Protobuf.PBCastSkillRequest)) == false) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBCastSkillRequest), a.GetType()); }
        if (a.CmdSpecified) {
            global::System.Int32 value29 = a.Cmd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)value29, b);
        }
        // TName comes before FName here, the reverse of PBCastSkillPreResponse, so the same
        // property name carries different field numbers in these two messages.
        if (a.TNameSpecified) {
            global::System.String value30 = a.TName;
            if(value30 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value30, b);
            }
        }
        if (a.FNameSpecified) {
            global::System.String value31 = a.FName;
            if(value31 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value31, b);
            }
        }
        if (a.SkillIdSpecified) {
            global::System.String value32 = a.SkillId;
            if(value32 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value32, b);
            }
        }
        {
            // Each point is written only when non-null; D becomes field 5 with header (5 << 3) | 2
            // = 0x2A.
            Protobuf.PBPoint3D value33 = a.D;
            if (value33 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, b); ProtoBuf.SubItemToken token33 = ProtoBuf.ProtoWriter.StartSubItem(value33, b); Write(value33, b); ProtoBuf.ProtoWriter.EndSubItem(token33, b); }
        }
        {
            Protobuf.PBPoint3D value34 = a.P;
            // P is field 6 with header 0x32. Each point's token must close its sub-item before the
            // next field header is written.
            if (value34 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, b); ProtoBuf.SubItemToken token34 = ProtoBuf.ProtoWriter.StartSubItem(value34, b); Write(value34, b); ProtoBuf.ProtoWriter.EndSubItem(token34, b); }
        }
        {
            Protobuf.PBPoint3D value35 = a.TargetP;
            // TargetP is field 7 here but field 8 in PBCastSkillPreResponse.
            if (value35 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, b); ProtoBuf.SubItemToken token35 = ProtoBuf.ProtoWriter.StartSubItem(value35, b); Write(value35, b); ProtoBuf.ProtoWriter.EndSubItem(token35, b); }
        }
        if (a.CmdDescSpecified) {
            global::System.String value36 = a.CmdDesc;
            if(value36 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value36, b);
            }
        }
        // Extension data kept from an earlier read follows CmdDesc, the last known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
}
