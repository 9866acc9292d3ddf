/*
 * Describes the refresh-token reply: the cmdDesc/cmd header, with unset defaults
 * "cd_refresh_token" and 80, followed by optional user_name, token and token_time fields. Every
 * field is optional and is written only when its backing field is non-null. A default-constructed
 * instance therefore serializes to an empty message, while its getters still report the defaults.
 * Strings read back as "" and the time as 0 when absent, so use the Specified flags to tell those
 * from values that were actually sent.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRefreshTokenResponse")]
	public class PBRefreshTokenResponse : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "cd_refresh_token"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// Compares the requested flag with the current presence and acts only on a change.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Unset reads as 80.
			get { return _cmd ?? 80; }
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
			// Absent reads as ""; UserNameSpecified tells whether the reply actually carried one.
			get { return _userName ?? ""; }
			set { _userName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool UserNameSpecified
		{
			get { return _userName != null; }
			set { if (value == (_userName == null)) _userName = value ? this.UserName : null; }
		}
		private bool ShouldSerializeUserName() { return UserNameSpecified; }
		private void ResetUserName() { UserNameSpecified = false; }

		private string _token;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Token
		{
			// Same rule as UserName: an explicitly empty token is written, a null one is not.
			get { return _token ?? ""; }
			set { _token = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TokenSpecified
		{
			get { return _token != null; }
			set { if (value == (_token == null)) _token = value ? this.Token : null; }
		}
		private bool ShouldSerializeToken() { return TokenSpecified; }
		private void ResetToken() { TokenSpecified = false; }

		/// <summary>
		/// Nullable so that a 0 sent on the wire and no value at all stay distinct.
		/// </summary>
		private long? _tokenTime;
		/// <summary>
		/// Written as a TwosComplement varint: small non-negative values are short, and any
		/// negative long takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"token_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TokenTime
		{
			get { return _tokenTime ?? default(long); }
			set { _tokenTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TokenTimeSpecified
		{
			get { return _tokenTime != null; }
			// Setting true on an unset field stores 0 and marks it for writing; setting false
			// drops it back to null.
			set { if (value == (_tokenTime == null)) _tokenTime = value ? this.TokenTime : (long?)null; }
		}
		private bool ShouldSerializeTokenTime() { return TokenTimeSpecified; }
		private void ResetTokenTime() { TokenTimeSpecified = false; }

		/// <summary>
		/// Keeps unknown fields from the wire; protobuf-net creates it on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
