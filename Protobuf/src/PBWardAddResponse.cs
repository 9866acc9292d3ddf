/*
 * Defines a protobuf-net message with the same field layout and tag numbers as
 * PBSummonsAddResponse: name, resource id, property, original property, camp and summoner. It
 * differs only in its default command label and number. Strings read as empty when unset, the
 * nested properties stay null, and a field is written only when it holds a value.
 * PBGameObjsRebuildResponse carries a list of these in its Wards field.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBWardAddResponse")]
    public class PBWardAddResponse : global::ProtoBuf.IExtensible
    {
        public PBWardAddResponse() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_add_ward"; }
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

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 60.
            get { return _cmd ?? 60; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // For example, CmdSpecified = true on a fresh object stores 60 so it is written;
            // CmdSpecified = false afterwards sets _cmd back to null.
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
            // Setting true on an unset name stores "", so an empty name is still sent on the wire.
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
            // Null means absent; callers must check for null before use, because the getter does
            // not create an instance.
            get { return _property; }
            set { _property = value; }
        }

        private PBGameObjectProperty _originalProperty;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBGameObjectProperty OriginalProperty
        {
            // Written under tag 5 only when non-null, independently of Property at tag 4.
            get { return _originalProperty; }
            set { _originalProperty = value; }
        }

        private string _camp;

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
            // Acts only when the state changes; true on an unset camp stores "" so it is written.
            set { if (value == (_camp == null)) _camp = value ? this.Camp : null; }
        }
        private bool ShouldSerializeCamp() { return CampSpecified; }
        private void ResetCamp() { CampSpecified = false; }

        private string _summoner;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summoner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Summoner
        {
            get { return _summoner ?? ""; }
            set { _summoner = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SummonerSpecified
        {
            get { return _summoner != null; }
            // Same rule as the other strings: switching on stores "", switching off clears the
            // value back to null.
            set { if (value == (_summoner == null)) _summoner = value ? this.Summoner : null; }
        }
        private bool ShouldSerializeSummoner() { return SummonerSpecified; }
        private void ResetSummoner() { SummonerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags so they survive a read-and-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
