/*
 * Carries the lobby list reply: the cmdDesc/cmd header, which defaults to "cd_lobby_list" and 78
 * when unset, and a repeated servers field of PBServerInfo entries. The list is created along with
 * the object and is never replaced. Callers fill it with Add, and protobuf-net appends decoded
 * entries to it. Each entry is written under tag 2 as its own embedded message, and an empty list
 * writes nothing.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLobbyListResponse")]
	public class PBLobbyListResponse : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "cd_lobby_list"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// Same presence rule as the other headers: only a change of state rewrites the field.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Unset reads as 78.
			get { return _cmd ?? 78; }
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
		/// Readonly and never null, so Servers needs no null check; an empty list and an absent
		/// field decode alike.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Protobuf.PBServerInfo> _servers = new global::System.Collections.Generic.List<global::Protobuf.PBServerInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Protobuf.PBServerInfo> Servers
		{
			get { return _servers; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
