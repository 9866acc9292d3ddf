namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCreatePrepareRoomRequest")]
  public class PBCreatePrepareRoomRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_create_prepare_room"; }
      set { _cmdDesc = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the default the getter already shows, and setting false on a set field nulls
      // it. For example, CmdDescSpecified = true on a fresh instance stores
      // "re_create_prepare_room".
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }

    /// <summary>
    /// protobuf-net finds these hooks by naming convention: ShouldSerialize* decides whether field
    /// 999 is written, and Reset* clears it.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }


    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // A fresh instance reads 194 here while CmdSpecified is false, so the number reaches the
      // wire only after Cmd is assigned or CmdSpecified is set to true.
      get { return _cmd ?? (int)194; }
      set { _cmd = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }


    private string _mapId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MapId
    {
      get { return _mapId ?? ""; }
      set { _mapId = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MapIdSpecified
    {
      get { return _mapId != null; }
      set { if (value == (_mapId == null)) _mapId = value ? this.MapId : (string)null; }
    }

    private bool ShouldSerializeMapId() { return MapIdSpecified; }
    private void ResetMapId() { MapIdSpecified = false; }


    private int? _gameSize;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative GameSize costs ten bytes. When unset it
    /// reads 0, which only GameSizeSpecified distinguishes from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameSize
    {
      get { return _gameSize ?? default(int); }
      set { _gameSize = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameSizeSpecified
    {
      get { return _gameSize != null; }
      set { if (value == (_gameSize == null)) _gameSize = value ? this.GameSize : (int?)null; }
    }

    private bool ShouldSerializeGameSize() { return GameSizeSpecified; }
    private void ResetGameSize() { GameSizeSpecified = false; }


    private int? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.Type : (int?)null; }
    }

    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    /// <summary>
    /// Holds wire fields this contract does not declare; GetExtensionObject allocates it only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
