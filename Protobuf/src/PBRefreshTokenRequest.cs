/*
 * Builds a refresh-token request for protobuf-net. It has the cmdDesc/cmd header (defaults
 * "re_refresh_token" and 79), an optional user_name, and a repeated token field held in a list of
 * strings. Optional scalars are written only when their backing fields are non-null. Every string
 * in the Token list is written as its own tag-3 entry, in list order.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRefreshTokenRequest")]
	public class PBRefreshTokenRequest : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "re_refresh_token"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// True on an unset field stores the default text, false on a set field clears it, and
			// other cases change nothing.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Unset reads as 79.
			get { return _cmd ?? 79; }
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

		private string _userName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserName
		{
			// Null reads as "", so assign "" explicitly to send an empty user_name.
			get { return _userName ?? ""; }
			set { _userName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool UserNameSpecified
		{
			get { return _userName != null; }
			// Turning presence on stores "" here, because that is what the getter returns for
			// null.
			set { if (value == (_userName == null)) _userName = value ? this.UserName : null; }
		}
		private bool ShouldSerializeUserName() { return UserNameSpecified; }
		private void ResetUserName() { UserNameSpecified = false; }

		/// <summary>
		/// Holds every token entry in wire order; merging into an existing instance appends to this
		/// list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _token = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> Token
		{
			get { return _token; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
