/*
 * Encodes and decodes a group of game messages in the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write or Read overload per message type inside the
 * TypeModel subclass. Each Write first rejects subclasses. It then emits fields in ascending
 * field-number order, skipping any whose Specified flag is false or whose reference value is null,
 * and ends by replaying stored unknown fields. Each Read loops over field headers until the reader
 * reports zero, creates the target object lazily on the first field, and dispatches by field
 * number. Unknown numbers go to extension data so a later Write can emit them again. Field 999
 * carries CmdDesc in every message shown, and PBGame2ViewMessage reads its nested messages through
 * StartSubItem and EndSubItem around a recursive Read overload.
 */
namespace Protobuf
{
  public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Fills a PBGame2ViewMessage from the current message or sub-item, creating one only if the
    /// caller passes null; when an instance is passed in, fields read here overwrite or merge into
    /// it and that same instance is returned. Of its scalar fields, only Cmd (1) and CmdDesc (999)
    /// set a Specified flag; GameId, MapId, Timestamp, Frame, Stage and Type are assigned without
    /// touching any flag.
    /// </summary>
    private static global::Protobuf.PBGame2ViewMessage Read(global::Protobuf.PBGame2ViewMessage _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      // ReadFieldHeader returns the next field number, and 0 at the end of the enclosing message
      // or sub-item, so the loop stops at the boundary the caller set up instead of reading into
      // the parent's bytes. A field that occurs twice is handled twice: for a scalar the later
      // value wins, so Frame 5 followed by Frame 9 leaves Frame at 9.
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The object is built lazily on the first field and registered with NoteObject before
            // any member is set, so the reader's reference tracking sees the same instance that is
            // returned; every case repeats this guard because any field number can arrive first.
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // Cmd is read as a varint Int32, and setting CmdSpecified right after marks the field
            // as present, so a Cmd of 0 read from the stream is distinguishable from an absent
            // one.
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // The null check keeps an existing GameId rather than overwriting it with null, while
            // a zero-length string on the wire is still assigned as an empty string.
            string def_game_id = __reader.ReadString();
            if ((def_game_id != null)) {
              _this.GameId = def_game_id;
            }
            break;
          }
          case 3: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_map_id = __reader.ReadString();
            if ((def_map_id != null)) {
              _this.MapId = def_map_id;
            }
            break;
          }
          case 4: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // Timestamp and Frame are read as Int64 varints, so values above Int32.MaxValue, such
            // as 3000000000, fit without truncation.
            _this.Timestamp = __reader.ReadInt64();
            break;
          }
          case 5: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Frame = __reader.ReadInt64();
            break;
          }
          case 6: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Stage = __reader.ReadInt32();
            break;
          }
          case 7: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Type = __reader.ReadInt32();
            break;
          }
          case 8: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // Starting from the current Content lets a second field 8 in the same stream merge
            // into the object already read instead of replacing it, following protobuf merge rules
            // for embedded messages.
            global::Protobuf.PBMessage def_content = _this.Content;
            // StartSubItem reads the length prefix, limits the reader to that many bytes and
            // returns a token. EndSubItem must be called with that same token after the nested
            // Read, so the reader checks it stopped exactly at the sub-item boundary and resumes
            // the outer message. Dropping or reordering the pair would leave the outer loop
            // reading inside or past the nested bytes.
            global::ProtoBuf.SubItemToken token_content = global::ProtoBuf.ProtoReader.StartSubItem(__reader);
            // Overload resolution on the static type sends this to the PBMessage Read, whose own
            // header loop ends when ReadFieldHeader returns 0 at the end of the sub-item.
            def_content = Read(def_content, __reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_content, __reader);
            global::Protobuf.PBMessage def_content_finalvalue = def_content;
            // Only a non-null result replaces Content, so the property keeps its prior value if
            // the nested read produced nothing.
            if ((def_content_finalvalue != null)) {
              _this.Content = def_content_finalvalue;
            }
            break;
          }
          case 9: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // Summary (field 9) and Statistic (field 10) follow the same sub-item pattern as
            // Content, each with its own token and each merging into the instance the property
            // already holds.
            global::Protobuf.PBGameSummary def_summary = _this.Summary;
            global::ProtoBuf.SubItemToken token_summary = global::ProtoBuf.ProtoReader.StartSubItem(__reader);
            def_summary = Read(def_summary, __reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_summary, __reader);
            global::Protobuf.PBGameSummary def_summary_finalvalue = def_summary;
            if ((def_summary_finalvalue != null)) {
              _this.Summary = def_summary_finalvalue;
            }
            break;
          }
          case 10: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            global::Protobuf.PBChangeStatisticalPanelResponse def_statistic = _this.Statistic;
            global::ProtoBuf.SubItemToken token_statistic = global::ProtoBuf.ProtoReader.StartSubItem(__reader);
            def_statistic = Read(def_statistic, __reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_statistic, __reader);
            global::Protobuf.PBChangeStatisticalPanelResponse def_statistic_finalvalue = def_statistic;
            if ((def_statistic_finalvalue != null)) {
              _this.Statistic = def_statistic_finalvalue;
            }
            break;
          }
          // CmdDesc uses field number 999, so its key is (999 << 3) | 2 = 7994, encoded as the two
          // varint bytes 0xBA 0x3E; unlike the string fields above, this case also sets
          // CmdDescSpecified.
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          // Any field number not listed, such as an 11, is stored on the object through
          // AppendExtensionData rather than skipped, so its bytes survive and
          // ProtoWriter.AppendExtensionData can write them back out.
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGame2ViewMessage();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      // A zero-length message makes ReadFieldHeader return 0 on the first call and skip the loop
      // entirely, so this guard still returns a fresh, registered instance instead of null.
      if ((_this == null)) {
        _this = new global::Protobuf.PBGame2ViewMessage();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes the present fields of a PBGameChatRequest in ascending number order (1, 2, 3, 4, then
    /// 999), followed by any stored unknown fields. _this must be non-null, since the GetType call
    /// dereferences it.
    /// </summary>
    private static void Write(global::Protobuf.PBGameChatRequest _this, global::ProtoBuf.ProtoWriter __writer) {
      // Only the exact type is accepted: an instance of a derived class makes
      // ThrowUnexpectedSubtype throw before any byte is written, so no partial output is produced
      // for it.
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameChatRequest))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameChatRequest), ((object)(_this)).GetType());
      }
      // Each field is written as a header and then a value. For Cmd the header is (1 << 3) | 0 =
      // 8, a single byte, and a negative Cmd takes ten bytes because WriteInt32 sign-extends it to
      // a 64-bit varint.
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.TypeSpecified == true))) {
        int field_Type = _this.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Type, __writer);
      }
      // A string field is emitted only when its flag is true and its value is non-null. With
      // TUidSpecified true but TUid null, neither header nor value is written, so no header is
      // ever left without its length-prefixed payload.
      if (((_this.TUidSpecified == true))) {
        string field_TUid = _this.TUid;
        if ((field_TUid != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_TUid, __writer);
        }
      }
      if (((_this.ChatMsgSpecified == true))) {
        string field_ChatMsg = _this.ChatMsg;
        if ((field_ChatMsg != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_ChatMsg, __writer);
        }
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      // Runs last so the unknown fields captured by Read follow the known ones, keeping a
      // read-then-write round trip from dropping them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Reads PBGameChatRequest with the same loop as above. Here every known field, the strings
    /// included, sets its Specified flag, so the Write above emits again the known fields that were
    /// present.
    /// </summary>
    private static global::Protobuf.PBGameChatRequest Read(global::Protobuf.PBGameChatRequest _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Type = __reader.ReadInt32();
            _this.TypeSpecified = true;
            break;
          }
          case 3: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // The flag is set even when the null check skips the assignment, so TUidSpecified
            // records that field 3 appeared, not that TUid changed.
            string def_tUid = __reader.ReadString();
            if ((def_tUid != null)) {
              _this.TUid = def_tUid;
            }
            _this.TUidSpecified = true;
            break;
          }
          case 4: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_chatMsg = __reader.ReadString();
            if ((def_chatMsg != null)) {
              _this.ChatMsg = def_chatMsg;
            }
            _this.ChatMsgSpecified = true;
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameChatRequest();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameChatResponse fields 1 to 7 and 999. TUid is field 7 here but field 3 in
    /// PBGameChatRequest, and ChatMsg is 6 here but 4 there, so these numbers must stay paired with
    /// the Read for this same type.
    /// </summary>
    private static void Write(global::Protobuf.PBGameChatResponse _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameChatResponse))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameChatResponse), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.TypeSpecified == true))) {
        int field_Type = _this.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Type, __writer);
      }
      // MsgLevel is a plain varint like Cmd and Type, gated only by its flag, so a flagged value
      // of 0 still costs two bytes: header 24, that is (3 << 3) | 0, and value 0.
      if (((_this.MsgLevelSpecified == true))) {
        int field_MsgLevel = _this.MsgLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_MsgLevel, __writer);
      }
      if (((_this.FUidSpecified == true))) {
        string field_FUid = _this.FUid;
        if ((field_FUid != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_FUid, __writer);
        }
      }
      if (((_this.FNickNameSpecified == true))) {
        string field_FNickName = _this.FNickName;
        if ((field_FNickName != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_FNickName, __writer);
        }
      }
      if (((_this.ChatMsgSpecified == true))) {
        string field_ChatMsg = _this.ChatMsg;
        if ((field_ChatMsg != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_ChatMsg, __writer);
        }
      }
      if (((_this.TUidSpecified == true))) {
        string field_TUid = _this.TUid;
        if ((field_TUid != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_TUid, __writer);
        }
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Mirrors the Write above: each case number must match the number Write uses for the same
    /// property, for example 5 for FNickName, or values land in the wrong property or fall through
    /// to extension data.
    /// </summary>
    private static global::Protobuf.PBGameChatResponse Read(global::Protobuf.PBGameChatResponse _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Type = __reader.ReadInt32();
            _this.TypeSpecified = true;
            break;
          }
          case 3: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.MsgLevel = __reader.ReadInt32();
            _this.MsgLevelSpecified = true;
            break;
          }
          case 4: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_fUid = __reader.ReadString();
            if ((def_fUid != null)) {
              _this.FUid = def_fUid;
            }
            _this.FUidSpecified = true;
            break;
          }
          case 5: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_fNickName = __reader.ReadString();
            if ((def_fNickName != null)) {
              _this.FNickName = def_fNickName;
            }
            _this.FNickNameSpecified = true;
            break;
          }
          case 6: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_chatMsg = __reader.ReadString();
            if ((def_chatMsg != null)) {
              _this.ChatMsg = def_chatMsg;
            }
            _this.ChatMsgSpecified = true;
            break;
          }
          case 7: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_tUid = __reader.ReadString();
            if ((def_tUid != null)) {
              _this.TUid = def_tUid;
            }
            _this.TUidSpecified = true;
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameChatResponse();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // Unknown numbers on a chat response are kept the same way as on the other messages,
            // so extra fields still round-trip through a later Write.
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameChatResponse();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameDropNotice4ViewRequest as at most three fields: Cmd (1), GameId (2) and CmdDesc
    /// (999), plus extension data. With no flag set and no extensions the output is empty, and Read
    /// turns that back into a default instance.
    /// </summary>
    private static void Write(global::Protobuf.PBGameDropNotice4ViewRequest _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameDropNotice4ViewRequest))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameDropNotice4ViewRequest), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.GameIdSpecified == true))) {
        string field_GameId = _this.GameId;
        if ((field_GameId != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_GameId, __writer);
        }
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Reads the drop notice. Here GameId sets GameIdSpecified, unlike the GameId of
    /// PBGame2ViewMessage, so this type keeps presence information for it.
    /// </summary>
    private static global::Protobuf.PBGameDropNotice4ViewRequest Read(global::Protobuf.PBGameDropNotice4ViewRequest _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameDropNotice4ViewRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameDropNotice4ViewRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_gameId = __reader.ReadString();
            if ((def_gameId != null)) {
              _this.GameId = def_gameId;
            }
            _this.GameIdSpecified = true;
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameDropNotice4ViewRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameDropNotice4ViewRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameDropNotice4ViewRequest();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameInfoRequest: PlayerName (2) is length-delimited while GameserverId (3) is a
    /// varint Int32, and each is gated by its own flag.
    /// </summary>
    private static void Write(global::Protobuf.PBGameInfoRequest _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameInfoRequest))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameInfoRequest), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.PlayerNameSpecified == true))) {
        string field_PlayerName = _this.PlayerName;
        if ((field_PlayerName != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_PlayerName, __writer);
        }
      }
      if (((_this.GameserverIdSpecified == true))) {
        int field_GameserverId = _this.GameserverId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_GameserverId, __writer);
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Reads PBGameInfoRequest with one case for each number that its Write emits, each case
    /// setting the matching flag so presence survives a round trip.
    /// </summary>
    private static global::Protobuf.PBGameInfoRequest Read(global::Protobuf.PBGameInfoRequest _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_playerName = __reader.ReadString();
            if ((def_playerName != null)) {
              _this.PlayerName = def_playerName;
            }
            _this.PlayerNameSpecified = true;
            break;
          }
          case 3: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.GameserverId = __reader.ReadInt32();
            _this.GameserverIdSpecified = true;
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameInfoRequest();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameInfoResponse, whose Content is raw bytes rather than a nested message.
    /// WriteBytes emits the length and then the bytes unchanged, so a 300-byte array produces
    /// header 18, the two-byte length 0xAC 0x02, and then the 300 bytes.
    /// </summary>
    private static void Write(global::Protobuf.PBGameInfoResponse _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameInfoResponse))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameInfoResponse), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.ContentSpecified == true))) {
        byte[] field_Content = _this.Content;
        // An empty but non-null array still writes header 18 and length 0, so it reads back as
        // present with zero bytes, while null writes nothing at all.
        if ((field_Content != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteBytes(field_Content, __writer);
        }
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Reads PBGameInfoResponse. Content is the only field here that accumulates across repeated
    /// occurrences instead of being overwritten.
    /// </summary>
    private static global::Protobuf.PBGameInfoResponse Read(global::Protobuf.PBGameInfoResponse _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoResponse();
             			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoResponse();
             			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            // AppendBytes is passed the current Content, so when field 2 appears more than once
            // the new bytes are added after the existing ones: 4 bytes and then 6 bytes leave
            // Content at 10 bytes. Passing in an instance that already holds Content therefore
            // grows the array rather than replacing it.
            byte[] def_content = global::ProtoBuf.ProtoReader.AppendBytes(_this.Content, __reader);
            if ((def_content != null)) {
              _this.Content = def_content;
            }
            _this.ContentSpecified = true;
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoResponse();
             			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameInfoResponse();
             			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameInfoResponse();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameNameRequest. PlayerName has no Specified flag and is written whenever it is
    /// non-null, so an empty string is still sent as header 18 with length 0.
    /// </summary>
    private static void Write(global::Protobuf.PBGameNameRequest _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameNameRequest))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameNameRequest), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      string field_PlayerName = _this.PlayerName;
      if ((field_PlayerName != null)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __writer);
        global::ProtoBuf.ProtoWriter.WriteString(field_PlayerName, __writer);
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
    
    /// <summary>
    /// Reads PBGameNameRequest. To match its Write, PlayerName sets no flag, while Cmd and CmdDesc
    /// set theirs.
    /// </summary>
    private static global::Protobuf.PBGameNameRequest Read(global::Protobuf.PBGameNameRequest _this, global::ProtoBuf.ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameNameRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            _this.Cmd = __reader.ReadInt32();
            _this.CmdSpecified = true;
            break;
          }
          case 2: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameNameRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_playerName = __reader.ReadString();
            if ((def_playerName != null)) {
              _this.PlayerName = def_playerName;
            }
            break;
          }
          case 999: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameNameRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            string def_cmd_desc = __reader.ReadString();
            if ((def_cmd_desc != null)) {
              _this.CmdDesc = def_cmd_desc;
            }
            _this.CmdDescSpecified = true;
            break;
          }
          default: {
            if ((_this == null)) {
              _this = new global::Protobuf.PBGameNameRequest();
             	global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
            	
            }
            __reader.AppendExtensionData(_this);
            break;
          }
        }
      }
      if ((_this == null)) {
        _this = new global::Protobuf.PBGameNameRequest();
       			global::ProtoBuf.ProtoReader.NoteObject(_this, __reader);
      	
      }
      return _this;
    }
    
    /// <summary>
    /// Writes PBGameNameResponse with the same layout as the drop notice request: Cmd (1) and
    /// GameId (2) under their flags, then CmdDesc (999).
    /// </summary>
    private static void Write(global::Protobuf.PBGameNameResponse _this, global::ProtoBuf.ProtoWriter __writer) {
      if ((((object)(_this)).GetType() != typeof(global::Protobuf.PBGameNameResponse))) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBGameNameResponse), ((object)(_this)).GetType());
      }
      if (((_this.CmdSpecified == true))) {
        int field_Cmd = _this.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Cmd, __writer);
      }
      if (((_this.GameIdSpecified == true))) {
        string field_GameId = _this.GameId;
        if ((field_GameId != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_GameId, __writer);
        }
      }
      if (((_this.CmdDescSpecified == true))) {
        string field_CmdDesc = _this.CmdDesc;
        if ((field_CmdDesc != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, __writer);
          global::ProtoBuf.ProtoWriter.WriteString(field_CmdDesc, __writer);
        }
      }
      // Extensions come after field 999, so unknown fields with lower numbers are emitted after
      // higher known ones; protobuf readers accept fields in any order, so the output still
      // parses.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(_this, __writer);
    }
  }
  
}
