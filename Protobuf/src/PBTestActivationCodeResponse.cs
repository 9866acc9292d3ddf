/*
 * Returns the outcome of an activation-code test. It has a required integer status and optional
 * name and password strings, behind the cmdDesc/cmd header whose unset defaults are
 * "cd_test_activation_code" and 82. Optional fields are nullable underneath and are serialized
 * only once they are assigned or decoded, while status is always written. Callers reading name or
 * password should consult the Specified flags, because absent values surface as empty strings.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTestActivationCodeResponse")]
	public class PBTestActivationCodeResponse : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "cd_test_activation_code"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// Acts only when the flag changes state; true fills in the default so that it is
			// written.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Unset reads as 82.
			get { return _cmd ?? 82; }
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
		/// A plain int with no Specified flag, so a status of 0 looks the same as one never set. As
		/// a varint, any negative status takes ten bytes.
		/// </summary>
		private int _status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Status
		{
			get { return _status; }
			set { _status = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			// An absent name reads as "".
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

		private string _password;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Password
		{
			// Absent reads as ""; PasswordSpecified reports whether one was actually received.
			get { return _password ?? ""; }
			set { _password = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PasswordSpecified
		{
			get { return _password != null; }
			set { if (value == (_password == null)) _password = value ? this.Password : null; }
		}
		private bool ShouldSerializePassword() { return PasswordSpecified; }
		private void ResetPassword() { PasswordSpecified = false; }

		/// <summary>
		/// Holds unknown fields so they survive a decode and re-encode; it is created only on
		/// request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
