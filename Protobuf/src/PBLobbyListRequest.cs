/*
 * Defines a protobuf-net request whose only payload is the cmdDesc (tag 999) and cmd (tag 1)
 * header; while unset, the getters return "re_lobby_list" and 77. An instance with neither field
 * assigned serializes to an empty message, since each field is written only when its backing field
 * is non-null.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLobbyListRequest")]
	public class PBLobbyListRequest : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "re_lobby_list"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// Changes presence only when the requested state differs from the current one: true
			// stores the default, false clears it.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Reads 77 when unset; setting any value, even 77, marks it for serialization.
			get { return _cmd ?? 77; }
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
		/// <summary>
		/// Holds unknown fields received on the wire and is created only when protobuf-net asks for
		/// it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
