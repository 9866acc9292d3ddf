/*
 * Encodes and decodes four message types in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a partial TypeModel class. Each Write
 * rejects derived types, then emits fields in ascending field-number order: scalar fields only
 * when their Specified flag is set, strings only when also non-null, and lists as one tagged entry
 * per element. Each Read loops over field headers until none remain, creates the target object
 * lazily on the first field, and dispatches on the field number. Nested messages are delegated to
 * the Write and Read overloads picked by the argument's static type and are framed by paired
 * StartSubItem and EndSubItem calls. Unknown field numbers are kept as extension data during a
 * read and written back after the known fields, so they survive a read-then-write round trip.
 */
namespace Protobuf {
  using System;
  using ProtoBuf.Meta;
  
  
  public sealed partial class HeoresProtoBufSerializer : TypeModel {
    
    #region Nested serializer: PBUpdatePlayerStateResponseSerializer
    /// <summary>
    /// Serializes one PBUpdatePlayerStateResponse into dest. Fields 1 to 14 and then 999 are
    /// written in increasing field-number order. Nothing is written for a field whose flag is
    /// clear, so a reader sees such a field as absent rather than as zero.
    /// </summary>
    private static void Write(PBUpdatePlayerStateResponse value2, ProtoBuf.ProtoWriter dest) {
      // The runtime type is compared exactly rather than with an is-check. A subclass instance
      // therefore throws instead of being written silently as its base type, which would drop any
      // fields the subclass adds.
      if (((object)value2.GetType() != typeof(PBUpdatePlayerStateResponse))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBUpdatePlayerStateResponse), value2.GetType());
      }
      // The Specified flag, not the value, decides whether Cmd goes out. Cmd = 0 with the flag set
      // is still written, and Cmd = 5 with the flag clear writes nothing.
      if (value2.CmdSpecified) {
        int valueFromModel = value2.Cmd;
        // The header packs (field << 3) | wire type into a varint, so field 1 with Variant becomes
        // the single byte 0x08. WriteInt32 then writes a varint, and a negative value such as -1
        // takes ten bytes because it is sign-extended to 64 bits.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel, dest);
      }
      // Uid has no Specified flag, so only null suppresses it. An empty string is non-null and is
      // still written as a header followed by a zero length.
      string value3 = value2.Uid;
      if ((value3 == null)) {
      }
      else {
        // Field 2 with wire type String gives header byte (2 << 3) | 2 = 0x12. WriteString follows
        // it with a varint byte-length prefix and the UTF-8 bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(value3, dest);
      }
      if (value2.OnLineSpecified) {
        int valueFromModel1 = value2.OnLine;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel1, dest);
      }
      if (value2.GatewayServerIdSpecified) {
        int valueFromModel2 = value2.GatewayServerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel2, dest);
      }
      if (value2.GameServerIdSpecified) {
        int valueFromModel3 = value2.GameServerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel3, dest);
      }
      // The optional string fields need both conditions: the flag must be set and the value must
      // be non-null. A set flag with a null value writes nothing at all.
      if (value2.GameIdSpecified) {
        string value6 = value2.GameId;
        if ((value6 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value6, dest);
        }
      }
      if (value2.StateSpecified) {
        int valueFromModel4 = value2.State;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel4, dest);
      }
      if (value2.GameTypeSpecified) {
        int valueFromModel5 = value2.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel5, dest);
      }
      if (value2.SelectedHeroSpecified) {
        string value7 = value2.SelectedHero;
        if ((value7 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value7, dest);
        }
      }
      if (value2.GameGateWayIdSpecified) {
        int valueFromModel6 = value2.GameGateWayId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel6, dest);
      }
      if (value2.GamePhaseSpecified) {
        string value8 = value2.GamePhase;
        if ((value8 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value8, dest);
        }
      }
      if (value2.GameCanWatchSpecified) {
        int valueFromModel7 = value2.GameCanWatch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel7, dest);
      }
      if (value2.WatchingGameIdSpecified) {
        string value9 = value2.WatchingGameId;
        if ((value9 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value9, dest);
        }
      }
      if (value2.LiveWatchingGameIdSpecified) {
        string value10 = value2.LiveWatchingGameId;
        if ((value10 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value10, dest);
        }
      }
      if (value2.CmdDescSpecified) {
        string value11 = value2.CmdDesc;
        if ((value11 == null)) {
        }
        else {
          // Field 999 does not fit in one header byte: (999 << 3) | 2 = 7994, which encodes as the
          // varint bytes 0xBA 0x3E. This field comes last because its number is the highest.
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value11, dest);
        }
      }
      // Unknown fields that Read stored through its default case are appended after the known
      // fields. This lets data with field numbers this code does not handle pass through
      // unchanged.
      ProtoBuf.ProtoWriter.AppendExtensionData(value2, dest);
    }
    
    /// <summary>
    /// Deserializes fields from source into value4. If value4 is non-null, the fields are merged
    /// onto that existing object. If it is null, a new object is created when needed. The result is
    /// never null.
    /// </summary>
    private static PBUpdatePlayerStateResponse Read(PBUpdatePlayerStateResponse value4, ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
      // enclosing sub-item, which ends the loop. Fields may arrive in any order because each one
      // is dispatched by number.
      while (((num = source.ReadFieldHeader()) > 0)) {
        switch (num) {
          case 1:
            // Every case repeats this lazy creation, so whichever field comes first allocates the
            // object. NoteObject registers the new instance with the reader before any of its
            // fields are assigned.
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local575 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local575, source);
              value4 = local575;
            }
            // If field 1 appears twice, the later value overwrites the earlier one. Setting
            // CmdSpecified makes a later Write emit the field again.
            int val2 = source.ReadInt32();
            value4.Cmd = val2;
            value4.CmdSpecified = true;
            break;
          case 2:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local586 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local586, source);
              value4 = local586;
            }
            // A null string result leaves Uid unchanged. Uid has no Specified flag to set, unlike
            // the other string fields.
            string local589 = source.ReadString();
            if ((local589 != null)) {
              value4.Uid = local589;
            }
            break;
          case 3:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local593 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local593, source);
              value4 = local593;
            }
            int val3 = source.ReadInt32();
            value4.OnLine = val3;
            value4.OnLineSpecified = true;
            break;
          case 4:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local597 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local597, source);
              value4 = local597;
            }
            int val4 = source.ReadInt32();
            value4.GatewayServerId = val4;
            value4.GatewayServerIdSpecified = true;
            break;
          case 5:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local601 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local601, source);
              value4 = local601;
            }
            int val5 = source.ReadInt32();
            value4.GameServerId = val5;
            value4.GameServerIdSpecified = true;
            break;
          case 6:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local605 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local605, source);
              value4 = local605;
            }
            string local607 = source.ReadString();
            if ((local607 != null)) {
              value4.GameId = local607;
            }
            // The flag is set after the null check whatever that check found. The field is
            // therefore marked as present once its header has been seen.
            value4.GameIdSpecified = true;
            break;
          case 7:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local611 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local611, source);
              value4 = local611;
            }
            int val6 = source.ReadInt32();
            value4.State = val6;
            value4.StateSpecified = true;
            break;
          case 8:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local615 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local615, source);
              value4 = local615;
            }
            int val7 = source.ReadInt32();
            value4.GameType = val7;
            value4.GameTypeSpecified = true;
            break;
          case 9:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local619 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local619, source);
              value4 = local619;
            }
            string local621 = source.ReadString();
            if ((local621 != null)) {
              value4.SelectedHero = local621;
            }
            value4.SelectedHeroSpecified = true;
            break;
          case 10:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local625 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local625, source);
              value4 = local625;
            }
            int val8 = source.ReadInt32();
            value4.GameGateWayId = val8;
            value4.GameGateWayIdSpecified = true;
            break;
          case 11:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local629 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local629, source);
              value4 = local629;
            }
            string local631 = source.ReadString();
            if ((local631 != null)) {
              value4.GamePhase = local631;
            }
            value4.GamePhaseSpecified = true;
            break;
          case 12:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local635 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local635, source);
              value4 = local635;
            }
            int val9 = source.ReadInt32();
            value4.GameCanWatch = val9;
            value4.GameCanWatchSpecified = true;
            break;
          case 13:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local639 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local639, source);
              value4 = local639;
            }
            string local641 = source.ReadString();
            if ((local641 != null)) {
              value4.WatchingGameId = local641;
            }
            value4.WatchingGameIdSpecified = true;
            break;
          case 14:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local645 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local645, source);
              value4 = local645;
            }
            string local647 = source.ReadString();
            if ((local647 != null)) {
              value4.LiveWatchingGameId = local647;
            }
            value4.LiveWatchingGameIdSpecified = true;
            break;
          case 999:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local651 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local651, source);
              value4 = local651;
            }
            string local653 = source.ReadString();
            if ((local653 != null)) {
              value4.CmdDesc = local653;
            }
            value4.CmdDescSpecified = true;
            break;
          // Field numbers without a case are not skipped and lost. AppendExtensionData copies the
          // raw field onto the object so that Write can emit it again.
          default:
            if ((value4 == null)) {
              PBUpdatePlayerStateResponse local659 = new PBUpdatePlayerStateResponse();
              ProtoBuf.ProtoReader.NoteObject(local659, source);
              value4 = local659;
            }
            source.AppendExtensionData(value4);
            break;
        }
      }
      // An empty message has no headers, so the loop body never ran. This fallback ensures the
      // caller still receives a default-valued instance instead of null.
      if ((value4 == null)) {
        PBUpdatePlayerStateResponse local660 = new PBUpdatePlayerStateResponse();
        ProtoBuf.ProtoReader.NoteObject(local660, source);
        value4 = local660;
      }
      return value4;
    }
    #endregion
    
    #region Nested serializer: PBUpdateRobotTableInfoResponseSerializer
    /// <summary>
    /// Serializes a PBUpdateRobotTableInfoResponse: Cmd (1), each table (2), RoomId (3) and CmdDesc
    /// (999), followed by any preserved unknown fields.
    /// </summary>
    private static void Write(PBUpdateRobotTableInfoResponse value16, ProtoBuf.ProtoWriter dest) {
      if (((object)value16.GetType() != typeof(PBUpdateRobotTableInfoResponse))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBUpdateRobotTableInfoResponse), value16.GetType());
      }
      if (value16.CmdSpecified) {
        int valueFromModel = value16.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel, dest);
      }
      // Tables has no Specified flag. A null list and an empty list both produce no bytes, so a
      // reader cannot tell the two apart.
      System.Collections.Generic.List<PBRobotTable> value17 = value16.Tables;
      if ((value17 == null)) {
      }
      else {
        System.Collections.Generic.List<PBRobotTable> local43 = value17;
        System.Collections.Generic.List<PBRobotTable>.Enumerator enoum41 = local43.GetEnumerator();
        for (
        ; enoum41.MoveNext(); 
        ) {
          PBRobotTable value18 = enoum41.Current;
          // Each element gets its own field-2 header. Three tables therefore produce three
          // separate length-delimited field-2 entries, not one packed block.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
          // it in from the bytes written in between. The token ties the two calls together, so
          // they must stay paired and properly nested.
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(value18, dest);
          // Overload resolution on the static type PBRobotTable selects that type's Write method
          // in this partial class, not this method.
          Write(value18, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
      }
      if (value16.RoomIdSpecified) {
        int valueFromModel1 = value16.RoomId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel1, dest);
      }
      if (value16.CmdDescSpecified) {
        string value19 = value16.CmdDesc;
        if ((value19 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value19, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value16, dest);
    }
    
    /// <summary>
    /// Deserializes a PBUpdateRobotTableInfoResponse, merging onto value20 when it is non-null. It
    /// follows the same loop, lazy-creation and extension-data pattern as the Read above.
    /// </summary>
    private static PBUpdateRobotTableInfoResponse Read(PBUpdateRobotTableInfoResponse value20, ProtoBuf.ProtoReader source) {
      int num;
      while (((num = source.ReadFieldHeader()) > 0)) {
        switch (num) {
          case 1:
            if ((value20 == null)) {
              PBUpdateRobotTableInfoResponse local663 = new PBUpdateRobotTableInfoResponse();
              ProtoBuf.ProtoReader.NoteObject(local663, source);
              value20 = local663;
            }
            int val2 = source.ReadInt32();
            value20.Cmd = val2;
            value20.CmdSpecified = true;
            break;
          case 2:
            if ((value20 == null)) {
              PBUpdateRobotTableInfoResponse local668 = new PBUpdateRobotTableInfoResponse();
              ProtoBuf.ProtoReader.NoteObject(local668, source);
              value20 = local668;
            }
            // list47 is the object's existing Tables list when there is one. Otherwise it is a new
            // list created for the elements of this run.
            System.Collections.Generic.List<PBRobotTable> list47 = value20.Tables;
            if ((list47 == null)) {
              list47 = new System.Collections.Generic.List<PBRobotTable>();
            }
            // The current field number is saved so the loop below can check whether the next
            // header belongs to the same repeated field.
            int fieldNumber33 = source.FieldNumber;
            // Consecutive entries with the same field number are read in one pass.
            // TryReadFieldHeader consumes the next header only when it matches. With headers 2, 2,
            // 3, two tables are read here, and header 3 is left for the outer switch.
            do {
              System.Collections.Generic.List<PBRobotTable> local673 = list47;
              ProtoBuf.SubItemToken token35 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Casting null to PBRobotTable selects the right Read overload, and passing null
              // makes that overload allocate a fresh element for each entry.
              PBRobotTable local676 = Read(((PBRobotTable)(null)), source);
              // EndSubItem closes the length-limited region opened by StartSubItem with the same
              // token. Reading then resumes at the parent message level.
              ProtoBuf.ProtoReader.EndSubItem(token35, source);
              local673.Add(local676);
            }
            while (source.TryReadFieldHeader(fieldNumber33));
            break;
          case 3:
            if ((value20 == null)) {
              PBUpdateRobotTableInfoResponse local678 = new PBUpdateRobotTableInfoResponse();
              ProtoBuf.ProtoReader.NoteObject(local678, source);
              value20 = local678;
            }
            int val3 = source.ReadInt32();
            value20.RoomId = val3;
            value20.RoomIdSpecified = true;
            break;
          // The string case sets CmdDescSpecified even when the null check skipped the assignment,
          // matching the handling of field 999 in the previous Read.
          case 999:
            if ((value20 == null)) {
              PBUpdateRobotTableInfoResponse local682 = new PBUpdateRobotTableInfoResponse();
              ProtoBuf.ProtoReader.NoteObject(local682, source);
              value20 = local682;
            }
            string local684 = source.ReadString();
            if ((local684 != null)) {
              value20.CmdDesc = local684;
            }
            value20.CmdDescSpecified = true;
            break;
          // Unknown fields are kept on value20 as extension data. They are written back by the
          // AppendExtensionData call at the end of Write.
          default:
            if ((value20 == null)) {
              PBUpdateRobotTableInfoResponse local690 = new PBUpdateRobotTableInfoResponse();
              ProtoBuf.ProtoReader.NoteObject(local690, source);
              value20 = local690;
            }
            source.AppendExtensionData(value20);
            break;
        }
      }
      // A message with no fields still yields a registered, default-valued instance rather than
      // null.
      if ((value20 == null)) {
        PBUpdateRobotTableInfoResponse local691 = new PBUpdateRobotTableInfoResponse();
        ProtoBuf.ProtoReader.NoteObject(local691, source);
        value20 = local691;
      }
      return value20;
    }
    #endregion
    
    #region Nested serializer: PBUseHeroPropertySerializer
    /// <summary>
    /// Serializes a PBUseHeroProperty: HeroName as string field 1, gated by its flag and a non-null
    /// value, and UseTimes as varint field 2, gated by its flag.
    /// </summary>
    private static void Write(PBUseHeroProperty value26, ProtoBuf.ProtoWriter dest) {
      if (((object)value26.GetType() != typeof(PBUseHeroProperty))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBUseHeroProperty), value26.GetType());
      }
      if (value26.HeroNameSpecified) {
        string value27 = value26.HeroName;
        if ((value27 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value27, dest);
        }
      }
      if (value26.UseTimesSpecified) {
        int valueFromModel10 = value26.UseTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel10, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value26, dest);
    }
    
    /// <summary>
    /// Reads HeroName and UseTimes onto value28, or onto a newly created instance, setting each
    /// Specified flag so the field round-trips through Write. Unknown fields go to extension data.
    /// </summary>
    private static PBUseHeroProperty Read(PBUseHeroProperty value28, ProtoBuf.ProtoReader source) {
      int num;
      while (((num = source.ReadFieldHeader()) > 0)) {
        switch (num) {
          case 1:
            // The first field seen allocates the object. A later case finds value28 non-null and
            // skips the allocation.
            if ((value28 == null)) {
              PBUseHeroProperty local694 = new PBUseHeroProperty();
              ProtoBuf.ProtoReader.NoteObject(local694, source);
              value28 = local694;
            }
            string local696 = source.ReadString();
            if ((local696 != null)) {
              value28.HeroName = local696;
            }
            value28.HeroNameSpecified = true;
            break;
          case 2:
            if ((value28 == null)) {
              PBUseHeroProperty local700 = new PBUseHeroProperty();
              ProtoBuf.ProtoReader.NoteObject(local700, source);
              value28 = local700;
            }
            int val2 = source.ReadInt32();
            value28.UseTimes = val2;
            value28.UseTimesSpecified = true;
            break;
          // Any field number other than 1 or 2 is stored as extension data instead of being
          // discarded.
          default:
            if ((value28 == null)) {
              PBUseHeroProperty local706 = new PBUseHeroProperty();
              ProtoBuf.ProtoReader.NoteObject(local706, source);
              value28 = local706;
            }
            source.AppendExtensionData(value28);
            break;
        }
      }
      // No headers were read, so an empty instance is created and registered, and the result is
      // never null.
      if ((value28 == null)) {
        PBUseHeroProperty local707 = new PBUseHeroProperty();
        ProtoBuf.ProtoReader.NoteObject(local707, source);
        value28 = local707;
      }
      return value28;
    }
    #endregion
    
    #region Nested serializer: PBUserGameDataSerializer
    /// <summary>
    /// Serializes a PBUserGameData in ascending field-number order: strings and ints gated by
    /// Specified flags, several repeated string lists, and three lists of nested messages.
    /// Preserved unknown fields are appended at the end.
    /// </summary>
    private static void Write(PBUserGameData value34, ProtoBuf.ProtoWriter dest) {
      if (((object)value34.GetType() != typeof(PBUserGameData))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBUserGameData), value34.GetType());
      }
      // Unlike Uid in PBUpdatePlayerStateResponse, this Uid is gated by a Specified flag as well
      // as by the null check.
      if (value34.UidSpecified) {
        string value35 = value34.Uid;
        if ((value35 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value35, dest);
        }
      }
      if (value34.IconSpecified) {
        string value36 = value34.Icon;
        if ((value36 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value36, dest);
        }
      }
      if (value34.NameSpecified) {
        string value37 = value34.Name;
        if ((value37 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value37, dest);
        }
      }
      // Repeated strings have no Specified flag. Each element is written under its own field-4
      // header, so ["a", "b"] becomes two field-4 entries, and a null or empty list writes
      // nothing.
      System.Collections.Generic.List<string> value38 = value34.Heros;
      if ((value38 == null)) {
      }
      else {
        System.Collections.Generic.List<string> local47 = value38;
        System.Collections.Generic.List<string>.Enumerator enoum45 = local47.GetEnumerator();
        for (
        ; enoum45.MoveNext(); 
        ) {
          string value39 = enoum45.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value39, dest);
        }
      }
      // FreeHeros follows the same one-header-per-element pattern, using field 5.
      System.Collections.Generic.List<string> value40 = value34.FreeHeros;
      if ((value40 == null)) {
      }
      else {
        System.Collections.Generic.List<string> local51 = value40;
        System.Collections.Generic.List<string>.Enumerator enoum49 = local51.GetEnumerator();
        for (
        ; enoum49.MoveNext(); 
        ) {
          string value41 = enoum49.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value41, dest);
        }
      }
      // CommonSkills uses field 6, with the same per-element headers and the same null handling
      // for the list itself.
      System.Collections.Generic.List<string> value42 = value34.CommonSkills;
      if ((value42 == null)) {
      }
      else {
        System.Collections.Generic.List<string> local55 = value42;
        System.Collections.Generic.List<string>.Enumerator enoum53 = local55.GetEnumerator();
        for (
        ; enoum53.MoveNext(); 
        ) {
          string value43 = enoum53.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value43, dest);
        }
      }
      // The integer fields 7 to 10 are written as plain varints whenever their flags are set. Zero
      // values are therefore emitted when flagged.
      if (value34.LevelSpecified) {
        int valueFromModel11 = value34.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel11, dest);
      }
      if (value34.ExpSpecified) {
        int valueFromModel12 = value34.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel12, dest);
      }
      if (value34.IsGameOwnerSpecified) {
        int valueFromModel13 = value34.IsGameOwner;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel13, dest);
      }
      if (value34.FloorSpecified) {
        int valueFromModel14 = value34.Floor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel14, dest);
      }
      if (value34.SelectedHeroSpecified) {
        string value44 = value34.SelectedHero;
        if ((value44 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value44, dest);
        }
      }
      if (value34.SelectedCampSpecified) {
        string value45 = value34.SelectedCamp;
        if ((value45 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value45, dest);
        }
      }
      // SelectedSkills sits between the scalar fields 12 and 14, so field-number order is kept
      // even though the field is a list.
      System.Collections.Generic.List<string> value46 = value34.SelectedSkills;
      if ((value46 == null)) {
      }
      else {
        System.Collections.Generic.List<string> local59 = value46;
        System.Collections.Generic.List<string>.Enumerator enoum57 = local59.GetEnumerator();
        for (
        ; enoum57.MoveNext(); 
        ) {
          string value47 = enoum57.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value47, dest);
        }
      }
      if (value34.PlayerPhaseSpecified) {
        string value48 = value34.PlayerPhase;
        if ((value48 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value48, dest);
        }
      }
      if (value34.NickNameSpecified) {
        string value49 = value34.NickName;
        if ((value49 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value49, dest);
        }
      }
      // GameStat is field 16 with a varint value. Like the other ints, it is written when flagged
      // even if it is 0.
      if (value34.GameStatSpecified) {
        int valueFromModel15 = value34.GameStat;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel15, dest);
      }
      if (value34.GameIdSpecified) {
        string value50 = value34.GameId;
        if ((value50 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value50, dest);
        }
      }
      // Each PBStringStringEntry is written as a length-delimited field-18 sub-message. The nested
      // Write is the PBStringStringEntry overload chosen by static type.
      System.Collections.Generic.List<PBStringStringEntry> value51 = value34.Skins;
      if ((value51 == null)) {
      }
      else {
        System.Collections.Generic.List<PBStringStringEntry> local63 = value51;
        System.Collections.Generic.List<PBStringStringEntry>.Enumerator enoum61 = local63.GetEnumerator();
        for (
        ; enoum61.MoveNext(); 
        ) {
          PBStringStringEntry value52 = enoum61.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token62 = ProtoBuf.ProtoWriter.StartSubItem(value52, dest);
          Write(value52, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token62, dest);
        }
      }
      if (value34.SelectedSkinSpecified) {
        string value53 = value34.SelectedSkin;
        if ((value53 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value53, dest);
        }
      }
      // The field numbers jump from 19 to 26 here, so this method emits nothing numbered 20 to 25.
      if (value34.ReadyToGameSpecified) {
        int valueFromModel16 = value34.ReadyToGame;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel16, dest);
      }
      if (value34.LoadingPctSpecified) {
        float valueFromModel17 = value34.LoadingPct;
        // LoadingPct uses Fixed32: header (27 << 3) | 5 = 221 encodes as 0xDD 0x01, followed by
        // four little-endian IEEE 754 bytes. For example, 0.5 becomes 00 00 00 3F.
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(valueFromModel17, dest);
      }
      if (value34.IspcSpecified) {
        bool valueFromModel18 = value34.Ispc;
        // A boolean is sent as a varint 0 or 1 after header (28 << 3) | 0 = 224, which encodes as
        // the bytes 0xE0 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(valueFromModel18, dest);
      }
      if (value34.VoichannelRoomIdSpecified) {
        string value54 = value34.VoichannelRoomId;
        if ((value54 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value54, dest);
        }
      }
      if (value34.ControledHeroObjNameSpecified) {
        string value55 = value34.ControledHeroObjName;
        if ((value55 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value55, dest);
        }
      }
      // The nested PBUserGameData.PBInbornDetail type is written element by element as field-31
      // sub-messages, each framed by its own StartSubItem/EndSubItem pair.
      System.Collections.Generic.List<PBUserGameData.PBInbornDetail> value56 = value34.InbornDetail;
      if ((value56 == null)) {
      }
      else {
        System.Collections.Generic.List<PBUserGameData.PBInbornDetail> local67 = value56;
        System.Collections.Generic.List<PBUserGameData.PBInbornDetail>.Enumerator enoum65 = local67.GetEnumerator();
        for (
        ; enoum65.MoveNext(); 
        ) {
          PBUserGameData.PBInbornDetail value57 = enoum65.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token66 = ProtoBuf.ProtoWriter.StartSubItem(value57, dest);
          Write(value57, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token66, dest);
        }
      }
      // InbornList entries go out as field-32 sub-messages through the PBStringIntEntry overload
      // of Write.
      System.Collections.Generic.List<PBStringIntEntry> value58 = value34.InbornList;
      if ((value58 == null)) {
      }
      else {
        System.Collections.Generic.List<PBStringIntEntry> local71 = value58;
        System.Collections.Generic.List<PBStringIntEntry>.Enumerator enoum69 = local71.GetEnumerator();
        for (
        ; enoum69.MoveNext(); 
        ) {
          PBStringIntEntry value68 = enoum69.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token70 = ProtoBuf.ProtoWriter.StartSubItem(value68, dest);
          Write(value68, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token70, dest);
        }
      }
      if (value34.SelectedInbornSpecified) {
        string value59 = value34.SelectedInborn;
        if ((value59 == null)) {
        }
        else {
          ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value59, dest);
        }
      }
      // The remaining ints, 34 and 35, are the highest-numbered fields. Writing them last keeps
      // the output in ascending field-number order.
      if (value34.PcDiffcultySpecified) {
        int valueFromModel19 = value34.PcDiffculty;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel19, dest);
      }
      if (value34.GameCanWatchSpecified) {
        int valueFromModel20 = value34.GameCanWatch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(valueFromModel20, dest);
      }
      // Extension data captured during an earlier read of this object is appended after all known
      // fields, preserving fields this code does not handle.
      ProtoBuf.ProtoWriter.AppendExtensionData(value34, dest);
    }
    #endregion
  }
}
