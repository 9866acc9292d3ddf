/*
 * Converts a group of message classes to and from the protocol buffer wire format, using one Read
 * overload and, for most of them, one Write overload per class, all static members of a TypeModel
 * subclass. Each Read loops over field headers, dispatches on the field number, and merges the
 * value into an existing instance or into one it creates on first need. Fields it does not
 * recognise are kept as extension data. Each Write emits fields in ascending number order, with
 * the 999 description field last, and then appends the kept extension data, so unknown fields
 * survive a read-then-write round trip. Nested messages are written between StartSubItem and
 * EndSubItem, and read the same way, by calling the overload for the nested type; those calls must
 * stay paired.
 */
namespace Protobuf {
  public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges wire data into instance, or into a new object when instance is null, and returns it.
    /// Nested messages and repeated items are handed to the Read overloads for their own types. A
    /// field that appears twice in the data is applied twice, so for scalars the later value wins.
    /// For example, a Cmd of 3 followed by a Cmd of 7 leaves Cmd at 7.
    /// </summary>
    private static Protobuf.PBGameViewResponse Read(Protobuf.PBGameViewResponse instance, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the message, or at the end of the current sub-item
      // when called inside one, which is what ends the loop. Any positive value is the field
      // number that the branches below test.
      while ((num = source.ReadFieldHeader()) > 0) {
        int number;
        if (num == 1) {
          // Every branch creates the target lazily in the same way. This lets a caller pass null
          // and get a fresh object, while a caller that passes an existing object gets a merge
          // instead of a replacement.
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            // The new object is registered with the reader right after construction, before any
            // field is assigned, and then becomes the instance that later fields write into.
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          // Cmd is read as a 32-bit varint. CmdSpecified is set so that a later Write will emit
          // the field again; a Cmd of 0 that was present on the wire is therefore kept distinct
          // from an absent one.
          number = source.ReadInt32();
          instance.Cmd = number;
          instance.CmdSpecified = true;
          continue;
        }
        // text, number, token, message and list are declared once at loop scope and reused by
        // several branches. Each branch assigns them before use, so no value carries over from one
        // field to the next.
        string text;
        if (num == 2) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          text = source.ReadString();
          // The null check leaves any MapId already on a passed-in instance in place when the
          // reader yields no string.
          if ((object)text != null) {
            instance.MapId = text;
          }
          continue;
        }
        if (num == 3) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          // Stage and OrderNum have no Specified flag here. Reading them only overwrites the
          // value, and leaves nothing that records whether the field was present.
          instance.Stage = number;
          continue;
        }
        if (num == 4) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.OrderNum = number;
          continue;
        }
        global::ProtoBuf.SubItemToken token;
        global::Protobuf.PBMessage message;
        if (num == 5) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // The current LoadingResp is passed into Read so that a nested message is merged into
            // the existing object rather than replacing it. If two field-5 entries arrive, the
            // second one updates the object that the first one produced.
            global::Protobuf.PBMessage current = instance.LoadingResp;
            // StartSubItem consumes the length prefix and limits the reader to that many bytes.
            // EndSubItem then checks that the nested Read consumed exactly that range. Skipping
            // either call, or swapping their order, would leave the reader out of step with the
            // outer message.
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBMessage read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            message = read;
          }
          // Read for the nested type is only replaced when it returns an object. A null result
          // would keep the previous LoadingResp.
          if ((object)message != null) {
            instance.LoadingResp = message;
          }
          continue;
        }
        if (num == 6) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // StartResp follows the same merge pattern as field 5, using the PBMessage overload of
            // Read.
            global::Protobuf.PBMessage current = instance.StartResp;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBMessage read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            message = read;
          }
          if ((object)message != null) {
            instance.StartResp = message;
          }
          continue;
        }
        if (num == 7) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // RoomInfo is also typed as PBMessage, so fields 5, 6 and 7 all resolve to the same
            // Read overload and differ only in which property they target.
            global::Protobuf.PBMessage current = instance.RoomInfo;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBMessage read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            message = read;
          }
          if ((object)message != null) {
            instance.RoomInfo = message;
          }
          continue;
        }
        global::System.Collections.Generic.List<Protobuf.PBClientMsg> list;
        if (num == 8) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          list = instance.LoadingMsgList;
          if (list == null) {
            list = new global::System.Collections.Generic.List<Protobuf.PBClientMsg>();
          }
          // FieldNumber still holds 8 here, because the outer loop already consumed this header.
          // Saving it lets TryReadFieldHeader recognise further entries of the same field.
          number = source.FieldNumber;
          // A do-while is used because the first element's header is already consumed. For data
          // laid out as 8, 8, 8, 9, three items are added here. TryReadFieldHeader then sees 9,
          // returns false without consuming it, and the outer loop handles field 9 next.
          do {
            global::System.Collections.Generic.List<Protobuf.PBClientMsg> target = list;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // null is passed, not an existing element, so every repeated entry becomes its own new
            // PBClientMsg instead of merging into one object.
            global::Protobuf.PBClientMsg item = Read((global::Protobuf.PBClientMsg)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            target.Add(item);
          } while (source.TryReadFieldHeader(number));
          continue;
        }
        if (num == 9) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          // PlayingMsgList is read the same way as field 8. If the data interleaves 8, 9, 8, each
          // run is collected separately, and the second run of field 8 starts again from the
          // LoadingMsgList property.
          list = instance.PlayingMsgList;
          if (list == null) {
            list = new global::System.Collections.Generic.List<Protobuf.PBClientMsg>();
          }
          number = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<Protobuf.PBClientMsg> target = list;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBClientMsg item = Read((global::Protobuf.PBClientMsg)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            target.Add(item);
          } while (source.TryReadFieldHeader(number));
          continue;
        }
        if (num == 10) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // The boolean arrives as a varint. IsLastSpecified records that the field was present,
            // so that false can be told apart from absent.
            bool isLast = source.ReadBoolean();
            instance.IsLast = isLast;
            instance.IsLastSpecified = true;
          }
          continue;
        }
        if (num == 11) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // Summary is merged through the PBGameSummary overload of Read. A null result keeps
            // the existing Summary.
            global::Protobuf.PBGameSummary current = instance.Summary;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBGameSummary read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            global::Protobuf.PBGameSummary summary = read;
            if ((object)summary != null) {
              instance.Summary = summary;
            }
          }
          continue;
        }
        if (num == 12) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // Statistic is merged through the PBChangeStatisticalPanelResponse overload, with the
            // same null guard as the other nested fields.
            global::Protobuf.PBChangeStatisticalPanelResponse current = instance.Statistic;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBChangeStatisticalPanelResponse read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            global::Protobuf.PBChangeStatisticalPanelResponse statistic = read;
            if ((object)statistic != null) {
              instance.Statistic = statistic;
            }
          }
          continue;
        }
        // Field 999 is the description text. Its tag is (999 << 3) | 2 = 7994, which needs two
        // varint bytes, while fields 1 to 15 fit their tag in one byte.
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          text = source.ReadString();
          if ((object)text != null) {
            instance.CmdDesc = text;
          }
          // CmdDescSpecified is set outside the null check, so the flag becomes true whenever
          // field 999 appears on the wire, whatever the string turned out to be.
          instance.CmdDescSpecified = true;
          continue;
        }
        // Any field number not matched above falls through to here. An instance is created first
        // so that the unknown field has an object to be stored on.
        if ((object)instance == null) {
          global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // The raw bytes of the unrecognised field are kept on the instance, and
        // ProtoWriter.AppendExtensionData in the Write overloads emits them again.
        source.AppendExtensionData(instance);
      }
      // An empty message, or one with no fields at all, still produces an object. Callers of this
      // Read therefore never receive null.
      if ((object)instance == null) {
        global::Protobuf.PBGameViewResponse created = new global::Protobuf.PBGameViewResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Writes a PBGatewayInfo in field order 1 to 5, then any stored extension data. instance must
    /// not be null, because GetType on a null reference throws before anything is written.
    /// </summary>
    private static void Write(Protobuf.PBGatewayInfo instance, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A subclass instance is passed to ThrowUnexpectedSubtype
      // instead of being written as a plain PBGatewayInfo, so any extra members it has would not
      // be silently dropped.
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGatewayInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGatewayInfo), instance.GetType());
      }
      string name = instance.Name;
      // A null Name is simply omitted from the output. The field uses WireType.String, so the text
      // is written with a length prefix.
      if (!((object)name == null)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(name, dest);
      }
      // CurUsers, MaxUsers and Port have no Specified gate and are written every time, even when
      // they are 0. A negative int32 value such as -1 takes ten bytes as a varint.
      int curUsers = instance.CurUsers;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(curUsers, dest);
      int maxUsers = instance.MaxUsers;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(maxUsers, dest);
      string ip = instance.Ip;
      if (!((object)ip == null)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(ip, dest);
      }
      int port = instance.Port;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(port, dest);
      // Extension data goes after the known fields, so unknown fields collected by Read are placed
      // at the end of the re-encoded message.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads PBGatewayInfo using the same lazy-create and merge loop as the other Read overloads.
    /// None of its fields has a Specified flag, so a field missing from the data leaves the value
    /// already on a passed-in instance unchanged.
    /// </summary>
    private static Protobuf.PBGatewayInfo Read(Protobuf.PBGatewayInfo instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        string text;
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          text = source.ReadString();
          if ((object)text != null) {
            instance.Name = text;
          }
          continue;
        }
        int number;
        if (num == 2) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          // CurUsers, MaxUsers and Port are plain overwrites. With repeated entries, the last one
          // read wins.
          instance.CurUsers = number;
          continue;
        }
        if (num == 3) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.MaxUsers = number;
          continue;
        }
        if (num == 4) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          text = source.ReadString();
          if ((object)text != null) {
            instance.Ip = text;
          }
          continue;
        }
        if (num == 5) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.Port = number;
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        source.AppendExtensionData(instance);
      }
      if ((object)instance == null) {
        global::Protobuf.PBGatewayInfo created = new global::Protobuf.PBGatewayInfo();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Writes only Cmd and CmdDesc, each one gated by its Specified flag. An instance with neither
    /// flag set produces just its extension data, which may be empty.
    /// </summary>
    private static void Write(Protobuf.PBGatewayInfoRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGatewayInfoRequest)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGatewayInfoRequest), instance.GetType());
      }
      if (instance.CmdSpecified) {
        int cmd = instance.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      // CmdDesc is written only when the flag is set and the string is non-null. A specified but
      // null description produces nothing on the wire.
      if (instance.CmdDescSpecified) {
        string cmdDesc = instance.CmdDesc;
        if (!((object)cmdDesc == null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the two-field request. Cmd and CmdDesc set their Specified flags so that a later Write
    /// emits them again; anything else is kept as extension data.
    /// </summary>
    private static Protobuf.PBGatewayInfoRequest Read(Protobuf.PBGatewayInfoRequest instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfoRequest created = new global::Protobuf.PBGatewayInfoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            int cmd = source.ReadInt32();
            instance.Cmd = cmd;
            instance.CmdSpecified = true;
          }
          continue;
        }
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfoRequest created = new global::Protobuf.PBGatewayInfoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            string cmdDesc = source.ReadString();
            if ((object)cmdDesc != null) {
              instance.CmdDesc = cmdDesc;
            }
            instance.CmdDescSpecified = true;
          }
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGatewayInfoRequest created = new global::Protobuf.PBGatewayInfoRequest();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        source.AppendExtensionData(instance);
      }
      if ((object)instance == null) {
        global::Protobuf.PBGatewayInfoRequest created = new global::Protobuf.PBGatewayInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Writes Cmd, then the nested Info message, then CmdDesc, and finally the extension data,
    /// keeping field numbers in ascending order.
    /// </summary>
    private static void Write(Protobuf.PBGatewayInfoResponse instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGatewayInfoResponse)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGatewayInfoResponse), instance.GetType());
      }
      if (instance.CmdSpecified) {
        int cmd = instance.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      {
        global::Protobuf.PBGatewayInfo info = instance.Info;
        if (!((object)info == null)) {
          // A nested message uses WireType.String, meaning length-delimited. Its byte length has
          // to be known before its content, which is what the sub-item token handles.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          // StartSubItem and EndSubItem bracket the nested Write so that the length prefix matches
          // the bytes written in between. Write(info, dest) resolves to the PBGatewayInfo
          // overload, which repeats its own exact-type check for the nested object.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
          Write(info, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (instance.CmdDescSpecified) {
        string cmdDesc = instance.CmdDesc;
        if (!((object)cmdDesc == null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the gateway response. Field 2 is merged into any existing Info, and fields 1 and 999
    /// set their Specified flags.
    /// </summary>
    private static Protobuf.PBGatewayInfoResponse Read(Protobuf.PBGatewayInfoResponse instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfoResponse created = new global::Protobuf.PBGatewayInfoResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            int cmd = source.ReadInt32();
            instance.Cmd = cmd;
            instance.CmdSpecified = true;
          }
          continue;
        }
        if (num == 2) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfoResponse created = new global::Protobuf.PBGatewayInfoResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            // The existing Info is passed in, so a partial nested message updates only the fields
            // it carries. For example, with Port 80 already set, data that carries only Name
            // leaves Port at 80.
            global::Protobuf.PBGatewayInfo current = instance.Info;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Protobuf.PBGatewayInfo read = Read(current, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            global::Protobuf.PBGatewayInfo info = read;
            if ((object)info != null) {
              instance.Info = info;
            }
          }
          continue;
        }
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGatewayInfoResponse created = new global::Protobuf.PBGatewayInfoResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            string cmdDesc = source.ReadString();
            if ((object)cmdDesc != null) {
              instance.CmdDesc = cmdDesc;
            }
            instance.CmdDescSpecified = true;
          }
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGatewayInfoResponse created = new global::Protobuf.PBGatewayInfoResponse();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        source.AppendExtensionData(instance);
      }
      if ((object)instance == null) {
        global::Protobuf.PBGatewayInfoResponse created = new global::Protobuf.PBGatewayInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Has the same two-field shape as PBGatewayInfoRequest: Cmd at 1 and CmdDesc at 999, each
    /// gated by its Specified flag.
    /// </summary>
    private static void Write(Protobuf.PBGetStatisticalInfoRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGetStatisticalInfoRequest)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGetStatisticalInfoRequest), instance.GetType());
      }
      if (instance.CmdSpecified) {
        int cmd = instance.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      if (instance.CmdDescSpecified) {
        string cmdDesc = instance.CmdDesc;
        if (!((object)cmdDesc == null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the statistical-info request. Field numbers other than 1 and 999 go to extension data.
    /// </summary>
    private static Protobuf.PBGetStatisticalInfoRequest Read(Protobuf.PBGetStatisticalInfoRequest instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGetStatisticalInfoRequest created = new global::Protobuf.PBGetStatisticalInfoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            int cmd = source.ReadInt32();
            instance.Cmd = cmd;
            instance.CmdSpecified = true;
          }
          continue;
        }
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGetStatisticalInfoRequest created = new global::Protobuf.PBGetStatisticalInfoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            string cmdDesc = source.ReadString();
            if ((object)cmdDesc != null) {
              instance.CmdDesc = cmdDesc;
            }
            instance.CmdDescSpecified = true;
          }
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGetStatisticalInfoRequest created = new global::Protobuf.PBGetStatisticalInfoRequest();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        source.AppendExtensionData(instance);
      }
      if ((object)instance == null) {
        global::Protobuf.PBGetStatisticalInfoRequest created = new global::Protobuf.PBGetStatisticalInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Writes Cmd and Pag, each gated by its flag, then every entry of the Type list, then CmdDesc
    /// and the extension data.
    /// </summary>
    private static void Write(Protobuf.PBGoodsInfoListRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGoodsInfoListRequest)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGoodsInfoListRequest), instance.GetType());
      }
      if (instance.CmdSpecified) {
        int cmd = instance.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      if (instance.PagSpecified) {
        int pag = instance.Pag;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(pag, dest);
      }
      {
        // The list is written unpacked: each entry gets its own field-3 varint header, and a null
        // list writes nothing. For example, the values 3 and 5 become the bytes 18 03 18 05, where
        // 0x18 is (3 << 3) | 0.
        global::System.Collections.Generic.List<int> types = instance.Type;
        if (!((object)types == null)) {
          foreach (int type in types) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
          }
        }
      }
      if (instance.CmdDescSpecified) {
        string cmdDesc = instance.CmdDesc;
        if (!((object)cmdDesc == null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the goods list request. Field 3 accepts the Type list in either the unpacked or the
    /// packed encoding.
    /// </summary>
    private static Protobuf.PBGoodsInfoListRequest Read(Protobuf.PBGoodsInfoListRequest instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        int number;
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.Cmd = number;
          instance.CmdSpecified = true;
          continue;
        }
        if (num == 2) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.Pag = number;
          instance.PagSpecified = true;
          continue;
        }
        if (num == 3) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            global::System.Collections.Generic.List<int> types = instance.Type;
            if (types == null) {
              types = new global::System.Collections.Generic.List<int>();
            }
            // A non-String wire type means unpacked entries, each one with its own header,
            // collected by the same do-while and TryReadFieldHeader pattern used for repeated
            // messages.
            if (source.WireType != global::ProtoBuf.WireType.String) {
              number = source.FieldNumber;
              do {
                types.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(number));
            } else {
              // A String wire type on field 3 means packed encoding: a single length-delimited
              // block of varints. For example, 3 and 5 arrive as 1A 02 03 05, where 0x1A is (3 <<
              // 3) | 2 and 02 is the byte length.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue reports whether bytes remain inside the packed block, so the loop
              // reads varints until the length from StartSubItem is used up. A zero-length block
              // adds nothing.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                types.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
          }
          continue;
        }
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            string cmdDesc = source.ReadString();
            if ((object)cmdDesc != null) {
              instance.CmdDesc = cmdDesc;
            }
            instance.CmdDescSpecified = true;
          }
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        source.AppendExtensionData(instance);
      }
      if ((object)instance == null) {
        global::Protobuf.PBGoodsInfoListRequest created = new global::Protobuf.PBGoodsInfoListRequest();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
    /// <summary>
    /// Writes Cmd, Pag, the repeated Infos messages, Type and CmdDesc in that order, followed by
    /// the extension data.
    /// </summary>
    private static void Write(Protobuf.PBGoodsInfoListResponse instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Protobuf.PBGoodsInfoListResponse)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGoodsInfoListResponse), instance.GetType());
      }
      if (instance.CmdSpecified) {
        int cmd = instance.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      if (instance.PagSpecified) {
        int pag = instance.Pag;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(pag, dest);
      }
      {
        // Each PBGoodsInfoProperty becomes a separate field-3 entry with its own header and length
        // prefix. The order of the list is kept on the wire.
        global::System.Collections.Generic.List<Protobuf.PBGoodsInfoProperty> infos = instance.Infos;
        if (!((object)infos == null)) {
          foreach (global::Protobuf.PBGoodsInfoProperty info in infos) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
            Write(info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      // Type here is a single int gated by TypeSpecified, while the request's Type is a repeated
      // int list. The same field name has a different shape in each message.
      if (instance.TypeSpecified) {
        int type = instance.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
      }
      if (instance.CmdDescSpecified) {
        string cmdDesc = instance.CmdDesc;
        if (!((object)cmdDesc == null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the goods list response. Field 3 collects repeated PBGoodsInfoProperty messages, and
    /// fields 1, 2, 4 and 999 set their Specified flags.
    /// </summary>
    private static Protobuf.PBGoodsInfoListResponse Read(Protobuf.PBGoodsInfoListResponse instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        int number;
        if (num == 1) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.Cmd = number;
          instance.CmdSpecified = true;
          continue;
        }
        if (num == 2) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          instance.Pag = number;
          instance.PagSpecified = true;
          continue;
        }
        global::ProtoBuf.SubItemToken token;
        if (num == 3) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            global::System.Collections.Generic.List<Protobuf.PBGoodsInfoProperty> infos = instance.Infos;
            if (infos == null) {
              infos = new global::System.Collections.Generic.List<Protobuf.PBGoodsInfoProperty>();
            }
            // The current field number, 3, is kept so that the loop continues over consecutive
            // Infos entries and stops at the first header with a different number.
            number = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<Protobuf.PBGoodsInfoProperty> target = infos;
              token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each element is read from null, so every entry becomes a fresh PBGoodsInfoProperty
              // built by that type's Read overload.
              global::Protobuf.PBGoodsInfoProperty item = Read((global::Protobuf.PBGoodsInfoProperty)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              target.Add(item);
            }
            while (source.TryReadFieldHeader(number));
          }
          continue;
        }
        if (num == 4) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          number = source.ReadInt32();
          // Setting TypeSpecified alongside Type means a Type of 0 read from the wire is written
          // again by Write.
          instance.Type = number;
          instance.TypeSpecified = true;
          continue;
        }
        if (num == 999) {
          if ((object)instance == null) {
            global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
          }
          {
            string cmdDesc = source.ReadString();
            if ((object)cmdDesc != null) {
              instance.CmdDesc = cmdDesc;
            }
            instance.CmdDescSpecified = true;
          }
          continue;
        }
        if ((object)instance == null) {
          global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
          global::ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // An unrecognised field is stored as extension data, exactly as in the other Read
        // overloads, so it can be emitted again on write.
        source.AppendExtensionData(instance);
      }
      // Ensures a non-null result even when the data held no fields for this message.
      if ((object)instance == null) {
        global::Protobuf.PBGoodsInfoListResponse created = new global::Protobuf.PBGoodsInfoListResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
  }
}
