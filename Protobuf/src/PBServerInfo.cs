/*
 * Describes one server entry, the element type of the lobby list reply. It has an optional name
 * plus a required host and port. Only name tracks presence; host and port have no Specified flags
 * and are written with every serialization.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Xml;
using global::System.Xml.Schema;
using global::System.Xml.Serialization;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace Protobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBServerInfo")]
	public class PBServerInfo : global::ProtoBuf.IExtensible
	{
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			// An absent name reads as ""; NameSpecified separates that from an empty name that was
			// sent.
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NameSpecified
		{
			get { return _name != null; }
			set { if (value == (_name == null)) _name = value ? this.Name : null; }
		}
		private bool ShouldSerializeName() { return NameSpecified; }
		private void ResetName() { NameSpecified = false; }

		private string _host;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Host
		{
			// No default is substituted here, so Host stays null until it is assigned or decoded.
			get { return _host; }
			set { _host = value; }
		}
		private int _port;
		/// <summary>
		/// Stored as an int and written as a varint; a value such as 8080 takes two bytes after the
		/// tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
