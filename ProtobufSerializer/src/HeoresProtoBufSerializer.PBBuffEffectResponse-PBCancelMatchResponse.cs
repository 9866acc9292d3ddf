#pragma warning disable 1591, 0612, 3021
namespace Protobuf {

  public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads the five fields of PBEffectData, two strings at 1 and 2 and three ints at 3 to 5.
    /// Unlike the message Reads below, this one has no case 999, so a field 999 falls to the
    /// default branch and is kept as extension data. Every case repeats the same
    /// create-and-register guard, because any of them may run first.
    /// </summary>
    private static PBBuffEffectResponse.PBEffectData Read(PBBuffEffectResponse.PBEffectData _, ProtoBuf.ProtoReader source) {
      // num holds only the field number from each header. The reader keeps the wire type itself,
      // which the typed ReadString and ReadInt32 calls rely on.
      int num;
      // ReadFieldHeader returns zero at the end of this message or sub-message, which ends the
      // loop. Fields may arrive in any order, and a repeated field number overwrites the earlier
      // value.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The object is created lazily on the first field, so a caller may pass null and get a
            // fresh instance. NoteObject registers it with the reader straight after it is
            // created, before any of its fields are read.
            if (_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            // ReadString reads the length prefix and then that many bytes as UTF-8, so an empty
            // string on the wire (length 0) still arrives as a value rather than as an absent
            // field.
            string tmp5 = source.ReadString();
            // A null string from the reader leaves the existing value in place, but the Specified
            // flag below is still set, so the field counts as present.
            if (tmp5 != null) _.BuffId = tmp5;
            // Specified flags record presence separately from the value, so an explicit zero or
            // empty string can be told apart from an absent field.
            _.BuffIdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp12 = source.ReadString();
            if (tmp12 != null) _.TName = tmp12;
            _.TNameSpecified = true;
            continue;
          }
          case 3: {
            if (_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp17 = source.ReadInt32();
            _.Lb = tmp17;
            _.LbSpecified = true;
            continue;
          }
          case 4: {
            if (_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp25 = source.ReadInt32();
            _.Ab = tmp25;
            _.AbSpecified = true;
            continue;
          }
          case 5: {
            if (_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp32 = source.ReadInt32();
            _.LbType = tmp32;
            _.LbTypeSpecified = true;
            continue;
          }
          // Unknown field numbers are kept as extension data instead of being skipped, so a field
          // that a newer peer sends survives a read followed by a write.
          default: {
            // The instance is created even for an unknown field, because the extension bytes are
            // stored on the object and there must be one to hold them.
            if(_ == null) {
              _ = new PBBuffEffectResponse.PBEffectData();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            // This break only leaves the switch, and the while loop then reads the next field
            // header.
            source.AppendExtensionData(_);            break;
          }
        }
      }
      // An empty payload still yields a new, registered instance rather than null.
      if(_ == null) {
        _ = new PBBuffEffectResponse.PBEffectData();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Writes up to five optional fields: Cmd, Name, CountDown and AccumulateCount at 1 to 4, and
    /// CmdDesc at 999, which are the numbers the Read below matches. With no flags set and no
    /// extension data it writes zero bytes.
    /// </summary>
    private static void Write(PBBuffRefreshResponse _, ProtoBuf.ProtoWriter dest) {
      // Writing a derived type with this base-type serializer would drop the subtype's own fields,
      // so any subtype is rejected before a single byte is written.
      if (_.GetType() != typeof(PBBuffRefreshResponse)) ThrowUnexpectedSubtype(typeof(PBBuffRefreshResponse), _.GetType());
      // Optional scalars are written only when their Specified flag is set. A value of 0 with the
      // flag set is still sent, and an unset flag omits the field even if the value is non-zero.
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        // The header for field 1 with the Variant wire type is the single byte (1 << 3) | 0 =
        // 0x08. WriteInt32 then writes a value such as 300 as the two bytes 0xAC 0x02, seven bits
        // per byte, low bits first.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      if (_.NameSpecified) {
        string tmp4 = _.Name;
        // With NameSpecified set but Name null, nothing is written, so the reader will see the
        // field as absent.
        if(tmp4 != null)
        {
          // The header for field 2 with the String wire type is (2 << 3) | 2 = 0x12. A Name of
          // three ASCII characters becomes 0x12 0x03 and then the three bytes.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
      }
      if (_.CountDownSpecified) {
        int tmp7 = _.CountDown;
        // A negative int such as -1 is sign-extended to 64 bits before encoding, so the value
        // takes ten bytes after the one-byte header. A positive value below 128 takes only one.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
      }
      if (_.AccumulateCountSpecified) {
        int tmp10 = _.AccumulateCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp13 = _.CmdDesc;
        if(tmp13 != null)
        {
          // Field 999 carries CmdDesc in every message here. The gap after the low numbers keeps
          // it apart from the ordinary fields. A varint header for 999 takes two bytes (999 << 3 |
          // 2 = 7994).
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp13, dest);
        }
      }
      // Extension data is written last, after the known fields, so unknown fields that were read
      // come back in one block. They do not return to their first positions on the wire.
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Mirrors the Write above field for field. Each field read here sets its Specified flag, so a
    /// later Write of the same instance sends the field again even if its value is zero.
    /// </summary>
    private static PBBuffRefreshResponse Read(PBBuffRefreshResponse _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp12 = source.ReadString();
            if (tmp12 != null) _.Name = tmp12;
            _.NameSpecified = true;
            continue;
          }
          case 3: {
            if (_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp17 = source.ReadInt32();
            _.CountDown = tmp17;
            _.CountDownSpecified = true;
            continue;
          }
          case 4: {
            if (_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp25 = source.ReadInt32();
            _.AccumulateCount = tmp25;
            _.AccumulateCountSpecified = true;
            continue;
          }
          // The header for field 999 takes two bytes on the wire, but ReadFieldHeader returns just
          // the number, so the case can compare with 999 directly.
          case 999: {
            if (_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp32 = source.ReadString();
            if (tmp32 != null) _.CmdDesc = tmp32;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuffRefreshResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuffRefreshResponse();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Writes Cmd at field 1 behind its flag, Name at 2 on its value alone, and CmdDesc at 999.
    /// CmdDesc needs both its flag and a non-null string before its header is written.
    /// </summary>
    private static void Write(PBBuyEquipmentRequest _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBBuyEquipmentRequest)) ThrowUnexpectedSubtype(typeof(PBBuyEquipmentRequest), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      // Name has no Specified flag, so it is written whenever it is non-null, including an empty
      // string.
      string tmp4 = _.Name;
      if(tmp4 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp7 = _.CmdDesc;
        if(tmp7 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        // For a flagged CmdDesc of two ASCII characters, the bytes are BA 3E for the header (7994
        // as a varint), then 02 for the length, then the two characters.
        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Reads back the three fields that the Write above produces. If field 2 is absent, Name keeps
    /// the value the instance had before the call, or its initial value on a new instance.
    /// </summary>
    private static PBBuyEquipmentRequest Read(PBBuyEquipmentRequest _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuyEquipmentRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuyEquipmentRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp12 = source.ReadString();
            // Unlike the other fields, there is no presence flag to set here, because Name is
            // written based only on being non-null.
            if (tmp12 != null) _.Name = tmp12;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBBuyEquipmentRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp13 = source.ReadString();
            if (tmp13 != null) _.CmdDesc = tmp13;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuyEquipmentRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuyEquipmentRequest();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Writes Cmd, Gid and BuyType as varints at fields 1 to 3, and CmdDesc at 999. For example,
    /// Cmd 5, Gid 12 and BuyType 1, all flagged and with no CmdDesc, give the six bytes 08 05 10 0C
    /// 18 01. Each header is the field number shifted left by three, with wire type 0.
    /// </summary>
    private static void Write(PBBuyGoodsRequest _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBBuyGoodsRequest)) ThrowUnexpectedSubtype(typeof(PBBuyGoodsRequest), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      if (_.GidSpecified) {
        int tmp4 = _.Gid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
      }
      if (_.BuyTypeSpecified) {
        int tmp7 = _.BuyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp10 = _.CmdDesc;
        if(tmp10 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Decoding those six bytes runs cases 1, 2 and 3 in turn. The instance is created in case 1,
    /// and the next ReadFieldHeader returns zero, so the loop ends with all three flags set.
    /// </summary>
    private static PBBuyGoodsRequest Read(PBBuyGoodsRequest _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuyGoodsRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuyGoodsRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp12 = source.ReadInt32();
            _.Gid = tmp12;
            _.GidSpecified = true;
            continue;
          }
          case 3: {
            if (_ == null) {
              _ = new PBBuyGoodsRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp17 = source.ReadInt32();
            _.BuyType = tmp17;
            _.BuyTypeSpecified = true;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBBuyGoodsRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp23 = source.ReadString();
            if (tmp23 != null) _.CmdDesc = tmp23;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuyGoodsRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuyGoodsRequest();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Gid is field 5 here but field 2 in PBBuyGoodsRequest, while BuyType is field 3 in both.
    /// Field numbers belong to each message, so bytes written for one of the two types do not
    /// decode as the other.
    /// </summary>
    private static void Write(PBBuyGoodsResponse _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBBuyGoodsResponse)) ThrowUnexpectedSubtype(typeof(PBBuyGoodsResponse), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      if (_.ResultSpecified) {
        int tmp4 = _.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
      }
      if (_.BuyTypeSpecified) {
        int tmp7 = _.BuyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
      }
      if (_.PicSpecified) {
        int tmp10 = _.Pic;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
      }
      if (_.GidSpecified) {
        int tmp13 = _.Gid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp16 = _.CmdDesc;
        if(tmp16 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp16, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Matches the five int fields and field 999 from the Write above. A payload that starts with,
    /// say, field 5 still works, because whichever case runs first creates the instance.
    /// </summary>
    private static PBBuyGoodsResponse Read(PBBuyGoodsResponse _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp12 = source.ReadInt32();
            _.Result = tmp12;
            _.ResultSpecified = true;
            continue;
          }
          case 3: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp17 = source.ReadInt32();
            _.BuyType = tmp17;
            _.BuyTypeSpecified = true;
            continue;
          }
          case 4: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp25 = source.ReadInt32();
            _.Pic = tmp25;
            _.PicSpecified = true;
            continue;
          }
          case 5: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp32 = source.ReadInt32();
            _.Gid = tmp32;
            _.GidSpecified = true;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp38 = source.ReadString();
            if (tmp38 != null) _.CmdDesc = tmp38;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuyGoodsResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuyGoodsResponse();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Has the same layout as PBBuyEquipmentRequest: a flagged Cmd at 1, an unflagged string at 2,
    /// and CmdDesc at 999.
    /// </summary>
    private static void Write(PBBuyHeroRequest _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBBuyHeroRequest)) ThrowUnexpectedSubtype(typeof(PBBuyHeroRequest), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      // HeroName has no presence flag and is sent whenever it is non-null.
      string tmp4 = _.HeroName;
      if(tmp4 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp7 = _.CmdDesc;
        if(tmp7 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Reads Cmd, HeroName and CmdDesc. HeroName gets no flag, so after a read nothing records
    /// whether field 2 was present.
    /// </summary>
    private static PBBuyHeroRequest Read(PBBuyHeroRequest _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuyHeroRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuyHeroRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp12 = source.ReadString();
            if (tmp12 != null) _.HeroName = tmp12;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBBuyHeroRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp13 = source.ReadString();
            if (tmp13 != null) _.CmdDesc = tmp13;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuyHeroRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuyHeroRequest();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Writes Cmd, Success, Message, PlayerInfo and CmdDesc at fields 1 to 4 and 999. A response
    /// with only Success false and no extension data still writes two bytes, 10 00: the field 2
    /// header and the false value.
    /// </summary>
    private static void Write(PBBuyHeroResponse _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBBuyHeroResponse)) ThrowUnexpectedSubtype(typeof(PBBuyHeroResponse), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      // Success is always written, even when it is false, so field 2 is present in every encoded
      // PBBuyHeroResponse.
      bool tmp4 = _.Success;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
      if (_.MessageSpecified) {
        string tmp7 = _.Message;
        if(tmp7 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
        }
      }
      {
        // PlayerInfo is a length-prefixed sub-message and uses the String (length-delimited) wire
        // type. StartSubItem and EndSubItem wrap the nested Write so that its length is recorded.
        PBPlayerInfo tmp10 = _.PlayerInfo;
        if(tmp10 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp10, dest);
          // This call goes to the PBPlayerInfo overload of Write in this class, not back to this
          // method, because tmp10 is typed PBPlayerInfo.
          Write(tmp10, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (_.CmdDescSpecified) {
        string tmp14 = _.CmdDesc;
        if(tmp14 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp14, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Reads the five fields from the Write above. If field 4 is absent, PlayerInfo keeps whatever
    /// the instance held before the call.
    /// </summary>
    private static PBBuyHeroResponse Read(PBBuyHeroResponse _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 2: {
            if (_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            // Success has no Specified flag, so a message that lacks field 2 leaves it at whatever
            // value the instance already held.
            bool tmp12 = source.ReadBoolean();
            _.Success = tmp12;
            continue;
          }
          case 3: {
            if (_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp18 = source.ReadString();
            if (tmp18 != null) _.Message = tmp18;
            _.MessageSpecified = true;
            continue;
          }
          case 4: {
            if (_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            // The existing PlayerInfo is passed into the nested Read, so a repeated field 4 merges
            // into the same object instead of replacing it.
            PBPlayerInfo tmp23 = _.PlayerInfo;
            // The tokens bound the nested Read to the length of the sub-message. Its loop then
            // stops at the sub-message's end rather than consuming the outer fields.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // This call goes to the PBPlayerInfo overload of Read. On the first field 4 of a new
            // instance, tmp23 is null, so that overload receives null instead of an existing
            // object.
            PBPlayerInfo tmp25 = Read(tmp23, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // If the nested Read returns null, any earlier PlayerInfo is kept.
            if (tmp25 != null) _.PlayerInfo = tmp25;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp31 = source.ReadString();
            if (tmp31 != null) _.CmdDesc = tmp31;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBBuyHeroResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBBuyHeroResponse();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// This message carries only Cmd and CmdDesc, plus any unknown fields. An instance with neither
    /// flag set and no extension data encodes to zero bytes.
    /// </summary>
    private static void Write(PBCancelMatchRequest _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBCancelMatchRequest)) ThrowUnexpectedSubtype(typeof(PBCancelMatchRequest), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp4 = _.CmdDesc;
        if(tmp4 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Only fields 1 and 999 have cases. Every other number is kept as extension data, and the
    /// Write above sends it again through AppendExtensionData.
    /// </summary>
    private static PBCancelMatchRequest Read(PBCancelMatchRequest _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBCancelMatchRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBCancelMatchRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp11 = source.ReadString();
            if (tmp11 != null) _.CmdDesc = tmp11;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBCancelMatchRequest();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      // Since PBCancelMatchRequest can encode to nothing, this path is the normal result for such
      // a message, not only a malformed-input case.
      if(_ == null) {
        _ = new PBCancelMatchRequest();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }

    /// <summary>
    /// Uses the same two fields and the same encoding as PBCancelMatchRequest, so a request and a
    /// response with equal values produce the same bytes. Only the type the caller reads into tells
    /// them apart. For example, a flagged Cmd of 7 alone gives 08 07.
    /// </summary>
    private static void Write(PBCancelMatchResponse _, ProtoBuf.ProtoWriter dest) {
      if (_.GetType() != typeof(PBCancelMatchResponse)) ThrowUnexpectedSubtype(typeof(PBCancelMatchResponse), _.GetType());
      if (_.CmdSpecified) {
        int tmp2 = _.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      if (_.CmdDescSpecified) {
        string tmp4 = _.CmdDesc;
        if(tmp4 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(_, dest);
    }

    /// <summary>
    /// Reading 08 07 runs case 1 once. It creates the instance, sets Cmd to 7 and sets
    /// CmdSpecified. CmdDesc stays unflagged, so a later Write of that instance produces just those
    /// two bytes again.
    /// </summary>
    private static PBCancelMatchResponse Read(PBCancelMatchResponse _, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (_ == null) {
              _ = new PBCancelMatchResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            int tmp5 = source.ReadInt32();
            _.Cmd = tmp5;
            _.CmdSpecified = true;
            continue;
          }
          case 999: {
            if (_ == null) {
              _ = new PBCancelMatchResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            string tmp11 = source.ReadString();
            if (tmp11 != null) _.CmdDesc = tmp11;
            _.CmdDescSpecified = true;
            continue;
          }
          default: {
            if(_ == null) {
              _ = new PBCancelMatchResponse();
              ProtoBuf.ProtoReader.NoteObject(_, source);
            }
            source.AppendExtensionData(_);            break;
          }
        }
      }
      if(_ == null) {
        _ = new PBCancelMatchResponse();
        ProtoBuf.ProtoReader.NoteObject(_, source);
      }
      return _;
    }
  }

}

#pragma warning restore 1591, 0612, 3021
