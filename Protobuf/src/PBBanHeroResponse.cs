/*
 * Defines a protobuf-net response message carrying a name, two ban lists, a turn marker and an
 * optional nested PBUserGameData. Scalar fields follow the nullable-backing pattern: the getter
 * supplies a default when unset, the Specified property toggles presence, and ShouldSerialize
 * decides whether the field is written. The list fields are created once and exposed without
 * setters, so deserialization fills the existing instances.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBBanHeroResponse")]
  public class PBBanHeroResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc = null;
    private int? _cmd = null;
    private string _name = null;
    private string _whoseTurn = null;
    private PBUserGameData _data = null;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Returned only while _cmdDesc is null; assigning null again returns the property to this
      // default and drops it from the output.
      get => _cmdDesc ?? "cd_ban_hero";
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
      // Tag 1 reads as 11 when unset; assigning 11 explicitly still sets CmdSpecified, so the
      // value is written even though it equals the default.
      get => _cmd ?? 11;
      set => _cmd = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get => _cmd.HasValue;
      set { if(value == (_cmd==null)) _cmd = value ? Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get => _name ?? "";
      set => _name = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified {
      get => _name != null;
      set => _name = value ? Name : default;
    }

    private bool ShouldSerializeName() => NameSpecified;
    private void ResetName() => NameSpecified = false;

    /// <summary>
    /// Readonly and created with the object, so the list is never null; an empty list writes
    /// nothing for tag 3, and each string becomes its own tag-3 entry.
    /// </summary>
    private readonly List<string> _heroBanA = new List<string>();
    [global::ProtoBuf.ProtoMember(3, Name = @"hero_ban_A", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> HeroBanA => _heroBanA;

    private readonly List<string> _heroBanB = new List<string>();
    [global::ProtoBuf.ProtoMember(4, Name = @"hero_ban_B", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> HeroBanB => _heroBanB;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"whose_turn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string WhoseTurn
    {
      get => _whoseTurn ?? "";
      set => _whoseTurn = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WhoseTurnSpecified {
      get => _whoseTurn != null;
      // True stores the current WhoseTurn, which is "" when absent, so an empty string is then
      // serialized.
      set => _whoseTurn = value ? WhoseTurn : default;
    }

    private bool ShouldSerializeWhoseTurn() => WhoseTurnSpecified;
    private void ResetWhoseTurn() => WhoseTurnSpecified = false;

    /// <summary>
    /// There is no Specified companion here: presence is simply a non-null reference, and a null
    /// Data is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBUserGameData Data
    {
      get => _data;
      set => _data = value;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private global::ProtoBuf.IExtension extensionObject;
  }
}
