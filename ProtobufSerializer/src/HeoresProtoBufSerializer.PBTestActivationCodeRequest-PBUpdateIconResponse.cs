/*
 * Converts game protocol messages to and from the protocol buffers wire format through static Read
 * and Write overloads on a protobuf-net TypeModel. Each Write first checks the exact runtime type.
 * It then emits the known fields in ascending field number, each as a header followed by its
 * value, and ends by replaying any stored unknown fields. Each Read loops over field headers until
 * the reader reports none left, creating the target object only when it is first needed and
 * registering it with the reader, then fills properties and their Specified flags. Unknown field
 * numbers go into the message's extension data, so a Read followed by a Write keeps them.
 * PBTowerAddResponse nests PBGameObjectProperty messages, handing them to that type's own Read and
 * Write overloads inside a sub-item bracket.
 */
using System;
using ProtoBuf; using ProtoBuf.Meta;
namespace Protobuf {
  public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes into a, or into a new instance when a is null; a non-null a is updated in
    /// place, so fields absent from the stream keep whatever values the caller's object already
    /// had.
    /// </summary>
    private static PBTestActivationCodeRequest Read(PBTestActivationCodeRequest a, ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
      // of the current sub-item, which ends the loop.
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          // Creation waits until a field actually arrives; NoteObject registers the fresh instance
          // with the reader before any value is stored in it, and every branch repeats this so
          // whichever field comes first creates the object.
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
          }
          // Field 1 is a varint; setting CmdSpecified alongside the value marks Cmd as present,
          // which is what the Write overloads test before emitting field 1.
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
          }
          string text = (string) b.ReadString();
          // For field 2 only the Code value changes; no Specified flag is set, and a null result
          // from ReadString leaves the existing Code untouched.
          if (text != null) { a.Code = (System.String) text; }
          break;
        }
        case 3: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.DeviceCode = (System.String) text2; }
          // The flag is set even when the null check above skipped the assignment, so
          // DeviceCodeSpecified can be true while DeviceCode keeps its previous value.
          a.DeviceCodeSpecified = true;
          break;
        }
        // Field 999 carries CmdDesc in every message handled here and is read the same way each
        // time.
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
          }
          string text3 = (string) b.ReadString();
          if (text3 != null) { a.CmdDesc = (System.String) text3; }
          a.CmdDescSpecified = true;
          break;
        }
        // Any other field number is stored raw in the message's extension data, which needs the
        // message to implement IExtensible; Write later replays it through AppendExtensionData.
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      // An empty stream never enters the loop, so when a was null this still returns a new
      // registered instance rather than null.
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeRequest()), b);
      }
      return a;
    }
    /// <summary>
    /// Writes fields in the order 1, 2, 3, 4, 999, then any preserved unknown fields; a reader sees
    /// them in that order but accepts any order.
    /// </summary>
    private static void Write(PBTestActivationCodeResponse a, ProtoBuf.ProtoWriter b) {
      // Only the exact type is accepted; an instance of a subclass throws through
      // ThrowUnexpectedSubtype instead of being written as its base type.
      if((object)((object) a).GetType() != (object) typeof (PBTestActivationCodeResponse)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBTestActivationCodeResponse),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        // Example: Cmd = 5 gives the header byte 0x08 (field 1 shifted left by 3, wire type 0)
        // followed by 0x05; a negative Cmd is sign-extended and takes ten bytes as a varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }{
        // Status has no Specified check, so field 2 is written on every call, even when it is 0.
        int val2 = a.Status;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val2), b);
      }
      if(a.NameSpecified) {
        string text = a.Name;
        // The Specified flag alone is not enough: a null Name is skipped, so a header is never
        // written without a value after it.
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 3, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      if(a.PasswordSpecified) {
        string text2 = a.Password;
        if(text2 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 4, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text2, b);
        }
      }
      if(a.CmdDescSpecified) {
        string text3 = a.CmdDesc;
        if(text3 != null) {
          // Field 999 with wire type 2 forms the tag 7994, which as a varint is the two bytes 0xBA
          // 0x3E, followed by the length prefix and the UTF-8 text.
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text3, b);
        }
      }
      // Extension data gathered by the default branch of Read is written last, after all known
      // fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Mirrors the Write above: fields 1, 3, 4 and 999 set their Specified flags, while field 2
    /// sets Status alone, matching the Write that emits Status without a flag.
    /// </summary>
    private static PBTestActivationCodeResponse Read(PBTestActivationCodeResponse a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          int num3 = b.ReadInt32();
          // Because Status has no flag, a stream without field 2 leaves Status at the value a
          // already held, or at the type's default for a new instance.
          a.Status = num3;
          break;
        }
        case 3: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.Name = (System.String) text; }
          a.NameSpecified = true;
          break;
        }
        case 4: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.Password = (System.String) text2; }
          a.PasswordSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          string text3 = (string) b.ReadString();
          if (text3 != null) { a.CmdDesc = (System.String) text3; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTestActivationCodeResponse()), b);
      }
      return a;
    }
    /// <summary>
    /// Emits Cmd, PlayerId and CmdDesc only when their Specified flags are set, so an object with
    /// no flags set writes nothing but its extension data.
    /// </summary>
    private static void Write(PBTobeSpectatorRequest a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBTobeSpectatorRequest)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBTobeSpectatorRequest),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      // PlayerId needs both its flag and a non-null value; either one missing drops field 2 from
      // the output.
      if(a.PlayerIdSpecified) {
        string text = a.PlayerId;
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      if(a.CmdDescSpecified) {
        string text2 = a.CmdDesc;
        if(text2 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text2, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Uses the same lazy creation as the other Read overloads; strings from fields 2 and 999
    /// replace their properties and set the matching flags.
    /// </summary>
    private static PBTobeSpectatorRequest Read(PBTobeSpectatorRequest a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorRequest()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorRequest()), b);
          }
          // When ReadString yields null, PlayerId keeps its old value, but PlayerIdSpecified is
          // still set to true below.
          string text = (string) b.ReadString();
          if (text != null) { a.PlayerId = (System.String) text; }
          a.PlayerIdSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorRequest()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.CmdDesc = (System.String) text2; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorRequest()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorRequest()), b);
      }
      return a;
    }
    /// <summary>
    /// Result is guarded by ResultSpecified, so a Result of 0 is written when the flag is set and
    /// omitted when it is not.
    /// </summary>
    private static void Write(PBTobeSpectatorResponse a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBTobeSpectatorResponse)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBTobeSpectatorResponse),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      if(a.ResultSpecified) {
        int val2 = a.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val2), b);
      }
      if(a.CmdDescSpecified) {
        string text = a.CmdDesc;
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Fields 1 and 2 are varints and field 999 is a string; each read sets the corresponding
    /// Specified flag, so the object written back out emits the same fields.
    /// </summary>
    private static PBTobeSpectatorResponse Read(PBTobeSpectatorResponse a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorResponse()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorResponse()), b);
          }
          int num3 = b.ReadInt32();
          a.Result = num3;
          a.ResultSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorResponse()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.CmdDesc = (System.String) text; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorResponse()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTobeSpectatorResponse()), b);
      }
      return a;
    }
    /// <summary>
    /// Fields 4 and 5 hold PBGameObjectProperty values written as length-delimited sub-messages
    /// between the plain fields, keeping ascending order 1 to 6 and then 999.
    /// </summary>
    private static void Write(PBTowerAddResponse a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBTowerAddResponse)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBTowerAddResponse),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      if(a.NameSpecified) {
        string text = a.Name;
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      if(a.ResourceidSpecified) {
        string text2 = a.Resourceid;
        if(text2 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 3, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text2, b);
        }
      }
      // Property and OriginalProperty have no Specified flags; a non-null reference is the only
      // condition for writing them.
      PBGameObjectProperty val4 = a.Property;
      // One token variable serves both nested fields because each Start/End pair completes before
      // the next one begins.
      ProtoBuf.SubItemToken val5;
      if(val4 != null) {
        // The header byte is 0x22 (field 4, wire type 2); StartSubItem opens the length-delimited
        // body and EndSubItem, given the same token, closes it, so the pair must stay matched and
        // in this order.
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 4, ProtoBuf.WireType.String, b);
        val5 = ProtoBuf.ProtoWriter.StartSubItem((object) val4, b);
        // Resolves to the PBGameObjectProperty overload of Write, which writes only the nested
        // fields; the enclosing Start and End calls handle the length.
        Write(val4, b);
        ProtoBuf.ProtoWriter.EndSubItem(val5, b);
      }
      PBGameObjectProperty val6 = a.OriginalProperty;
      if(val6 != null) {
        // The header for field 5 is the byte 0x2A; OriginalProperty is framed exactly like
        // Property.
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 5, ProtoBuf.WireType.String, b);
        val5 = ProtoBuf.ProtoWriter.StartSubItem((object) val6, b);
        Write(val6, b);
        ProtoBuf.ProtoWriter.EndSubItem(val5, b);
      }
      if(a.CampSpecified) {
        string text3 = a.Camp;
        if(text3 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 6, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text3, b);
        }
      }
      if(a.CmdDescSpecified) {
        string text4 = a.CmdDesc;
        if(text4 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text4, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Reads nested PBGameObjectProperty values for fields 4 and 5 and plain values for the rest,
    /// using the same create-on-first-field rule.
    /// </summary>
    private static PBTowerAddResponse Read(PBTowerAddResponse a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.Name = (System.String) text; }
          a.NameSpecified = true;
          break;
        }
        case 3: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.Resourceid = (System.String) text2; }
          a.ResourceidSpecified = true;
          break;
        }
        case 4: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          // The current Property is passed to the PBGameObjectProperty Read overload, so that
          // overload receives an existing object to update when one is already set.
          PBGameObjectProperty val = a.Property;
          // StartSubItem confines the reader to the length-prefixed body, so the nested header
          // loop stops at its boundary; EndSubItem with the same token returns to the outer
          // message.
          ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(b);
          val = Read(val, b);
          ProtoBuf.ProtoReader.EndSubItem(val2, b);
          PBGameObjectProperty val3 = (PBGameObjectProperty) val;
          // A null result leaves the previous Property in place.
          if(val3 != null) { a.Property = (PBGameObjectProperty) val3; }
          break;
        }
        case 5: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          // Field 5 repeats the steps of field 4 for OriginalProperty, with its own token.
          PBGameObjectProperty val4 = a.OriginalProperty;
          ProtoBuf.SubItemToken val5 = ProtoBuf.ProtoReader.StartSubItem(b);
          val4 = Read(val4, b);
          ProtoBuf.ProtoReader.EndSubItem(val5, b);
          PBGameObjectProperty val6 = (PBGameObjectProperty) val4;
          if(val6 != null) { a.OriginalProperty = (PBGameObjectProperty) val6; }
          break;
        }
        case 6: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          // Camp, like the other strings, is replaced only by a non-null read, but CampSpecified
          // is set regardless.
          string text3 = (string) b.ReadString();
          if (text3 != null) { a.Camp = (System.String) text3; }
          a.CampSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          string text4 = (string) b.ReadString();
          if (text4 != null) { a.CmdDesc = (System.String) text4; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBTowerAddResponse()), b);
      }
      return a;
    }
    /// <summary>
    /// Carries only Cmd and CmdDesc; anything else comes from extension data appended at the end.
    /// </summary>
    private static void Write(PBUnvalidTockenResponse a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBUnvalidTockenResponse)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBUnvalidTockenResponse),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      if(a.CmdDescSpecified) {
        string text = a.CmdDesc;
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Any field number other than 1 and 999 falls into extension data, so this message round-trips
    /// all unknown content.
    /// </summary>
    private static PBUnvalidTockenResponse Read(PBUnvalidTockenResponse a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUnvalidTockenResponse()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUnvalidTockenResponse()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.CmdDesc = (System.String) text; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUnvalidTockenResponse()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUnvalidTockenResponse()), b);
      }
      return a;
    }
    /// <summary>
    /// Writes Cmd, Icon and CmdDesc, each gated by its Specified flag, plus a non-null check for
    /// the strings.
    /// </summary>
    private static void Write(PBUpdateIconRequest a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBUpdateIconRequest)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBUpdateIconRequest),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      if(a.IconSpecified) {
        string text = a.Icon;
        if(text != null) {
          // The header byte for field 2 with wire type 2 is 0x12; the string follows with its byte
          // length as a varint.
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      if(a.CmdDescSpecified) {
        string text2 = a.CmdDesc;
        if(text2 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text2, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Reads Cmd and Icon into a possibly new instance; a stream holding only unknown fields still
    /// yields an object whose flags are all unset.
    /// </summary>
    private static PBUpdateIconRequest Read(PBUpdateIconRequest a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconRequest()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconRequest()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.Icon = (System.String) text; }
          a.IconSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconRequest()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.CmdDesc = (System.String) text2; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconRequest()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconRequest()), b);
      }
      return a;
    }
    /// <summary>
    /// Adds the Result varint on field 3 to the fields of the request form, placed between Icon and
    /// CmdDesc.
    /// </summary>
    private static void Write(PBUpdateIconResponse a, ProtoBuf.ProtoWriter b) {
      if((object)((object) a).GetType() != (object) typeof (PBUpdateIconResponse)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((System.Type) typeof (PBUpdateIconResponse),((object) a).GetType());
      }
      if(a.CmdSpecified) {
        int val = a.Cmd;
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val), b);
      }
      if(a.IconSpecified) {
        string text = a.Icon;
        if(text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text, b);
        }
      }
      if(a.ResultSpecified) {
        int val3 = a.Result;
        // The header byte is 0x18 (field 3, wire type 0); Result = 1 is then encoded as the single
        // byte 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32((System.Int32) ((System.Int32) val3), b);
      }
      if(a.CmdDescSpecified) {
        string text2 = a.CmdDesc;
        if(text2 != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader((System.Int32) 999, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString((System.String) text2, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }
    /// <summary>
    /// Field 3 is read as a varint into Result and sets ResultSpecified, so a Write after this Read
    /// emits Result again.
    /// </summary>
    private static PBUpdateIconResponse Read(PBUpdateIconResponse a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) { switch(num) {
        case 1: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
          }
          int num2 = b.ReadInt32();
          a.Cmd = num2;
          a.CmdSpecified = true;
          break;
        }
        case 2: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
          }
          string text = (string) b.ReadString();
          if (text != null) { a.Icon = (System.String) text; }
          a.IconSpecified = true;
          break;
        }
        case 3: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
          }
          int num3 = b.ReadInt32();
          a.Result = num3;
          a.ResultSpecified = true;
          break;
        }
        case 999: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
          }
          string text2 = (string) b.ReadString();
          if (text2 != null) { a.CmdDesc = (System.String) text2; }
          a.CmdDescSpecified = true;
          break;
        }
        default: {
          if((object) a == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          break;
        }
      }}
      // Covers a stream with no fields at all, so the caller always gets a usable object back.
      if((object) a == null) {
        ProtoBuf.ProtoReader.NoteObject((object) (a = new PBUpdateIconResponse()), b);
      }
      return a;
    }
  }
}
