/*
 * Converts several game message types to and from the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, one static Read or Write overload per type, chosen
 * by the static type of the argument. Each Read loops over field headers until the reader reports
 * the end of the current message. It creates its object on the first field it meets and registers
 * that object with NoteObject, then maps field numbers to properties and sets the matching
 * Specified flag. Field numbers it does not know go into the object's extension data. Each Write
 * rejects subclasses, emits only fields that are flagged as specified or that hold a non-null
 * list, writes them in ascending field-number order and appends the extension data at the end.
 * Nested messages are handed to the Read or Write overload for their own type, framed by
 * StartSubItem and EndSubItem.
 */
using System;

using System.Collections.Generic;

using ProtoBuf.Meta;

namespace Protobuf {
  public sealed partial class HeoresProtoBufSerializer : TypeModel {
    /// <summary>
    /// Merges one encoded message into obj, or into a new instance when obj is null, and returns
    /// that object. A non-null obj keeps any property whose field is absent from the stream, so
    /// callers can layer several encoded messages onto one instance.
    /// </summary>
    private static PBCastSkillRequest Read(PBCastSkillRequest obj, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
      // is exhausted, so this loop consumes exactly one message's fields and stops without reading
      // into the enclosing message.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // Every case repeats this lazy creation because any field may be the first one on the
            // wire. NoteObject registers the new instance with the reader before any of its fields
            // are read.
            if (obj == null) {
              PBCastSkillRequest obj2 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
              obj = obj2;
            }
            // Setting CmdSpecified records that the field was present, so a Cmd of 0 (the int
            // default) is still written back out by the matching Write.
            int num2 = source.ReadInt32();
            obj.Cmd = num2;
            obj.CmdSpecified = true;
            continue;
          case 2:
            if (obj == null) {
              PBCastSkillRequest obj3 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
              obj = obj3;
            }
            string @string = source.ReadString();
            // When ReadString gives null, the earlier TName is kept, yet TNameSpecified is still
            // set to true.
            if (@string != null) {
              obj.TName = @string;
            }
            obj.TNameSpecified = true;
            continue;
          case 3:
            if (obj == null) {
              PBCastSkillRequest obj4 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
              obj = obj4;
            }
            string @string2 = source.ReadString();
            if (@string2 != null) {
              obj.FName = @string2;
            }
            obj.FNameSpecified = true;
            continue;
          case 4:
            if (obj == null) {
              PBCastSkillRequest obj5 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
              obj = obj5;
            }
            string string3 = source.ReadString();
            if (string3 != null) {
              obj.SkillId = string3;
            }
            obj.SkillIdSpecified = true;
            continue;
          case 5:
            if (obj == null) {
              PBCastSkillRequest obj6 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
              obj = obj6;
            }
            // The current D is passed into the nested Read so that the nested reader receives the
            // existing point. StartSubItem limits the reader to the length-prefixed nested bytes,
            // and EndSubItem must close that scope before the next header is read. D is replaced
            // only by a non-null result, and no Specified flag exists for it, so D itself signals
            // whether the field is present.
            PBPoint3D dValue2 = obj.D;
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var result = Read(dValue2, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
            PBPoint3D dValue3 = result;
            if (dValue3 != null) {
              obj.D = dValue3;
            }
            continue;
          case 6:
            if (obj == null) {
              PBCastSkillRequest obj7 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
              obj = obj7;
            }
            // Field 6 follows the same nested-read pattern as field 5, targeting P.
            PBPoint3D pValue2 = obj.P;
            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var result2 = Read(pValue2, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
            PBPoint3D pValue3 = result2;
            if (pValue3 != null) {
              obj.P = pValue3;
            }
            continue;
          case 7:
            if (obj == null) {
              PBCastSkillRequest obj8 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
              obj = obj8;
            }
            // Field 7 follows the same nested-read pattern, targeting TargetP.
            PBPoint3D targetPValue2 = obj.TargetP;
            global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var result3 = Read(targetPValue2, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
            PBPoint3D targetPValue3 = result3;
            if (targetPValue3 != null) {
              obj.TargetP = targetPValue3;
            }
            continue;
          // Every message type in this file uses field 999 for CmdDesc. Its tag with the
          // length-delimited wire type is (999 << 3) | 2 = 7994, which encodes as the two varint
          // bytes 0xBA 0x3E.
          case 999:
            if (obj == null) {
              PBCastSkillRequest obj9 = new PBCastSkillRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
              obj = obj9;
            }
            string string4 = source.ReadString();
            if (string4 != null) {
              obj.CmdDesc = string4;
            }
            obj.CmdDescSpecified = true;
            continue;
        }
        // Control reaches this point only for field numbers with no case above. The instance is
        // created first so the raw field has an object to attach to. AppendExtensionData then
        // stores the field in obj, and a later Write emits it again unchanged.
        if (obj == null) {
          PBCastSkillRequest obj10 = new PBCastSkillRequest();
          global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
          obj = obj10;
        }
        source.AppendExtensionData(obj);
      }
      // A message with zero fields never enters the loop body, so this block makes sure the caller
      // still receives a non-null, registered instance instead of null.
      if (obj == null) {
        PBCastSkillRequest obj11 = new PBCastSkillRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
        obj = obj11;
      }
      return obj;
    }

    /// <summary>
    /// Encodes fields 1 to 5 and 999 of a ban-hero panel response in ascending field order,
    /// followed by any unknown fields that were stored earlier.
    /// </summary>
    private static void Write(PBChangeBanHeroPanelResponse obj, global::ProtoBuf.ProtoWriter dest) {
      // Only this exact runtime type is accepted, because a subclass's extra members would be
      // silently dropped. ThrowUnexpectedSubtype raises instead of writing.
      if ((object)obj.GetType() != typeof(PBChangeBanHeroPanelResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBChangeBanHeroPanelResponse), obj.GetType());
      }
      // Scalars depend on the Specified flag alone. For example, Cmd = 5 is written as the tag
      // byte (1 << 3) | 0 = 0x08 followed by 0x05. Under the protobuf int32 encoding, a negative
      // Cmd takes ten bytes.
      if (obj.CmdSpecified) {
        int cmd = obj.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      // Each list element gets its own field-2 header and its own length-prefixed body.
      // StartSubItem reserves the length, and EndSubItem fills it in after the nested Write has
      // run. A null list and an empty list both write nothing, so a reader cannot tell them apart.
      List<PBUserGameData> data = obj.Data;
      if (data != null) {
        List<PBUserGameData> data2 = data;
        foreach (PBUserGameData item in data2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item2, dest);
        }
      }
      // A string field is written only when it is flagged specified and is also non-null. A
      // flagged null writes nothing.
      if (obj.WhoseTurnSpecified) {
        string whoseTurn = obj.WhoseTurn;
        if (whoseTurn != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(whoseTurn, dest);
        }
      }
      // A repeated string writes one header per element, keeping list order. For example, ["x",
      // "y"] is written as tag 0x22 ((4 << 3) | 2), then length and bytes for "x", then tag 0x22
      // again for "y".
      List<string> heroBanA = obj.HeroBanA;
      if (heroBanA != null) {
        List<string> obj2 = heroBanA;
        foreach (string item3 in obj2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(item3, dest);
        }
      }
      // HeroBanB follows the same per-element pattern under field 5, tag 0x2A.
      List<string> heroBanB = obj.HeroBanB;
      if (heroBanB != null) {
        List<string> obj3 = heroBanB;
        foreach (string item4 in obj3) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(item4, dest);
        }
      }
      if (obj.CmdDescSpecified) {
        string cmdDesc = obj.CmdDesc;
        if (cmdDesc != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      // Extension data comes last, so unknown fields captured by Read come back after every known
      // field.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a ban-hero panel response. Repeated fields arrive as one header per element and are
    /// appended to lists, while scalars overwrite earlier values and set their Specified flags.
    /// </summary>
    private static PBChangeBanHeroPanelResponse Read(PBChangeBanHeroPanelResponse obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj2 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
              obj = obj2;
            }
            int num2 = source.ReadInt32();
            obj.Cmd = num2;
            obj.CmdSpecified = true;
            continue;
          case 2:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj3 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
              obj = obj3;
            }
            List<PBUserGameData> data = obj.Data;
            if (data == null) {
              data = new List<PBUserGameData>();
            }
            // The field number is captured because the header for the first element has already
            // been consumed, which is why a do-while is used. TryReadFieldHeader consumes the next
            // header only when it carries the same number. A run of adjacent field-2 entries is
            // read in this one loop, and a later, non-adjacent field-2 entry comes back through
            // the switch.
            int fieldNumber = source.FieldNumber;
            do {
              List<PBUserGameData> list = data;
              global::ProtoBuf.SubItemToken obj4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null target makes each element a new PBUserGameData, rather than merging it into
              // the previous element.
              PBUserGameData pBUserGameData = Read((PBUserGameData)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(obj4, source);
              list.Add(pBUserGameData);
            } while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 3:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj5 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
              obj = obj5;
            }
            // In this type WhoseTurn is a single string under field 3. In
            // PBChangeSelHeroPanelResponse, the same field number holds a repeated string list, so
            // these two readers are not interchangeable.
            string @string = source.ReadString();
            if (@string != null) {
              obj.WhoseTurn = @string;
            }
            obj.WhoseTurnSpecified = true;
            continue;
          case 4:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj6 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
              obj = obj6;
            }
            List<string> heroBanA = obj.HeroBanA;
            if (heroBanA == null) {
              heroBanA = new List<string>();
            }
            // The repeated-string pattern reads one string per matching header, and a run of equal
            // headers is collected in one pass.
            int fieldNumber3 = source.FieldNumber;
            do {
              heroBanA.Add(source.ReadString());
            } while (source.TryReadFieldHeader(fieldNumber3));
            continue;
          case 5:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj7 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
              obj = obj7;
            }
            List<string> heroBanB = obj.HeroBanB;
            if (heroBanB == null) {
              heroBanB = new List<string>();
            }
            int fieldNumber4 = source.FieldNumber;
            do {
              heroBanB.Add(source.ReadString());
            } while (source.TryReadFieldHeader(fieldNumber4));
            continue;
          case 999:
            if (obj == null) {
              PBChangeBanHeroPanelResponse obj8 = new PBChangeBanHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
              obj = obj8;
            }
            string string2 = source.ReadString();
            if (string2 != null) {
              obj.CmdDesc = string2;
            }
            obj.CmdDescSpecified = true;
            continue;
        }
        if (obj == null) {
          PBChangeBanHeroPanelResponse obj9 = new PBChangeBanHeroPanelResponse();
          global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
          obj = obj9;
        }
        source.AppendExtensionData(obj);
      }
      if (obj == null) {
        PBChangeBanHeroPanelResponse obj10 = new PBChangeBanHeroPanelResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
        obj = obj10;
      }
      return obj;
    }

    /// <summary>
    /// Encodes the final adjustment panel, which carries only Cmd, the Data list and CmdDesc, using
    /// the same rules as the other Write methods.
    /// </summary>
    private static void Write(PBChangeFinalAdjPanelResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if ((object)obj.GetType() != typeof(PBChangeFinalAdjPanelResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBChangeFinalAdjPanelResponse), obj.GetType());
      }
      if (obj.CmdSpecified) {
        int cmd = obj.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      List<PBUserGameData> data = obj.Data;
      if (data != null) {
        List<PBUserGameData> data2 = data;
        foreach (PBUserGameData item in data2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item2, dest);
        }
      }
      if (obj.CmdDescSpecified) {
        string cmdDesc = obj.CmdDesc;
        if (cmdDesc != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the final adjustment panel. Only fields 1, 2 and 999 have cases, so any other field
    /// number is kept as extension data.
    /// </summary>
    private static PBChangeFinalAdjPanelResponse Read(PBChangeFinalAdjPanelResponse obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              PBChangeFinalAdjPanelResponse obj2 = new PBChangeFinalAdjPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
              obj = obj2;
            }
            int num2 = source.ReadInt32();
            obj.Cmd = num2;
            obj.CmdSpecified = true;
            continue;
          case 2:
            if (obj == null) {
              PBChangeFinalAdjPanelResponse obj3 = new PBChangeFinalAdjPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
              obj = obj3;
            }
            List<PBUserGameData> data = obj.Data;
            if (data == null) {
              data = new List<PBUserGameData>();
            }
            // The same adjacent-run handling as the ban-hero reader, with a null target so that
            // each element is read fresh.
            int fieldNumber = source.FieldNumber;
            do {
              List<PBUserGameData> list = data;
              global::ProtoBuf.SubItemToken obj4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PBUserGameData pBUserGameData = Read((PBUserGameData)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(obj4, source);
              list.Add(pBUserGameData);
            } while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 999:
            if (obj == null) {
              PBChangeFinalAdjPanelResponse obj5 = new PBChangeFinalAdjPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
              obj = obj5;
            }
            string @string = source.ReadString();
            if (@string != null) {
              obj.CmdDesc = @string;
            }
            obj.CmdDescSpecified = true;
            continue;
        }
        if (obj == null) {
          PBChangeFinalAdjPanelResponse obj6 = new PBChangeFinalAdjPanelResponse();
          global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
          obj = obj6;
        }
        source.AppendExtensionData(obj);
      }
      if (obj == null) {
        PBChangeFinalAdjPanelResponse obj7 = new PBChangeFinalAdjPanelResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
        obj = obj7;
      }
      return obj;
    }

    /// <summary>
    /// Encodes the hero-selection panel, which has fields 1 to 7 and 999. In this type WhoseTurn is
    /// a list, and two integer flags come after the ban lists.
    /// </summary>
    private static void Write(PBChangeSelHeroPanelResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if ((object)obj.GetType() != typeof(PBChangeSelHeroPanelResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBChangeSelHeroPanelResponse), obj.GetType());
      }
      if (obj.CmdSpecified) {
        int cmd = obj.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      List<PBUserGameData> data = obj.Data;
      if (data != null) {
        List<PBUserGameData> data2 = data;
        foreach (PBUserGameData item in data2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item2, dest);
        }
      }
      // Here WhoseTurn is repeated, so each entry gets its own field-3 header, tag 0x1A.
      List<string> whoseTurn = obj.WhoseTurn;
      if (whoseTurn != null) {
        List<string> obj2 = whoseTurn;
        foreach (string item3 in obj2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(item3, dest);
        }
      }
      List<string> heroBanA = obj.HeroBanA;
      if (heroBanA != null) {
        List<string> obj3 = heroBanA;
        foreach (string item4 in obj3) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(item4, dest);
        }
      }
      List<string> heroBanB = obj.HeroBanB;
      if (heroBanB != null) {
        List<string> obj4 = heroBanB;
        foreach (string item5 in obj4) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(item5, dest);
        }
      }
      // For example, CanRepeatTeam = 1 is written as tag (6 << 3) | 0 = 0x30 followed by 0x01.
      // CanRepeatGame below uses tag 0x38.
      if (obj.CanRepeatTeamSpecified) {
        int canRepeatTeam = obj.CanRepeatTeam;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(canRepeatTeam, dest);
      }
      if (obj.CanRepeatGameSpecified) {
        int canRepeatGame = obj.CanRepeatGame;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(canRepeatGame, dest);
      }
      if (obj.CmdDescSpecified) {
        string cmdDesc = obj.CmdDesc;
        if (cmdDesc != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the hero-selection panel. Fields 3, 4 and 5 are read as repeated strings, while 6
    /// and 7 are read as Int32 values with Specified flags.
    /// </summary>
    private static PBChangeSelHeroPanelResponse Read(PBChangeSelHeroPanelResponse obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj2 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
              obj = obj2;
            }
            int num2 = source.ReadInt32();
            obj.Cmd = num2;
            obj.CmdSpecified = true;
            continue;
          case 2:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj3 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
              obj = obj3;
            }
            List<PBUserGameData> data = obj.Data;
            if (data == null) {
              data = new List<PBUserGameData>();
            }
            int fieldNumber = source.FieldNumber;
            do {
              List<PBUserGameData> list = data;
              global::ProtoBuf.SubItemToken obj4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PBUserGameData pBUserGameData = Read((PBUserGameData)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(obj4, source);
              list.Add(pBUserGameData);
            } while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 3:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj5 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
              obj = obj5;
            }
            List<string> whoseTurn = obj.WhoseTurn;
            if (whoseTurn == null) {
              whoseTurn = new List<string>();
            }
            // The field-3 values are read as a run of strings here, unlike the single-string
            // reader for the ban-hero panel.
            int fieldNumber3 = source.FieldNumber;
            do {
              whoseTurn.Add(source.ReadString());
            } while (source.TryReadFieldHeader(fieldNumber3));
            continue;
          case 4:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj6 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
              obj = obj6;
            }
            List<string> heroBanA = obj.HeroBanA;
            if (heroBanA == null) {
              heroBanA = new List<string>();
            }
            int fieldNumber4 = source.FieldNumber;
            do {
              heroBanA.Add(source.ReadString());
            } while (source.TryReadFieldHeader(fieldNumber4));
            continue;
          case 5:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj7 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
              obj = obj7;
            }
            List<string> heroBanB = obj.HeroBanB;
            if (heroBanB == null) {
              heroBanB = new List<string>();
            }
            int fieldNumber5 = source.FieldNumber;
            do {
              heroBanB.Add(source.ReadString());
            } while (source.TryReadFieldHeader(fieldNumber5));
            continue;
          case 6:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj8 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
              obj = obj8;
            }
            // Int32 fields 6 and 7 follow the same pattern as Cmd: the value overwrites the
            // property and its Specified flag is set to true.
            int num3 = source.ReadInt32();
            obj.CanRepeatTeam = num3;
            obj.CanRepeatTeamSpecified = true;
            continue;
          case 7:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj9 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
              obj = obj9;
            }
            int num4 = source.ReadInt32();
            obj.CanRepeatGame = num4;
            obj.CanRepeatGameSpecified = true;
            continue;
          case 999:
            if (obj == null) {
              PBChangeSelHeroPanelResponse obj10 = new PBChangeSelHeroPanelResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
              obj = obj10;
            }
            string string2 = source.ReadString();
            if (string2 != null) {
              obj.CmdDesc = string2;
            }
            obj.CmdDescSpecified = true;
            continue;
        }
        if (obj == null) {
          PBChangeSelHeroPanelResponse obj11 = new PBChangeSelHeroPanelResponse();
          global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
          obj = obj11;
        }
        source.AppendExtensionData(obj);
      }
      if (obj == null) {
        PBChangeSelHeroPanelResponse obj12 = new PBChangeSelHeroPanelResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
        obj = obj12;
      }
      return obj;
    }



    /// <summary>
    /// Encodes the statistical panel response. It writes Data, StatisticalInfo entries, several
    /// game scalars and Rewards, all in ascending field order. The field numbers go from 7 to 10
    /// here, so the tags for 8 and 9 never appear.
    /// </summary>
    private static void Write(PBChangeStatisticalPanelResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if ((object)obj.GetType() != typeof(PBChangeStatisticalPanelResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(PBChangeStatisticalPanelResponse), obj.GetType());
      }
      if (obj.CmdSpecified) {
        int cmd = obj.Cmd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
      }
      List<PBUserGameData> data = obj.Data;
      if (data != null) {
        List<PBUserGameData> data2 = data;
        foreach (PBUserGameData item in data2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item2, dest);
        }
      }
      // Each StatisticalInfo entry is a nested message with its own field-3 header. The element's
      // static type selects the matching Write overload.
      List<PBStringPBGameObjectPropertyEntry> statisticalInfo = obj.StatisticalInfo;
      if (statisticalInfo != null) {
        List<PBStringPBGameObjectPropertyEntry> obj2 = statisticalInfo;
        foreach (PBStringPBGameObjectPropertyEntry item3 in obj2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item4 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, dest);
          Write(item3, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item4, dest);
        }
      }
      // GameTime and GameType are Int32 varints gated by their Specified flags. For example,
      // GameTime = 300 is written as tag 0x20 followed by 0xAC 0x02.
      if (obj.GameTimeSpecified) {
        int gameTime = obj.GameTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gameTime, dest);
      }
      if (obj.MapIdSpecified) {
        string mapId = obj.MapId;
        if (mapId != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(mapId, dest);
        }
      }
      if (obj.GameTypeSpecified) {
        int gameType = obj.GameType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gameType, dest);
      }
      if (obj.GameIdSpecified) {
        string gameId = obj.GameId;
        if (gameId != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(gameId, dest);
        }
      }
      // WinCamp uses field 10, whose tag is (10 << 3) | 2 = 82 = 0x52. It is written only when the
      // field is flagged and non-null.
      if (obj.WinCampSpecified) {
        string winCamp = obj.WinCamp;
        if (winCamp != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(winCamp, dest);
        }
      }
      // GameEndWay uses field 11, tag (11 << 3) | 0 = 0x58.
      if (obj.GameEndWaySpecified) {
        int gameEndWay = obj.GameEndWay;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gameEndWay, dest);
      }
      // Each Rewards element is a length-prefixed nested PBRewardInfo under field 12, tag 0x62,
      // and is written by the overload for that nested type.
      List<PBChangeStatisticalPanelResponse.PBRewardInfo> rewards = obj.Rewards;
      if (rewards != null) {
        List<PBChangeStatisticalPanelResponse.PBRewardInfo> obj3 = rewards;
        foreach (PBChangeStatisticalPanelResponse.PBRewardInfo item5 in obj3) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken item6 = global::ProtoBuf.ProtoWriter.StartSubItem(item5, dest);
          Write(item5, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(item6, dest);
        }
      }
      if (obj.CmdDescSpecified) {
        string cmdDesc = obj.CmdDesc;
        if (cmdDesc != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(cmdDesc, dest);
        }
      }
      // Any unknown fields captured on the way in are appended after field 999.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
