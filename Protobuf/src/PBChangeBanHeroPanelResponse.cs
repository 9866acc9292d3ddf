/*
 * Defines a protobuf-net response message that sends a list of PBUserGameData, a whose_turn value
 * and two ban lists. Scalars use nullable backing fields, so unset values read as defaults
 * ("cd_change_ban_hero_panel", 9, "") yet are not written. Repeated fields live in readonly lists
 * that are never replaced, only filled.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBChangeBanHeroPanelResponse")]
  public class PBChangeBanHeroPanelResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc = null;
    private int? _cmd = null;
    private string _whoseTurn = null;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get => _cmdDesc ?? "cd_change_ban_hero_panel";
      set => _cmdDesc = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get => _cmdDesc != null;
      set => _cmdDesc = value ? CmdDesc : default;
    }

    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get => _cmd ?? 9;
      set => _cmd = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get => _cmd.HasValue;
      // Compares the requested state with current presence: with _cmd null, setting true makes
      // value equal (_cmd==null) and stores 9, while setting false on a null field does nothing.
      set { if(value == (_cmd==null)) _cmd = value ? Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;

    /// <summary>
    /// Each element is written as a separate tag-2 nested message in list order; with protobuf-net,
    /// deserializing into an existing instance appends to this list rather than replacing it.
    /// </summary>
    private readonly List<PBUserGameData> _data = new List<PBUserGameData>();
    [global::ProtoBuf.ProtoMember(2, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBUserGameData> Data => _data;

    /// <summary>
    /// This field uses tag 3 while the ban lists take 4 and 5; tags, not declaration order,
    /// identify fields on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"whose_turn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string WhoseTurn
    {
      get => _whoseTurn ?? "";
      set => _whoseTurn = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WhoseTurnSpecified {
      get => _whoseTurn != null;
      set => _whoseTurn = value ? WhoseTurn : default;
    }

    private bool ShouldSerializeWhoseTurn() => WhoseTurnSpecified;
    private void ResetWhoseTurn() => WhoseTurnSpecified = false;

    private readonly List<string> _heroBanA = new List<string>();
    [global::ProtoBuf.ProtoMember(4, Name = @"hero_ban_A", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> HeroBanA => _heroBanA;

    private readonly List<string> _heroBanB = new List<string>();
    [global::ProtoBuf.ProtoMember(5, Name = @"hero_ban_B", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> HeroBanB => _heroBanB;

    /// <summary>
    /// Lazily creates the holder for fields with undeclared tags, and only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private global::ProtoBuf.IExtension extensionObject;
  }
}
