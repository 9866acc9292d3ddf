/*
 * Defines a protobuf-net message that describes one added object. It holds optional strings for
 * name, resource id, camp and summoner, two optional nested PBGameObjectProperty messages, and the
 * usual optional command label and number. String fields read as empty when unset but are written
 * only when assigned or marked Specified. The nested messages are written only when non-null.
 * PBGameObjsRebuildResponse carries a list of these in its Summonses field.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSummonsAddResponse")]
    public class PBSummonsAddResponse : global::ProtoBuf.IExtensible
    {
        public PBSummonsAddResponse() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_add_summons"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 59.
            get { return _cmd ?? 59; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Acts only on a change of state: true on an unset field stores 59, false on a set
            // field clears it, and anything else leaves _cmd alone.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        private string _name;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return _name != null; }
            // Assigning Name = null directly has the same effect as NameSpecified = false: the
            // field becomes unset and is skipped when writing.
            set { if (value == (_name == null)) _name = value ? this.Name : null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }

        private string _resourceid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Resourceid
        {
            get { return _resourceid ?? ""; }
            set { _resourceid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ResourceidSpecified
        {
            get { return _resourceid != null; }
            set { if (value == (_resourceid == null)) _resourceid = value ? this.Resourceid : null; }
        }
        private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
        private void ResetResourceid() { ResourceidSpecified = false; }

        private PBGameObjectProperty _property;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBGameObjectProperty Property
        {
            // Null means absent and nothing is written for tag 4; no empty instance is created on
            // read.
            get { return _property; }
            set { _property = value; }
        }

        private PBGameObjectProperty _originalProperty;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBGameObjectProperty OriginalProperty
        {
            get { return _originalProperty; }
            set { _originalProperty = value; }
        }

        private string _camp;

        /// <summary>
        /// Camp is tag 6 here but tag 2 in PBMonsterElement. Tag numbers belong to each message, so
        /// fields cannot be matched across these types by number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Camp
        {
            get { return _camp ?? ""; }
            set { _camp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CampSpecified
        {
            get { return _camp != null; }
            set { if (value == (_camp == null)) _camp = value ? this.Camp : null; }
        }
        private bool ShouldSerializeCamp() { return CampSpecified; }
        private void ResetCamp() { CampSpecified = false; }

        private string _summoner;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summoner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Summoner
        {
            // Unset reads as ""; SummonerSpecified is the only way to tell unset from a stored
            // empty string.
            get { return _summoner ?? ""; }
            set { _summoner = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SummonerSpecified
        {
            get { return _summoner != null; }
            set { if (value == (_summoner == null)) _summoner = value ? this.Summoner : null; }
        }
        private bool ShouldSerializeSummoner() { return SummonerSpecified; }
        private void ResetSummoner() { SummonerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps unknown fields so they are written back if this object is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
