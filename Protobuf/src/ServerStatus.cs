/*
 * Defines a protobuf-net message that describes one server by id, name and current user count, all
 * required. It can also carry a maximum user count, an ip string and a port. The three optional
 * fields keep null to mean "not sent". Their Specified flags and ShouldSerialize methods decide
 * whether they are written, and unset reads fall back to 0 or "".
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ServerStatus")]
  public class ServerStatus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The required int fields use ZigZag, so an id of -1 is written as 1 and 1 as 2.
    /// </summary>
    private int _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int ServerId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private string _name;
    /// <summary>
    /// Name is required and has no fallback, so it is null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _curUsers;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cur_users", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int CurUsers
    {
      get { return _curUsers; }
      set { _curUsers = value; }
    }
    /// <summary>
    /// A null value means max_users was not sent. It reads as 0, so MaxUsersSpecified is needed to
    /// tell "0" from "absent".
    /// </summary>
    private int? _maxUsers = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_users", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int MaxUsers
    {
      get { return _maxUsers ?? default(int); }
      set { _maxUsers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxUsersSpecified
    {
      get { return this._maxUsers != null; }
      // True on an unset field stores 0 explicitly. False on a stored value clears it. Other calls
      // leave it unchanged.
      set { if (value == (this._maxUsers == null)) this._maxUsers = value ? this.MaxUsers : (int?)null; }
    }
    private bool ShouldSerializeMaxUsers() { return MaxUsersSpecified; }
    private void ResetMaxUsers() { MaxUsersSpecified = false; }
    
    private string _ip;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Ip
    {
      // An absent ip reads as "", and IpSpecified stays false until a value is assigned.
      get { return _ip ?? ""; }
      set { _ip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IpSpecified
    {
      get { return _ip != null; }
      set { if (value == (_ip == null)) _ip = value ? this.Ip : (string)null; }
    }
    private bool ShouldSerializeIp() { return IpSpecified; }
    private void ResetIp() { IpSpecified = false; }
    
    private int? _port = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Port
    {
      // An unset port reads as 0. Only PortSpecified shows whether a port was actually received.
      get { return _port ?? default(int); }
      set { _port = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PortSpecified
    {
      get { return this._port != null; }
      set { if (value == (this._port == null)) this._port = value ? this.Port : (int?)null; }
    }
    private bool ShouldSerializePort() { return PortSpecified; }
    private void ResetPort() { PortSpecified = false; }
    
    /// <summary>
    /// Keeps unknown field numbers from the wire so they are written back out. It is created only
    /// when requested with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
