/*
 * Converts eight message types to and from the protobuf wire format through static Write and Read
 * overloads on the HeoresProtoBufSerializer type model. Each Write emits known fields in ascending
 * field-number order. It skips any field whose Specified flag is false or whose string is null,
 * then appends unknown fields kept from an earlier read. Each Read loops over field headers until
 * the reader reports none left, creates the message on first need, and sets each value together
 * with its Specified flag. Unrecognized fields are kept as extension data. Nested messages go
 * through the PBRobotTable and PBServerInfo overloads inside length-prefixed sub-items.
 */
namespace Protobuf
{
  using global::System;
  public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes a PBLevelRobotRoomResponse as varint fields 1 to 3 (Cmd, RoomId, ResultInfo) and
    /// string field 999 (CmdDesc), then replays stored unknown fields. The order of the blocks
    /// below is the order of bytes on the wire.
    /// </summary>
    private static void Write(Protobuf.PBLevelRobotRoomResponse message, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw
      // instead of being written as this type. A null message fails earlier, with
      // NullReferenceException from GetType, so callers must always pass an instance.
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLevelRobotRoomResponse)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLevelRobotRoomResponse), ((object)message).GetType()); }
      // Presence is decided by the flag alone, not by the value. Cmd = 0 with CmdSpecified true is
      // still written as 08 00, while any Cmd with the flag cleared produces no bytes.
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 emits a base-128 varint: 300 becomes AC 02. A negative int is sign-extended
        // to 64 bits and always takes ten bytes, so -1 becomes FF FF FF FF FF FF FF FF FF 01.
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.RoomIdSpecified)
      {
        int z = message.RoomId;
        // Field 2 with Variant wire type has tag 2 << 3 | 0 = 16, a single byte 0x10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.ResultInfoSpecified)
      {
        int z = message.ResultInfo;
        // Field 3 with Variant wire type has tag 0x18. A ResultInfo of 5 writes as 18 05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        // A string field needs both its flag and a non-null value. CmdDescSpecified true with
        // CmdDesc null writes nothing, so a reader of these bytes sees no field 999.
        if(z != null)
        {
          // Field 999 with String wire type has tag 999 << 3 | 2 = 7994, written as the two-byte
          // varint BA 3E. A varint byte length and the UTF-8 bytes of the text follow it.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      // Re-emits any unknown fields that Read stored on this message, after all known fields. This
      // lets a message read with unrecognized field numbers be written back without losing them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLevelRobotRoomResponse. When message is non-null, fields are merged into that
    /// instance; when it is null, a new one is made. Callers must use the returned reference, since
    /// it can differ from the argument.
    /// </summary>
    private static Protobuf.PBLevelRobotRoomResponse Read(Protobuf.PBLevelRobotRoomResponse message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the stream or current sub-item, which ends the
      // loop. Each pass consumes one field, so a repeated scalar field overwrites the earlier
      // value: field 2 read as 5 and then 9 leaves RoomId = 9.
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            // The instance is created at the first field of any number and registered with the
            // reader through NoteObject before any value is set. Later cases find message non-null
            // and skip this block.
            if((object)message == null)
            {
              Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              // Setting the flag with the value means a later Write re-emits Cmd even when the
              // value read was 0.
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.RoomId = r;
              message.RoomIdSpecified = true;
            }
            break;
          case 3:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.ResultInfo = r;
              message.ResultInfoSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              // If ReadString yields null, CmdDesc keeps its prior value, yet CmdDescSpecified is
              // still set true. A following Write then skips field 999 because the string is null.
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          // Any field number not listed in the cases is not an error. Its raw bytes go into the
          // message's extension data, so Write can replay them.
          default:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      // An input with no fields, such as a zero-length sub-item, still returns a fresh default
      // instance instead of null when message was null on entry. Only a non-null argument is
      // returned unchanged.
      if((object)message == null)
      {
        Protobuf.PBLevelRobotRoomResponse instance = new Protobuf.PBLevelRobotRoomResponse();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLevelRobotTableRequest: Cmd as field 1, TableId as field 2, CmdDesc as field 999,
    /// then extension data. Each field is gated by its own Specified flag.
    /// </summary>
    private static void Write(Protobuf.PBLevelRobotTableRequest message, global::ProtoBuf.ProtoWriter writer)
    {
      // A null message throws NullReferenceException here, and a derived type throws through
      // ThrowUnexpectedSubtype, before any byte is written.
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLevelRobotTableRequest)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLevelRobotTableRequest), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      // TableId uses tag 0x10. A TableId of 7 writes as 10 07.
      if(message.TableIdSpecified)
      {
        int z = message.TableId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        // Both CmdDescSpecified and a non-null CmdDesc are required. Either one alone writes
        // nothing.
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLevelRobotTableRequest. Field order on the wire does not matter: a stream holding
    /// field 999 before field 1 still sets both CmdDesc and Cmd.
    /// </summary>
    private static Protobuf.PBLevelRobotTableRequest Read(Protobuf.PBLevelRobotTableRequest message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // The loop runs until ReadFieldHeader returns 0. For bytes 08 03 10 0C it sets Cmd = 3 and
      // then TableId = 12.
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableRequest instance = new Protobuf.PBLevelRobotTableRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableRequest instance = new Protobuf.PBLevelRobotTableRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.TableId = r;
              message.TableIdSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableRequest instance = new Protobuf.PBLevelRobotTableRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          // Unknown field numbers are kept as extension data rather than skipped, so they survive
          // a Read followed by a Write.
          default:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableRequest instance = new Protobuf.PBLevelRobotTableRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      // Guarantees a non-null result even for an input with no fields.
      if((object)message == null)
      {
        Protobuf.PBLevelRobotTableRequest instance = new Protobuf.PBLevelRobotTableRequest();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLevelRobotTableResponse. The nested Table has no Specified flag: it is written
    /// whenever it is non-null and omitted when null.
    /// </summary>
    private static void Write(Protobuf.PBLevelRobotTableResponse message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLevelRobotTableResponse)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLevelRobotTableResponse), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      // ResultInfo is field 2 in this type, whereas it is field 3 in PBLevelRobotRoomResponse.
      // Field numbers belong to each type and must not be copied between them.
      if(message.ResultInfoSpecified)
      {
        int z = message.ResultInfo;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      {
        Protobuf.PBRobotTable z = message.Table;
        if(z != null)
        {
          // Field 3 with String wire type has tag 0x1A. The nested message body follows as
          // length-prefixed bytes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the PBRobotTable overload of Write so the body
          // gets its length prefix. The token from StartSubItem must be passed to the matching
          // EndSubItem after the body is complete.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(z, writer);
          Write(z, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLevelRobotTableResponse. Scalar and string fields are overwritten by repeats,
    /// while the nested Table is merged.
    /// </summary>
    private static Protobuf.PBLevelRobotTableResponse Read(Protobuf.PBLevelRobotTableResponse message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.ResultInfo = r;
              message.ResultInfoSpecified = true;
            }
            break;
          case 3:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              // The current Table is passed into the nested Read, so a second field 3 merges into
              // the same PBRobotTable instead of replacing it. When no Table exists yet, null is
              // passed in.
              Protobuf.PBRobotTable y = message.Table;
              // The sub-item token limits reading to the nested message's length. The nested loop
              // therefore stops at its end, and the outer loop resumes with the next field of this
              // message.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              Protobuf.PBRobotTable x = Read(y, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              Protobuf.PBRobotTable z = x;
              // Table is assigned only when the nested Read returns a non-null value. An existing
              // Table is never cleared by this case.
              if(z != null)
              {
                message.Table = z;
              }
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          default:
            if((object)message == null)
            {
              Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      if((object)message == null)
      {
        Protobuf.PBLevelRobotTableResponse instance = new Protobuf.PBLevelRobotTableResponse();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLevelUpResponse. It mixes varint fields (Cmd as 1, Level as 3) with string fields
    /// (FName as 2, CmdDesc as 999), in that numeric order.
    /// </summary>
    private static void Write(Protobuf.PBLevelUpResponse message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLevelUpResponse)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLevelUpResponse), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.FNameSpecified)
      {
        // FName is written only when FNameSpecified is true and the string is non-null. Tag 0x12
        // is followed by the byte length, so "ab" becomes 12 02 61 62.
        string z = message.FName;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      if(message.LevelSpecified)
      {
        // Level is written as a plain int32 varint: a Level of 10 becomes 18 0A, and a negative
        // Level takes ten bytes after the tag.
        int z = message.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLevelUpResponse. A field that never appears leaves both its value and its
    /// Specified flag as they were on the passed instance, or at their defaults on a new one.
    /// </summary>
    private static Protobuf.PBLevelUpResponse Read(Protobuf.PBLevelUpResponse message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              // FName takes the string, and FNameSpecified is set even if the string is null, in
              // which case FName keeps its previous content.
              string z = reader.ReadString();
              if(z != null) { message.FName = z; }
              message.FNameSpecified = true;
            }
            break;
          case 3:
            if((object)message == null)
            {
              Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Level = r;
              message.LevelSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          // Unrecognized field numbers are kept as extension data for later re-emission by Write.
          default:
            if((object)message == null)
            {
              Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      if((object)message == null)
      {
        Protobuf.PBLevelUpResponse instance = new Protobuf.PBLevelUpResponse();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLobbyChatRequest: Cmd (1) and Type (2) as varints, then TUid (3), ChatMsg (4) and
    /// CmdDesc (999) as strings, then extension data.
    /// </summary>
    private static void Write(Protobuf.PBLobbyChatRequest message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLobbyChatRequest)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLobbyChatRequest), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      // Type is an int on the wire with tag 0x10. A Type of 1 writes as 10 01.
      if(message.TypeSpecified)
      {
        int z = message.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.TUidSpecified)
      {
        string z = message.TUid;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      if(message.ChatMsgSpecified)
      {
        // ChatMsg uses tag 0x22. The text "hi" writes as 22 02 68 69, and an empty string with its
        // flag set writes 22 00.
        string z = message.ChatMsg;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLobbyChatRequest, one field per loop pass. It merges into the passed instance or
    /// creates one on the first field.
    /// </summary>
    private static Protobuf.PBLobbyChatRequest Read(Protobuf.PBLobbyChatRequest message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Type = r;
              message.TypeSpecified = true;
            }
            break;
          case 3:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              // The TUid case follows the pattern of the other strings: the flag becomes true even
              // when the read string is null and TUid stays unchanged.
              string z = reader.ReadString();
              if(z != null) { message.TUid = z; }
              message.TUidSpecified = true;
            }
            break;
          case 4:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.ChatMsg = z; }
              message.ChatMsgSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          // Field numbers outside 1 to 4 and 999 become extension data. No value is dropped
          // silently.
          default:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      if((object)message == null)
      {
        Protobuf.PBLobbyChatRequest instance = new Protobuf.PBLobbyChatRequest();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLobbyChatResponse with seven numbered fields plus 999. TUid is field 7 here but
    /// field 3 in PBLobbyChatRequest, so the two types do not share a wire layout.
    /// </summary>
    private static void Write(Protobuf.PBLobbyChatResponse message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLobbyChatResponse)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLobbyChatResponse), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.TypeSpecified)
      {
        int z = message.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      // MsgLevel is field 3, a varint with tag 0x18. A MsgLevel of 2 writes as 18 02.
      if(message.MsgLevelSpecified)
      {
        int z = message.MsgLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.FUidSpecified)
      {
        string z = message.FUid;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      // FNickName is field 5 with tag 0x2A. It is written only with its flag set and a non-null
      // string.
      if(message.FNickNameSpecified)
      {
        string z = message.FNickName;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      if(message.ChatMsgSpecified)
      {
        string z = message.ChatMsg;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      // TUid is field 7 with tag 0x3A. As the highest numbered field below 999, it comes last
      // among the known fields before CmdDesc.
      if(message.TUidSpecified)
      {
        string z = message.TUid;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLobbyChatResponse. Cases 1 to 7 and 999 each set one property and its flag; the
    /// case number must match the number used by Write, or the value ends up in extension data.
    /// </summary>
    private static Protobuf.PBLobbyChatResponse Read(Protobuf.PBLobbyChatResponse message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 2:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Type = r;
              message.TypeSpecified = true;
            }
            break;
          case 3:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              // For bytes 18 05, this case sets MsgLevel = 5 and MsgLevelSpecified = true.
              int r = reader.ReadInt32();
              message.MsgLevel = r;
              message.MsgLevelSpecified = true;
            }
            break;
          case 4:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.FUid = z; }
              message.FUidSpecified = true;
            }
            break;
          case 5:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.FNickName = z; }
              message.FNickNameSpecified = true;
            }
            break;
          case 6:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.ChatMsg = z; }
              message.ChatMsgSpecified = true;
            }
            break;
          // Field 7 fills TUid. A repeated field 7 replaces the earlier string, because the
          // assignment has no merge.
          case 7:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.TUid = z; }
              message.TUidSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          // Any other field number is kept as extension data on the message.
          default:
            if((object)message == null)
            {
              Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      // With no fields at all and no instance passed in, a default PBLobbyChatResponse is
      // returned.
      if((object)message == null)
      {
        Protobuf.PBLobbyChatResponse instance = new Protobuf.PBLobbyChatResponse();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLobbyListRequest, which has only Cmd (1) and CmdDesc (999). With both flags
    /// cleared, only stored extension data, if any, reaches the stream.
    /// </summary>
    private static void Write(Protobuf.PBLobbyListRequest message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLobbyListRequest)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLobbyListRequest), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
    /// <summary>
    /// Reads a PBLobbyListRequest. Any field other than 1 or 999 becomes extension data, and empty
    /// input yields a default instance.
    /// </summary>
    private static Protobuf.PBLobbyListRequest Read(Protobuf.PBLobbyListRequest message, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
      { switch(fieldNumber)
        {
          case 1:
            if((object)message == null)
            {
              Protobuf.PBLobbyListRequest instance = new Protobuf.PBLobbyListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              int r = reader.ReadInt32();
              message.Cmd = r;
              message.CmdSpecified = true;
            }
            break;
          case 999:
            if((object)message == null)
            {
              Protobuf.PBLobbyListRequest instance = new Protobuf.PBLobbyListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            {
              string z = reader.ReadString();
              // CmdDesc is updated only for a non-null string, but its flag is set either way.
              if(z != null) { message.CmdDesc = z; }
              message.CmdDescSpecified = true;
            }
            break;
          default:
            if((object)message == null)
            {
              Protobuf.PBLobbyListRequest instance = new Protobuf.PBLobbyListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
              message = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            break;
        }
      }
      if((object)message == null)
      {
        Protobuf.PBLobbyListRequest instance = new Protobuf.PBLobbyListRequest();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        message = instance;
      }
      return message;
    }
    /// <summary>
    /// Writes a PBLobbyListResponse: Cmd as field 1, every entry of Servers as a repeated field 2,
    /// then CmdDesc as field 999 and extension data.
    /// </summary>
    private static void Write(Protobuf.PBLobbyListResponse message, global::ProtoBuf.ProtoWriter writer)
    {
      if((object)((object)message).GetType() != (object)typeof(Protobuf.PBLobbyListResponse)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBLobbyListResponse), ((object)message).GetType()); }
      if(message.CmdSpecified)
      {
        int z = message.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
      }
      {
        global::System.Collections.Generic.List<Protobuf.PBServerInfo> x = message.Servers;
        // A null Servers list writes nothing, and so does an empty list, so a reader cannot tell
        // the two apart. Servers has no Specified flag.
        if(x != null)
        {
          global::System.Collections.Generic.List<Protobuf.PBServerInfo> y = x;
          // The List<T> enumerator is used directly and disposed in finally, so it is released
          // even if a nested Write throws. Changing Servers while this loop runs makes MoveNext
          // throw InvalidOperationException.
          global::System.Collections.Generic.List<Protobuf.PBServerInfo>.Enumerator enumerator = y.GetEnumerator();
          try {
            while(enumerator.MoveNext())
            {
              Protobuf.PBServerInfo z = enumerator.Current;
              {
                // Each server is its own length-prefixed field-2 record with tag 0x12. Three
                // servers produce three consecutive records in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the PBServerInfo overload of Write for each
                // element, so every record gets its own length prefix. Each token is closed before
                // the next element starts.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(z, writer);
                Write(z, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
              }
            }
          } finally {
            ((global::System.IDisposable)(enumerator)).Dispose();
          }
        }
      }
      // CmdDesc is written after all server records to keep ascending field order. It needs both
      // its flag and a non-null string.
      if(message.CmdDescSpecified)
      {
        string z = message.CmdDesc;
        if(z != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(z, writer);
        }
      }
      // Stored unknown fields are appended after all known fields, as in every other Write here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
    }
  }
}
