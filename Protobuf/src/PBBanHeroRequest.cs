/*
 * Carries one protobuf-net request message with three optional fields whose presence is tracked by
 * null in the backing field. Each property returns the stored value or a fixed default. Its
 * Specified property reports and toggles presence, and the ShouldSerialize/Reset pair lets the
 * serializer skip absent fields. Fields with tags not declared here are kept in extensionObject.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBBanHeroRequest")]
  public class PBBanHeroRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc = null;
    private int? _cmd = null;
    private string _heroName = null;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get => _cmdDesc ?? "re_ban_hero";
      set => _cmdDesc = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get => _cmdDesc != null;
      // Setting true on an absent field stores the getter's default "re_ban_hero", so that text is
      // then written; setting false clears it back to null.
      set => _cmdDesc = value ? CmdDesc : default;
    }

    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get => _cmd ?? 10;
      set => _cmd = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get => _cmd.HasValue;
      // Acts only when presence changes: true on an unset field stores the default 10, and false
      // on a set field clears it.
      set { if(value == (_cmd==null)) _cmd = value ? Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hero_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string HeroName
    {
      // Assigning "" still marks the field present, so an empty name is written under tag 2.
      get => _heroName ?? "";
      set => _heroName = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool HeroNameSpecified {
      get => _heroName != null;
      set => _heroName = value ? HeroName : default;
    }

    private bool ShouldSerializeHeroName() => HeroNameSpecified;
    private void ResetHeroName() => HeroNameSpecified = false;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private global::ProtoBuf.IExtension extensionObject;
  }
}
