/*
 * Defines the protobuf-net contract for a game-object death response: command metadata, two name
 * strings and three repeated lists, one of plain strings and two of PBStringIntEntry. Scalars sit
 * in nullable backing fields whose null state drives the Specified, ShouldSerialize and Reset
 * members protobuf-net uses to choose what to write, and the getters supply defaults while a field
 * is unset. Lists are fixed instances that deserialization fills by appending. Unrecognized wire
 * fields are kept in extensionObject for round trips.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameObjectDieResponse")]
    public class PBGameObjectDieResponse : global::ProtoBuf.IExtensible
    {
        public PBGameObjectDieResponse() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Returned without being stored, so reading it leaves CmdDescSpecified false and the
            // field unsent.
            get { return _cmdDesc ?? "cd_die"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return this._cmdDesc != null; }
            // Switching on while unset stores "cd_die" explicitly; switching off while set clears
            // it; matching the current state does nothing.
            set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Sending 166 explicitly and leaving Cmd unset both read back as 166; only
            // CmdSpecified tells them apart.
            get { return _cmd ?? (int)166; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            // Empty when unset; NameSpecified distinguishes that from an explicitly sent empty
            // name.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return this._name != null; }
            set { if (value == (this._name == null)) this._name = value ? this.Name : (string)null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }
        
        private string _killer;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Killer
        {
            // Same rule as Name: "" may be absent or explicit, and KillerSpecified decides.
            get { return _killer ?? ""; }
            set { _killer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool KillerSpecified
        {
            get { return this._killer != null; }
            set { if (value == (this._killer == null)) this._killer = value ? this.Killer : (string)null; }
        }
        private bool ShouldSerializeKiller() { return KillerSpecified; }
        private void ResetKiller() { KillerSpecified = false; }
        
        /// <summary>
        /// Each element goes on the wire as its own string under tag 4; an empty list sends none.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _assists = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"assists", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Assists
        {
            get { return _assists; }
        }
        
        /// <summary>
        /// Readonly with no setter: deserialization appends, so callers must Clear and Add rather
        /// than replace the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry> _goldAdd = new global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry>();
        [global::ProtoBuf.ProtoMember(5, Name=@"gold_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry> GoldAdd
        {
            get { return _goldAdd; }
        }
        
        /// <summary>
        /// Same append-only handling as GoldAdd, under tag 6.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry> _xpAdd = new global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry>();
        [global::ProtoBuf.ProtoMember(6, Name=@"xp_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Protobuf.PBStringIntEntry> XpAdd
        {
            get { return _xpAdd; }
        }
        
        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true; otherwise it
        /// may remain null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
