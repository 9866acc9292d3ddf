/*
 * Converts lobby and login message types to and from the protobuf wire format by hand, inside a
 * TypeModel subclass. Each Write overload emits the fields whose Specified flag is set, or whose
 * reference is non-null, under fixed field numbers. Each Read overload loops over field headers
 * and dispatches on the number, filling an instance that is created only when first needed. Nested
 * messages and repeated entries call other Read or Write overloads of this class, selected by the
 * static argument type, between StartSubItem and EndSubItem. Unknown fields are kept as extension
 * data on read and appended after the known fields on write.
 */
namespace Protobuf {
  using global::System;
  using global::System.Diagnostics;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class HeoresProtoBufSerializer : TypeModel
  {
    /// <summary>
    /// Merges fields into the given instance, or into one created on demand if it is null. Fields 1
    /// and 999 set a value together with its Specified flag. Field 2 collects server entries, and
    /// any other number is stored as extension data.
    /// </summary>
    private static PBLobbyListResponse Read(PBLobbyListResponse instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns the next field number, and zero once the message or the current
      // sub-item is used up, which ends the loop. The wire type it read stays in the reader and
      // decides how the following ReadInt32 or ReadString decodes the bytes.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is built only when a field actually arrives, so a caller-supplied
            // instance is merged into rather than replaced. NoteObject registers the new object
            // with the reader before any of its content is read.
            if (instance == null) {instance = new PBLobbyListResponse(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            // The flag records that the field was present on the wire. Write tests this flag, not
            // whether Cmd differs from zero, so an explicit 0 is written back out.
            instance.CmdSpecified = true;
            continue;
          case 2:
            if (instance == null) {instance = new PBLobbyListResponse(); ProtoReader.NoteObject(instance, source);}

            List<PBServerInfo> list = instance.Servers;
            if (list == null) list = new List<PBServerInfo>();

            // Keeping the field number lets one pass consume a run of consecutive field-2 entries
            // without going back through the switch.
            int fieldNumber = source.FieldNumber;
            do
            {
              // Each server entry is length-delimited. StartSubItem limits the reader to that
              // entry's bytes so the nested Read stops at its end, and EndSubItem checks the limit
              // before reading resumes.
              SubItemToken itemToken = ProtoReader.StartSubItem(source);
              // Passing null means the element Read has no existing object to merge into, so each
              // entry is read on its own.
              PBServerInfo item = Read((PBServerInfo)null, source);
              ProtoReader.EndSubItem(itemToken, source);
              list.Add(item);
            } while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 999:
            if (instance == null) {instance = new PBLobbyListResponse(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            // A null result leaves any earlier CmdDesc in place, yet the Specified flag below is
            // still set.
            if (@string != null)
            {
              instance.CmdDesc = @string;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        // Control reaches here only for field numbers no case handles, because every case ends in
        // continue.
        if (instance == null) {instance = new PBLobbyListResponse(); ProtoReader.NoteObject(instance, source);}

        // The unknown field is copied into the instance's extension store rather than skipped,
        // which needs the type to implement IExtensible.
        source.AppendExtensionData((IExtensible)(instance));
      }
      // This also runs on empty input: a message with no fields yields a fresh instance with every
      // Specified flag false, never null.
      if (instance == null) {instance = new PBLobbyListResponse(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes fields 1, 3 and 999 in ascending order, each guarded by its Specified flag, and then
    /// appends any preserved extension data.
    /// </summary>
    private static void Write(PBLobbyLoginRequest instance, ProtoBuf.ProtoWriter dest)
    {
      // The exact-type test makes a derived instance go to ThrowUnexpectedSubtype instead of being
      // written as if it were this base type.
      if(instance.GetType() != typeof(PBLobbyLoginRequest))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLobbyLoginRequest), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        // Field 1 with varint wire type gives the one-byte tag 0x08, from (1 << 3) | 0. Under the
        // wire format a negative Cmd takes a ten-byte varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.SessionIdSpecified)
      {
        long num3 = (long)instance.SessionId;
        // SessionId goes out as field 3 with tag 0x18 and is written as a 64-bit varint, so values
        // above the int range survive.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num3, dest);
      }
      if (instance.CmdDescSpecified)
      {
        string str = instance.CmdDesc;
        // A null CmdDesc is skipped even when flagged, so a header is never written without a
        // value after it.
        if (str != null)
        {
          // Field 999 with wire type 2 gives tag (999 << 3) | 2 = 7994, which as a varint is the
          // two bytes 0xBA 0x3E.
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      // Extension data goes last, after the known fields, so unknown fields kept by Read are sent
      // on unchanged.
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Handles fields 1, 3 and 999 and keeps the same lazy creation as the other Read overloads.
    /// Field number 2 has no case and so lands in extension data.
    /// </summary>
    private static PBLobbyLoginRequest Read(PBLobbyLoginRequest instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLobbyLoginRequest(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 3:
            if (instance == null) {instance = new PBLobbyLoginRequest(); ProtoReader.NoteObject(instance, source);}
            // The value is decoded as 64 bits, so a SessionId such as 2^40 is kept whole.
            long num3 = (long)((long)source.ReadInt64());
            instance.SessionId = (long)num3;
            instance.SessionIdSpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLobbyLoginRequest(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            if (@string != null)
            {
              instance.CmdDesc = @string;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLobbyLoginRequest(); ProtoReader.NoteObject(instance, source);}

        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLobbyLoginRequest(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// PlayerInfo and FreeHeros have no Specified flag. Their presence depends only on the
    /// reference being non-null, and every other field depends on its flag.
    /// </summary>
    private static void Write(PBLobbyLoginResponse instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLobbyLoginResponse))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLobbyLoginResponse), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.SessionIdSpecified)
      {
        long num3 = (long)instance.SessionId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num3, dest);
      }
      if (instance.UserStatusSpecified)
      {
        int num4 = (int)instance.UserStatus;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }

      // Read the property once into a local so the null test and the nested Write see the same
      // object.
      PBPlayerInfo instanceType = instance.PlayerInfo;
      if (instanceType != null)
      {
        // Field 4 uses wire type String because a nested message is length-prefixed like a string.
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested Write so the writer can put the nested
        // message's byte length in front of its content.
        SubItemToken token = ProtoWriter.StartSubItem(instanceType, dest);
        Write(instanceType, dest);
        ProtoWriter.EndSubItem(token, dest);
      }

      // Each hero string is written as its own field-5 entry, in list order. An empty list writes
      // nothing, just like a null one.
      List<string> list = instance.FreeHeros;
      if (list != null) {
        List<string>.Enumerator enumerator = list.GetEnumerator();
        // The try/finally disposes the struct enumerator even if a write throws part way through
        // the list.
        try {
          while (enumerator.MoveNext()) {
                string current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(current, dest);
          }
        } finally {
          ((IDisposable)(enumerator)).Dispose();
        }
      }
      // Phase is field 6 here, while PBLoginQueryGameStateResponse writes a Phase as field 2.
      // Field numbers belong to each message type.
      if (instance.PhaseSpecified)
      {
        string str = instance.Phase;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      if (instance.GameServerIdSpecified)
      {
        int num8 = (int)instance.GameServerId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num8, dest);
      }
      if (instance.ViewFileUrlSpecified)
      {
        // The local holds the URL string itself, and it is written only when it is non-null.
        string empty = instance.ViewFileUrl;
        if (empty != null)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
          ProtoWriter.WriteString(empty, dest);
        }
      }
      if (instance.NewPlayerGuideSpecified)
      {
        int num9 = (int)instance.NewPlayerGuide;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (instance.HeartbeatStepSpecified)
      {
        // HeartbeatStep is field 10 with tag 0x50 and uses a 64-bit varint.
        long num10 = (long)instance.HeartbeatStep;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num10, dest);
      }
      if (instance.ViewFileListUrlSpecified)
      {
        string empty2 = instance.ViewFileListUrl;
        if (empty2 != null)
        {
          ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
          ProtoWriter.WriteString(empty2, dest);
        }
      }
      // PrizeDay is field 12. It is numbered 2 in PBLoginPrizeResponse.
      if (instance.PrizeDaySpecified)
      {
        int num11 = (int)instance.PrizeDay;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num11, dest);
      }
      if (instance.CmdDescSpecified)
      {
        string str3 = instance.CmdDesc;
        if (str3 != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str3, dest);
        }
      }
      // Appended after field 999, so preserved unknown fields always follow the known ones.
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Handles fields 1 to 12 and 999 of the login response. Fields 4 and 5 go through the nested
    /// and repeated paths, and every scalar case sets its Specified flag.
    /// </summary>
    private static PBLobbyLoginResponse Read(PBLobbyLoginResponse instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 2:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            long num3 = (long)((long)source.ReadInt64());
            instance.SessionId = (long)num3;
            instance.SessionIdSpecified = true;
            continue;
          case 3:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            // UserStatus is decoded as a 32-bit int, and its flag marks it as present even when
            // the value is 0.
            int num4 = (int)((int)source.ReadInt32());
            instance.UserStatus = (int)num4;
            instance.UserStatusSpecified = true;
            continue;
          case 4:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}

            PBPlayerInfo subItemValue;
            {
              // The current PlayerInfo is passed to the nested Read, so a second field-4
              // occurrence merges into the object already built. This follows the protobuf rule
              // that repeated message fields merge.
              PBPlayerInfo val = instance.PlayerInfo;
              SubItemToken stoken = ProtoReader.StartSubItem(source);
              PBPlayerInfo r = Read(val, source);
              ProtoReader.EndSubItem(stoken, source);
              subItemValue = r;
            }
            // The property is only assigned when the nested Read returns an object, so an existing
            // value is never cleared here.
            if (subItemValue != null)
            {
              instance.PlayerInfo = subItemValue;
            }
            continue;
          case 5:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            List<string> list = instance.FreeHeros;
            if (list == null) list = new List<string>();

            // The outer loop has already consumed the first field-5 header, so the do runs once
            // before any TryReadFieldHeader check. It then keeps reading while the next header is
            // field 5 again.
            int fieldNumber = source.FieldNumber;
            do list.Add(source.ReadString());  while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 6:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            // Phase follows the same rule as every string field: a null read keeps the old value,
            // but the flag is set.
            string @string = source.ReadString();
            if (@string != null)
            {
              instance.Phase = @string;
            }
            instance.PhaseSpecified = true;
            continue;
          case 7:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            int num9 = (int)((int)source.ReadInt32());
            instance.GameServerId = (int)num9;
            instance.GameServerIdSpecified = true;
            continue;
          case 8:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            string string2 = source.ReadString();
            if (string2 != null)
            {
              instance.ViewFileUrl = string2;
            }
            instance.ViewFileUrlSpecified = true;
            continue;
          case 9:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            int num10 = (int)((int)source.ReadInt32());
            instance.NewPlayerGuide = (int)num10;
            instance.NewPlayerGuideSpecified = true;
            continue;
          case 10:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            // Read as 64 bits to match the Int64 that Write emits for field 10.
            long num11 = (long)((long)source.ReadInt64());
            instance.HeartbeatStep = (long)num11;
            instance.HeartbeatStepSpecified = true;
            continue;
          case 11:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            string string3 = source.ReadString();
            if (string3 != null)
            {
              instance.ViewFileListUrl = string3;
            }
            instance.ViewFileListUrlSpecified = true;
            continue;
          case 12:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            int num12 = (int)((int)source.ReadInt32());
            instance.PrizeDay = (int)num12;
            instance.PrizeDaySpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
            string string4 = source.ReadString();
            if (string4 != null)
            {
              instance.CmdDesc = string4;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}

        // Keeps unknown fields so they are written back by AppendExtensionData in the Write
        // overload above.
        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLobbyLoginResponse(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes the redirect request as field 1 (Cmd), field 2 (GatewayIp string), field 3
    /// (GatewayPort), field 4 (SessionId as int64) and field 999.
    /// </summary>
    private static void Write(PBLoginOtherGatewayRequest instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLoginOtherGatewayRequest))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLoginOtherGatewayRequest), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.GatewayIpSpecified)
      {
        string str = instance.GatewayIp;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      if (instance.GatewayPortSpecified)
      {
        // GatewayPort goes out as a plain int32 varint. For example 8080 is 63 × 128 + 16 and
        // encodes as the bytes 0x90 0x3F.
        int num3 = (int)instance.GatewayPort;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      if (instance.SessionIdSpecified)
      {
        long num4 = (long)instance.SessionId;
        // SessionId is field 4 here but field 3 in PBLobbyLoginRequest and field 2 in
        // PBLobbyLoginResponse.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num4, dest);
      }
      if (instance.CmdDescSpecified)
      {
        string str3 = instance.CmdDesc;
        if (str3 != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str3, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above case by case: two int32 fields, one string, one int64 and field 999,
    /// with anything else kept as extension data.
    /// </summary>
    private static PBLoginOtherGatewayRequest Read(PBLoginOtherGatewayRequest instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 2:
            if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            // GatewayIp keeps its earlier value if ReadString gives null, while GatewayIpSpecified
            // still becomes true.
            if (@string != null)
            {
              instance.GatewayIp = @string;
            }
            instance.GatewayIpSpecified = true;
            continue;
          case 3:
            if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
            int num3 = (int)((int)source.ReadInt32());
            instance.GatewayPort = (int)num3;
            instance.GatewayPortSpecified = true;
            continue;
          case 4:
            if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
            long num4 = (long)((long)source.ReadInt64());
            instance.SessionId = (long)num4;
            instance.SessionIdSpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
            string string2 = source.ReadString();
            if (string2 != null)
            {
              instance.CmdDesc = string2;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}

        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLoginOtherGatewayRequest(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes the prize response as Cmd (field 1), PrizeDay (field 2) and CmdDesc (field 999), each
    /// gated by its flag.
    /// </summary>
    private static void Write(PBLoginPrizeResponse instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLoginPrizeResponse))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLoginPrizeResponse), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.PrizeDaySpecified)
      {
        int num3 = (int)instance.PrizeDay;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      if (instance.CmdDescSpecified)
      {
        string str = instance.CmdDesc;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Same lazy-create-and-merge loop, applied to the three fields of the prize response.
    /// </summary>
    private static PBLoginPrizeResponse Read(PBLoginPrizeResponse instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLoginPrizeResponse(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 2:
            if (instance == null) {instance = new PBLoginPrizeResponse(); ProtoReader.NoteObject(instance, source);}
            int num3 = (int)((int)source.ReadInt32());
            instance.PrizeDay = (int)num3;
            instance.PrizeDaySpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLoginPrizeResponse(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            if (@string != null)
            {
              instance.CmdDesc = @string;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLoginPrizeResponse(); ProtoReader.NoteObject(instance, source);}

        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLoginPrizeResponse(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes Cmd as field 1 and Uid as field 3, a string that is skipped when null, followed by
    /// field 999. Field number 2 is not used.
    /// </summary>
    private static void Write(PBLoginQueryGameStateRequest instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLoginQueryGameStateRequest))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLoginQueryGameStateRequest), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.UidSpecified)
      {
        // Uid travels as a length-delimited string, so a flagged but null Uid produces no bytes at
        // all.
        string str = instance.Uid;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      if (instance.CmdDescSpecified)
      {
        string str3 = instance.CmdDesc;
        if (str3 != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str3, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Field 3 fills Uid. A field 2 arriving on the wire has no case and goes to extension data.
    /// </summary>
    private static PBLoginQueryGameStateRequest Read(PBLoginQueryGameStateRequest instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLoginQueryGameStateRequest(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 3:
            if (instance == null) {instance = new PBLoginQueryGameStateRequest(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            if (@string != null)
            {
              instance.Uid = @string;
            }
            instance.UidSpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLoginQueryGameStateRequest(); ProtoReader.NoteObject(instance, source);}
            string string2 = source.ReadString();
            if (string2 != null)
            {
              instance.CmdDesc = string2;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLoginQueryGameStateRequest(); ProtoReader.NoteObject(instance, source);}

        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLoginQueryGameStateRequest(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes Cmd, Phase as field 2 and CmdDesc, in that order, then any extension data.
    /// </summary>
    private static void Write(PBLoginQueryGameStateResponse instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLoginQueryGameStateResponse))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLoginQueryGameStateResponse), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.PhaseSpecified)
      {
        string str = instance.Phase;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      if (instance.CmdDescSpecified)
      {
        string str3 = instance.CmdDesc;
        if (str3 != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str3, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes the game-state reply. Phase is read from field 2 here, unlike field 6 in the login
    /// response.
    /// </summary>
    private static PBLoginQueryGameStateResponse Read(PBLoginQueryGameStateResponse instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {instance = new PBLoginQueryGameStateResponse(); ProtoReader.NoteObject(instance, source);}
            int num2 = (int)((int)source.ReadInt32());
            instance.Cmd = (int)num2;
            instance.CmdSpecified = true;
            continue;
          case 2:
            if (instance == null) {instance = new PBLoginQueryGameStateResponse(); ProtoReader.NoteObject(instance, source);}
            string @string = source.ReadString();
            if (@string != null)
            {
              instance.Phase = @string;
            }
            instance.PhaseSpecified = true;
            continue;
          case 999:
            if (instance == null) {instance = new PBLoginQueryGameStateResponse(); ProtoReader.NoteObject(instance, source);}
            string string2 = source.ReadString();
            if (string2 != null)
            {
              instance.CmdDesc = string2;
            }
            instance.CmdDescSpecified = true;
            continue;
        }
        if (instance == null) {instance = new PBLoginQueryGameStateResponse(); ProtoReader.NoteObject(instance, source);}

        source.AppendExtensionData((IExtensible)(instance));
      }
      if (instance == null) {instance = new PBLoginQueryGameStateResponse(); ProtoReader.NoteObject(instance, source);}
      return instance;
    }
    /// <summary>
    /// Writes Cmd as field 1, Name as field 2 and Tocken as field 3, both strings, and CmdDesc as
    /// field 999. Each one is skipped when its flag is false or its string is null.
    /// </summary>
    private static void Write(PBLoginQueryOnlineRequest instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(PBLoginQueryOnlineRequest))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBLoginQueryOnlineRequest), instance.GetType());
      }
      if (instance.CmdSpecified)
      {
        int num2 = (int)instance.Cmd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      if (instance.NameSpecified)
      {
        string str = instance.Name;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(str, dest);
        }
      }
      if (instance.TockenSpecified)
      {
        // Tocken follows the same pattern as Name: it needs both TockenSpecified and a non-null
        // value before its field-3 header is written.
        string str2 = instance.Tocken;
        if (str2 != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(str2, dest);
        }
      }
      if (instance.CmdDescSpecified)
      {
        string str3 = instance.CmdDesc;
        if (str3 != null)
        {
          ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
          ProtoWriter.WriteString(str3, dest);
        }
      }
      // Unknown fields from an earlier read come last, after field 999.
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
  }
}
