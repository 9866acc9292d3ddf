/*
 * Converts several request, response and announcement messages to and from the protobuf wire
 * format, as part of a TypeModel. Each Write overload checks the exact runtime type, then emits
 * the known fields in ascending field number, then appends any unknown fields kept from an earlier
 * read. Each Read overload loops over field headers, switches on the field number and creates its
 * target lazily. Field numbers it does not know are stored as extension data. Nested and repeated
 * messages are delegated to other Read and Write overloads of the same class, framed by sub-item
 * tokens. Most of these messages share Cmd at field 1 and CmdDesc at field 999.
 */
namespace Protobuf
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;
  
  public sealed partial class HeoresProtoBufSerializer :  global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Merges wire data into a, or into a new instance when a is null, and returns it. The final
    /// check after the loop means a message with no fields still yields an instance rather than
    /// null.
    /// </summary>
    private static Protobuf.PBAddSpectatorRequest Read(Protobuf.PBAddSpectatorRequest a, global::ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns the next field number, and 0 at the end of the current message or
      // sub-item, which ends the loop. Each case must consume its field's whole payload, or the
      // next header read would start in the middle of a value.
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          // Field numbers with no matching case are kept on the instance as extension data. The
          // Write methods in this class emit extension data through
          // ProtoWriter.AppendExtensionData, so those fields are not dropped on a read-then-write
          // pass.
          default:
            // Every branch creates the instance before first use and registers it with NoteObject,
            // so the reader's object tracking records it before any nested read runs.
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
            // Cmd arrives as a varint. Setting CmdSpecified records that the field was present,
            // even when the value is 0. For example, bytes 08 05 decode as field 1 with Cmd = 5.
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if (a == null)
            {
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
            }
            // The current Spectator is passed into the nested Read, so a second field 2 merges
            // into the existing object instead of starting over. The result is assigned back only
            // when it is non-null.
            Protobuf.PBUserGameData obj = a.Spectator;
            // StartSubItem limits the reader to the length-prefixed nested message. The matching
            // EndSubItem must follow the nested Read to restore the outer message's bounds.
            SubItemToken token = ProtoReader.StartSubItem(b);
            Protobuf.PBUserGameData obj0 = HeoresProtoBufSerializer.Read(obj, b);
            ProtoReader.EndSubItem(token, b);
            Protobuf.PBUserGameData obj1 = obj0;
            bool flag = obj1 != null;
            if (flag)
            {
              (a).Spectator = obj1;
            }
            break;
          
          case 3:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
            string text = b.ReadString();
            bool flag0 = text != null;
            if (flag0)
            {
              (a).GameId = text;
            }
            // GameIdSpecified is set whenever field 3 appears, even in the case where the null
            // check skips the assignment.
            a.GameIdSpecified = true;
            break;
          
          // The header for field 999 with wire type 2 is (999 << 3) | 2 = 7994, which takes two
          // varint bytes on the wire, BA 3E.
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
            string text0 = b.ReadString();
            bool flag1 = text0 != null;
            if (flag1)
            {
              (a).CmdDesc = text0;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorRequest(), b);
      return a;
    }
    /// <summary>
    /// Writes Cmd, Result and CmdDesc in that order (fields 1, 2 and 999), followed by any retained
    /// unknown fields.
    /// </summary>
    private static void Write(Protobuf.PBAddSpectatorResponse a, ProtoWriter b) {
      // Only the exact type is accepted. A derived instance raises ThrowUnexpectedSubtype, because
      // this writer knows only the fields listed here.
      if(a.GetType() != typeof(Protobuf.PBAddSpectatorResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAddSpectatorResponse), a.GetType());
      // Scalars are written only when their Specified flag is set. A Cmd of 0 with the flag set
      // still goes out as 08 00, while a cleared flag omits the field entirely.
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      if(a.ResultSpecified) {
        global::System.Int32 val = a.Result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      // CmdDesc needs both its flag and a non-null value; a set flag with a null string writes
      // nothing.
      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      // Unknown fields captured by an earlier Read are placed after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    /// <summary>
    /// Uses the same loop as the request reader. Result at field 2 is an int32 varint with its own
    /// Specified flag, set even when the decoded value is 0.
    /// </summary>
    private static Protobuf.PBAddSpectatorResponse Read(Protobuf.PBAddSpectatorResponse a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorResponse(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorResponse(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorResponse(), b);
            int num2 = b.ReadInt32();
            (a).Result = num2;
            (a).ResultSpecified = true;
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorResponse(), b);
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).CmdDesc = text;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAddSpectatorResponse(), b);
      return a;
    }
    /// <summary>
    /// Writes Cmd, LobbyName, each gateway info and CmdDesc as fields 1, 2, 3 and 999.
    /// </summary>
    private static void Write(Protobuf.PBAllGatewayInfoRequest a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAllGatewayInfoRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAllGatewayInfoRequest), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      // LobbyName has no Specified flag, so only a null value omits it. An empty string is still
      // written, as 12 00.
      global::System.String value = a.LobbyName;
      if (value != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        ProtoWriter.WriteString(value, b);
      }
      // Each list element gets its own field-3 header and length-prefixed body. A null or empty
      // list writes no field 3 at all.
      if(a.Infoes != null) {
        global::System.Collections.Generic.List<Protobuf.PBGatewayInfo> values = a.Infoes;
        foreach (var val in values)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, b);
          // The element's length prefix is settled when EndSubItem closes the sub-item opened
          // here, after the nested Write has produced the element's bytes.
          SubItemToken token = ProtoWriter.StartSubItem(val, b);
          Write(val, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    private static Protobuf.PBAllGatewayInfoRequest Read(Protobuf.PBAllGatewayInfoRequest a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
            // No Specified flag exists for LobbyName, so the non-null check alone decides whether
            // the value is stored.
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).LobbyName = text;
            }
            break;
          
          case 3:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
            // The do-while reads one element per pass, each into a fresh instance since null is
            // passed to the nested Read. It continues while TryReadFieldHeader finds another
            // field-3 header right after. A field 3 that appears later, after other fields,
            // re-enters this case.
            List<Protobuf.PBGatewayInfo> values = a.Infoes ?? new List<Protobuf.PBGatewayInfo>();
            do {
              Protobuf.PBGatewayInfo obj = null;
              SubItemToken token = ProtoReader.StartSubItem(b);
              Protobuf.PBGatewayInfo obj0 = HeoresProtoBufSerializer.Read(obj, b);
              ProtoReader.EndSubItem(token, b);
              values.Add(obj0);
            } while (b.TryReadFieldHeader(num));
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
            string text0 = b.ReadString();
            bool flag0 = text0 != null;
            if (flag0)
            {
              (a).CmdDesc = text0;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAllGatewayInfoRequest(), b);
      return a;
    }
    /// <summary>
    /// CurStatus at field 2 is a single nested ServerStatus, written only when non-null. Statuses
    /// at field 3 repeats the same type once per list element. Both go through the ServerStatus
    /// Write overload.
    /// </summary>
    private static void Write(Protobuf.PBAllSubServerStatusRequest a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAllSubServerStatusRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAllSubServerStatusRequest), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }

      Protobuf.ServerStatus value = a.CurStatus;
      if (value != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        SubItemToken token = ProtoWriter.StartSubItem(value, b);
        Write(value, b);
        ProtoWriter.EndSubItem(token, b);
      }
      if(a.Statuses != null) {
        global::System.Collections.Generic.List<Protobuf.ServerStatus> values = a.Statuses;
        foreach (var val in values)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem(val, b);
          Write(val, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    private static Protobuf.PBAllSubServerStatusRequest Read(Protobuf.PBAllSubServerStatusRequest a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if (a == null)
            {
              ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
            }
            // As with Spectator above, an existing CurStatus is passed in to be merged into rather
            // than replaced.
            Protobuf.ServerStatus obj = a.CurStatus;
            SubItemToken token = ProtoReader.StartSubItem(b);
            Protobuf.ServerStatus obj0 = HeoresProtoBufSerializer.Read(obj, b);
            ProtoReader.EndSubItem(token, b);
            Protobuf.ServerStatus obj1 = obj0;
            bool flag = obj1 != null;
            if (flag)
            {
              (a).CurStatus = obj1;
            }
            break;
          
          case 3:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
            // Statuses uses the same batched do-while as the gateway list. The names token0, obj2
            // and obj3 differ from case 2 because all switch sections share one C# scope, so
            // reusing token would not compile.
            List<Protobuf.ServerStatus> values = a.Statuses ?? new List<Protobuf.ServerStatus>();
            do {
              Protobuf.ServerStatus obj2 = null;
              SubItemToken token0 = ProtoReader.StartSubItem(b);
              Protobuf.ServerStatus obj3 = HeoresProtoBufSerializer.Read(obj2, b);
              ProtoReader.EndSubItem(token0, b);
              values.Add(obj3);
            } while (b.TryReadFieldHeader(num));
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
            string text = b.ReadString();
            bool flag0 = text != null;
            if (flag0)
            {
              (a).CmdDesc = text;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAllSubServerStatusRequest(), b);
      return a;
    }
    /// <summary>
    /// PBAnnouncement has no Cmd or CmdDesc. All three of its fields are guarded by flags, and the
    /// two strings must also be non-null.
    /// </summary>
    private static void Write(Protobuf.PBAnnouncement a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAnnouncement))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAnnouncement), a.GetType());
      if(a.TitleSpecified) {
        global::System.String val = a.Title;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      if(a.ContentSpecified) {
        global::System.String val = a.Content;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      // PublishTime is written as an Int64 varint under header byte 0x18 (field 3, wire type 0).
      if(a.PublishTimeSpecified) {
        global::System.Int64 val = a.PublishTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt64(val, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    /// <summary>
    /// Each case sets the Specified flag that the matching Write above checks before emitting that
    /// field.
    /// </summary>
    private static Protobuf.PBAnnouncement Read(Protobuf.PBAnnouncement a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncement(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncement(), b);
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).Title = text;
            }
            a.TitleSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncement(), b);
            string text0 = b.ReadString();
            bool flag0 = text0 != null;
            if (flag0)
            {
              (a).Content = text0;
            }
            a.ContentSpecified = true;
            break;
          
          // For example, bytes 18 96 01 decode as field 3 with PublishTime = 0x16 + 1 × 128 = 150.
          case 3:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncement(), b);
            long num1 = b.ReadInt64();
            (a).PublishTime = num1;
            (a).PublishTimeSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAnnouncement(), b);
      return a;
    }
    /// <summary>
    /// Infos is a repeated PBAnnouncement at field 2. Each element is framed by a sub-item and
    /// written by the PBAnnouncement Write above.
    /// </summary>
    private static void Write(Protobuf.PBAnnouncementResponse a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAnnouncementResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAnnouncementResponse), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      if(a.Infos != null) {
        global::System.Collections.Generic.List<Protobuf.PBAnnouncement> values = a.Infos;
        foreach (var val in values)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem(val, b);
          Write(val, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      // CmdDesc goes out last among the known fields, after every announcement element.
      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    private static Protobuf.PBAnnouncementResponse Read(Protobuf.PBAnnouncementResponse a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncementResponse(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncementResponse(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncementResponse(), b);
            // Consecutive field-2 entries are read in one pass. Each nested Read starts from null,
            // so no element is merged into a previous one.
            List<Protobuf.PBAnnouncement> values = a.Infos ?? new List<Protobuf.PBAnnouncement>();
            do {
              Protobuf.PBAnnouncement obj = null;
              SubItemToken token = ProtoReader.StartSubItem(b);
              Protobuf.PBAnnouncement obj0 = HeoresProtoBufSerializer.Read(obj, b);
              ProtoReader.EndSubItem(token, b);
              values.Add(obj0);
            } while (b.TryReadFieldHeader(num));
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAnnouncementResponse(), b);
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).CmdDesc = text;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAnnouncementResponse(), b);
      return a;
    }
    /// <summary>
    /// RoomId and BeAuthorized have no Specified flags. Each is written whenever it is non-null, so
    /// leaving it null is the only way to omit it.
    /// </summary>
    private static void Write(Protobuf.PBAuthorizeRequest a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAuthorizeRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAuthorizeRequest), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      global::System.String value = a.RoomId;
      if (value != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        ProtoWriter.WriteString(value, b);
      }

      // BeAuthorized is field 3 here, between RoomId and CmdDesc, following the ascending-number
      // order kept throughout.
      global::System.String value1 = a.BeAuthorized;
      if (value1 != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        ProtoWriter.WriteString(value1, b);
      }

      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    /// <summary>
    /// Decodes fields 1, 2, 3 and 999. Only Cmd and CmdDesc have presence flags to set.
    /// </summary>
    private static Protobuf.PBAuthorizeRequest Read(Protobuf.PBAuthorizeRequest a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
            // RoomId is stored only when the string read is non-null; there is no flag to mark it
            // present.
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).RoomId = text;
            }
            break;
          
          case 3:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
            string text0 = b.ReadString();
            bool flag0 = text0 != null;
            if (flag0)
            {
              (a).BeAuthorized = text0;
            }
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
            string text1 = b.ReadString();
            bool flag1 = text1 != null;
            if (flag1)
            {
              (a).CmdDesc = text1;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeRequest(), b);
      return a;
    }
    /// <summary>
    /// In the response BeAuthorized is field 2, while in the request it is field 3, so bytes of one
    /// message do not decode as the other.
    /// </summary>
    private static void Write(Protobuf.PBAuthorizeResponse a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBAuthorizeResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBAuthorizeResponse), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }

      global::System.String value = a.BeAuthorized;
      if (value != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        ProtoWriter.WriteString(value, b);
      }

      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
    private static Protobuf.PBAuthorizeResponse Read(Protobuf.PBAuthorizeResponse a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          
          default:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeResponse(), b);
            b.AppendExtensionData((IExtensible)a);
            break;
          
          case 1:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeResponse(), b);
            int num1 = b.ReadInt32();
            (a).Cmd = num1;
            (a).CmdSpecified = true;
            break;
          
          case 2:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeResponse(), b);
            // Stores BeAuthorized only when non-null. An absent field 2 leaves whatever value the
            // instance already held.
            string text = b.ReadString();
            bool flag = text != null;
            if (flag)
            {
              (a).BeAuthorized = text;
            }
            break;
          
          case 999:
            if(a == null)
              ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeResponse(), b);
            string text0 = b.ReadString();
            bool flag0 = text0 != null;
            if (flag0)
            {
              (a).CmdDesc = text0;
            }
            a.CmdDescSpecified = true;
            break;
        }
      }
      if(a == null)
        ProtoReader.NoteObject(a = new Protobuf.PBAuthorizeResponse(), b);
      return a;
    }
    /// <summary>
    /// HeroName is guarded by its flag and a null check, like CmdDesc. Fields are written as 1, 2
    /// and 999, then extension data.
    /// </summary>
    private static void Write(Protobuf.PBBanHeroRequest a, ProtoWriter b) {
      if(a.GetType() != typeof(Protobuf.PBBanHeroRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBBanHeroRequest), a.GetType());
      if(a.CmdSpecified) {
        global::System.Int32 val = a.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(val, b);
      }
      if(a.HeroNameSpecified) {
        global::System.String val = a.HeroName;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      if(a.CmdDescSpecified) {
        global::System.String val = a.CmdDesc;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, b);
          ProtoWriter.WriteString(val, b);
        }
      }
      // Retained unknown fields are appended last, as in every Write above.
      ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
  }
}
